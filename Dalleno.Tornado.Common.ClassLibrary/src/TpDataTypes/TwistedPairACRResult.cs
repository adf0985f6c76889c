/*
 * Holds one ACR result record: two Oid keys, a WorstCase block, and twelve blocks of the same
 * shape, six named Primary and six Secondary, each a PassFailEnum int followed by eight doubles.
 * The constructor runs Clear so that the two keys, which have no initializer, are non-null before
 * use. WriteFile and ReadFile give the record a fixed binary layout by writing, then reading back,
 * every stored field in declaration order. They must stay in step with each other and with Clear.
 * The DeviceMonitor property stays outside all three.
 */
using System;
using System.IO;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Summary description for TwistedPairACRResult.
    /// </summary>
    [Serializable()]
    public class TwistedPairACRResult
    {
        /// <summary>
        /// No initializer, so this is null until Clear (run by the constructor) or ReadFile assigns
        /// it. WriteFile dereferences it, so setting it to null from outside makes WriteFile throw.
        /// On disk it takes the first 16 bytes of the record and is read back through a Guid.
        /// </summary>
        public Oid TwistedPairACRResultKey;
        /// <summary>
        /// Second key, at bytes 16 to 31 of the record; the same rules as the key above apply.
        /// </summary>
        public Oid TwistedPairCertificationResultKey;
        /// <summary>
        /// The two WorstCase ints are written with the int overload, 4 bytes each, at offsets 32
        /// and 36. Nothing in this class interprets them as enum codes, so any int round-trips
        /// unchanged.
        /// </summary>
        public int WorstCaseOccuredAtEnum;
        public int WorstCasePassFailEnum;
        /// <summary>
        /// The four WorstCase doubles take offsets 40 to 71, 8 bytes each, which puts the first
        /// Primary block at offset 72.
        /// </summary>
        public double WorstCaseLimit;
        /// <summary>
        /// Stored as given; nothing in this class derives a Margin from its Limit and Value, here
        /// or in any block below.
        /// </summary>
        public double WorstCaseMargin;
        public double WorstCaseValue;
        public double WorstCaseFrequency;
        /// <summary>
        /// Start of the first of twelve blocks with one shape: a PassFailEnum int (4 bytes), then
        /// Limit, Margin, Value and Frequency and their four Peak counterparts as doubles (8 × 8 =
        /// 64 bytes), so 68 bytes per block. This block spans offsets 72 to 139.
        /// </summary>
        public int Primary12and36PassFailEnum;
        public double Primary12and36Limit;
        public double Primary12and36Margin;
        public double Primary12and36Value;
        public double Primary12and36Frequency;
        /// <summary>
        /// The Peak doubles are separate stored values; Clear zeroes them, and the file format
        /// carries them after the four non-peak doubles of the same block.
        /// </summary>
        public double Primary12and36PeakLimit;
        public double Primary12and36PeakMargin;
        public double Primary12and36PeakValue;
        public double Primary12and36PeakFrequency;
        /// <summary>
        /// Block 1, at offset 72 + 68 × 1 = 140; in general, block k (counting from 0) starts at 72
        /// + 68k.
        /// </summary>
        public int Primary12and45PassFailEnum;
        public double Primary12and45Limit;
        public double Primary12and45Margin;
        public double Primary12and45Value;
        public double Primary12and45Frequency;
        public double Primary12and45PeakLimit;
        public double Primary12and45PeakMargin;
        public double Primary12and45PeakValue;
        public double Primary12and45PeakFrequency;
        /// <summary>
        /// Block 2, offset 208.
        /// </summary>
        public int Primary12and78PassFailEnum;
        public double Primary12and78Limit;
        public double Primary12and78Margin;
        public double Primary12and78Value;
        public double Primary12and78Frequency;
        public double Primary12and78PeakLimit;
        public double Primary12and78PeakMargin;
        public double Primary12and78PeakValue;
        public double Primary12and78PeakFrequency;
        /// <summary>
        /// Block 3, offset 276.
        /// </summary>
        public int Primary36and45PassFailEnum;
        public double Primary36and45Limit;
        public double Primary36and45Margin;
        public double Primary36and45Value;
        public double Primary36and45Frequency;
        public double Primary36and45PeakLimit;
        public double Primary36and45PeakMargin;
        public double Primary36and45PeakValue;
        public double Primary36and45PeakFrequency;
        /// <summary>
        /// Block 4, offset 344.
        /// </summary>
        public int Primary36and78PassFailEnum;
        public double Primary36and78Limit;
        public double Primary36and78Margin;
        public double Primary36and78Value;
        public double Primary36and78Frequency;
        public double Primary36and78PeakLimit;
        public double Primary36and78PeakMargin;
        public double Primary36and78PeakValue;
        public double Primary36and78PeakFrequency;
        /// <summary>
        /// Block 5, the last Primary block, spanning offsets 412 to 479.
        /// </summary>
        public int Primary45and78PassFailEnum;
        public double Primary45and78Limit;
        public double Primary45and78Margin;
        public double Primary45and78Value;
        public double Primary45and78Frequency;
        public double Primary45and78PeakLimit;
        public double Primary45and78PeakMargin;
        public double Primary45and78PeakValue;
        public double Primary45and78PeakFrequency;
        /// <summary>
        /// Secondary blocks repeat the Primary pair names and layout in the same order; the first,
        /// block 6, starts at 72 + 68 × 6 = 480.
        /// </summary>
        public int Secondary12and36PassFailEnum;
        public double Secondary12and36Limit;
        public double Secondary12and36Margin;
        public double Secondary12and36Value;
        public double Secondary12and36Frequency;
        public double Secondary12and36PeakLimit;
        public double Secondary12and36PeakMargin;
        public double Secondary12and36PeakValue;
        public double Secondary12and36PeakFrequency;
        /// <summary>
        /// Block 7, offset 548.
        /// </summary>
        public int Secondary12and45PassFailEnum;
        public double Secondary12and45Limit;
        public double Secondary12and45Margin;
        public double Secondary12and45Value;
        public double Secondary12and45Frequency;
        public double Secondary12and45PeakLimit;
        public double Secondary12and45PeakMargin;
        public double Secondary12and45PeakValue;
        public double Secondary12and45PeakFrequency;
        /// <summary>
        /// Block 8, offset 616.
        /// </summary>
        public int Secondary12and78PassFailEnum;
        public double Secondary12and78Limit;
        public double Secondary12and78Margin;
        public double Secondary12and78Value;
        public double Secondary12and78Frequency;
        public double Secondary12and78PeakLimit;
        public double Secondary12and78PeakMargin;
        public double Secondary12and78PeakValue;
        public double Secondary12and78PeakFrequency;
        /// <summary>
        /// Block 9, offset 684.
        /// </summary>
        public int Secondary36and45PassFailEnum;
        public double Secondary36and45Limit;
        public double Secondary36and45Margin;
        public double Secondary36and45Value;
        public double Secondary36and45Frequency;
        public double Secondary36and45PeakLimit;
        public double Secondary36and45PeakMargin;
        public double Secondary36and45PeakValue;
        public double Secondary36and45PeakFrequency;
        /// <summary>
        /// Block 10, offset 752.
        /// </summary>
        public int Secondary36and78PassFailEnum;
        public double Secondary36and78Limit;
        public double Secondary36and78Margin;
        public double Secondary36and78Value;
        public double Secondary36and78Frequency;
        public double Secondary36and78PeakLimit;
        public double Secondary36and78PeakMargin;
        public double Secondary36and78PeakValue;
        public double Secondary36and78PeakFrequency;
        /// <summary>
        /// Block 11, offset 820.
        /// </summary>
        public int Secondary45and78PassFailEnum;
        public double Secondary45and78Limit;
        public double Secondary45and78Margin;
        public double Secondary45and78Value;
        public double Secondary45and78Frequency;
        public double Secondary45and78PeakLimit;
        public double Secondary45and78PeakMargin;
        public double Secondary45and78PeakValue;
        /// <summary>
        /// Last stored field: block 11 ends at 820 + 68 = 888, the full record length when both key
        /// arrays are 16 bytes.
        /// </summary>
        public double Secondary45and78PeakFrequency;

        /// <summary>
        /// Backing field for DeviceMonitor. Clear does not reset it, and WriteFile and ReadFile
        /// neither write nor read it. So it keeps its value across Clear and ReadFile, and it is
        /// not carried through a binary round trip.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        /// <summary>
        /// Plain pass-through with no checks; null is accepted and stored.
        /// </summary>
        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }

        /// <summary>
        /// Calls Clear so that both keys get Oid instances; the numeric fields would already be
        /// zero by default.
        /// </summary>
        public TwistedPairACRResult()
        {
            Clear();
        }
        /// <summary>
        /// Resets the record to its empty state: new Oid objects for both keys and zero for every
        /// int and double. Assigning new Oid instances replaces the references rather than changing
        /// the old objects, so an Oid taken from this record earlier keeps its value. Any field
        /// added to the class needs a line here as well as in WriteFile and ReadFile.
        /// </summary>
        public void Clear()
        {
            TwistedPairACRResultKey = new Oid();
            TwistedPairCertificationResultKey = new Oid();
            // Zero goes into both the int and the double fields; for the doubles, the int literal
            // converts to 0.0.
            WorstCaseOccuredAtEnum = 0;
            WorstCasePassFailEnum = 0;
            WorstCaseLimit = 0;
            WorstCaseMargin = 0;
            WorstCaseValue = 0;
            WorstCaseFrequency = 0;
            Primary12and36PassFailEnum = 0;
            Primary12and36Limit = 0;
            Primary12and36Margin = 0;
            Primary12and36Value = 0;
            Primary12and36Frequency = 0;
            Primary12and36PeakLimit = 0;
            Primary12and36PeakMargin = 0;
            Primary12and36PeakValue = 0;
            Primary12and36PeakFrequency = 0;
            Primary12and45PassFailEnum = 0;
            Primary12and45Limit = 0;
            Primary12and45Margin = 0;
            Primary12and45Value = 0;
            Primary12and45Frequency = 0;
            Primary12and45PeakLimit = 0;
            Primary12and45PeakMargin = 0;
            Primary12and45PeakValue = 0;
            Primary12and45PeakFrequency = 0;
            Primary12and78PassFailEnum = 0;
            Primary12and78Limit = 0;
            Primary12and78Margin = 0;
            Primary12and78Value = 0;
            Primary12and78Frequency = 0;
            Primary12and78PeakLimit = 0;
            Primary12and78PeakMargin = 0;
            Primary12and78PeakValue = 0;
            Primary12and78PeakFrequency = 0;
            Primary36and45PassFailEnum = 0;
            Primary36and45Limit = 0;
            Primary36and45Margin = 0;
            Primary36and45Value = 0;
            Primary36and45Frequency = 0;
            Primary36and45PeakLimit = 0;
            Primary36and45PeakMargin = 0;
            Primary36and45PeakValue = 0;
            Primary36and45PeakFrequency = 0;
            Primary36and78PassFailEnum = 0;
            Primary36and78Limit = 0;
            Primary36and78Margin = 0;
            Primary36and78Value = 0;
            Primary36and78Frequency = 0;
            Primary36and78PeakLimit = 0;
            Primary36and78PeakMargin = 0;
            Primary36and78PeakValue = 0;
            Primary36and78PeakFrequency = 0;
            Primary45and78PassFailEnum = 0;
            Primary45and78Limit = 0;
            Primary45and78Margin = 0;
            Primary45and78Value = 0;
            Primary45and78Frequency = 0;
            Primary45and78PeakLimit = 0;
            Primary45and78PeakMargin = 0;
            Primary45and78PeakValue = 0;
            Primary45and78PeakFrequency = 0;
            // Secondary blocks are reset in declaration order too, although order has no effect
            // here, unlike in WriteFile and ReadFile.
            Secondary12and36PassFailEnum = 0;
            Secondary12and36Limit = 0;
            Secondary12and36Margin = 0;
            Secondary12and36Value = 0;
            Secondary12and36Frequency = 0;
            Secondary12and36PeakLimit = 0;
            Secondary12and36PeakMargin = 0;
            Secondary12and36PeakValue = 0;
            Secondary12and36PeakFrequency = 0;
            Secondary12and45PassFailEnum = 0;
            Secondary12and45Limit = 0;
            Secondary12and45Margin = 0;
            Secondary12and45Value = 0;
            Secondary12and45Frequency = 0;
            Secondary12and45PeakLimit = 0;
            Secondary12and45PeakMargin = 0;
            Secondary12and45PeakValue = 0;
            Secondary12and45PeakFrequency = 0;
            Secondary12and78PassFailEnum = 0;
            Secondary12and78Limit = 0;
            Secondary12and78Margin = 0;
            Secondary12and78Value = 0;
            Secondary12and78Frequency = 0;
            Secondary12and78PeakLimit = 0;
            Secondary12and78PeakMargin = 0;
            Secondary12and78PeakValue = 0;
            Secondary12and78PeakFrequency = 0;
            Secondary36and45PassFailEnum = 0;
            Secondary36and45Limit = 0;
            Secondary36and45Margin = 0;
            Secondary36and45Value = 0;
            Secondary36and45Frequency = 0;
            Secondary36and45PeakLimit = 0;
            Secondary36and45PeakMargin = 0;
            Secondary36and45PeakValue = 0;
            Secondary36and45PeakFrequency = 0;
            Secondary36and78PassFailEnum = 0;
            Secondary36and78Limit = 0;
            Secondary36and78Margin = 0;
            Secondary36and78Value = 0;
            Secondary36and78Frequency = 0;
            Secondary36and78PeakLimit = 0;
            Secondary36and78PeakMargin = 0;
            Secondary36and78PeakValue = 0;
            Secondary36and78PeakFrequency = 0;
            Secondary45and78PassFailEnum = 0;
            Secondary45and78Limit = 0;
            Secondary45and78Margin = 0;
            Secondary45and78Value = 0;
            Secondary45and78Frequency = 0;
            Secondary45and78PeakLimit = 0;
            Secondary45and78PeakMargin = 0;
            Secondary45and78PeakValue = 0;
            Secondary45and78PeakFrequency = 0;
        }
        /// <summary>
        /// Appends the record's 888 bytes (given 16-byte key arrays) at the writer's current
        /// position, with no header, length prefix or version mark, so a reader must know where
        /// each record starts. The writer is taken by ref but never reassigned, and it is not
        /// flushed or closed here; the caller owns it. Each Write picks its overload from the
        /// field's declared type. Changing a field between int and double therefore changes the
        /// layout, and ReadFile must be changed to match.
        /// </summary>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix. ReadFile
            // relies on this by reading exactly 16 bytes per key, so a key whose ToByteArray gave
            // another length would shift every later field.
            Writer.Write(TwistedPairACRResultKey.Value.ToByteArray());
            Writer.Write(TwistedPairCertificationResultKey.Value.ToByteArray());
            // BinaryWriter always writes ints as 4 little-endian bytes, and the doubles that
            // follow as 8-byte IEEE 754 values, so the byte layout does not depend on the machine.
            Writer.Write(WorstCaseOccuredAtEnum);
            Writer.Write(WorstCasePassFailEnum);
            Writer.Write(WorstCaseLimit);
            Writer.Write(WorstCaseMargin);
            Writer.Write(WorstCaseValue);
            Writer.Write(WorstCaseFrequency);
            // From here, twelve 68-byte blocks follow, each written in this order: PassFailEnum,
            // Limit, Margin, Value, Frequency, PeakLimit, PeakMargin, PeakValue, PeakFrequency.
            // ReadFile reads them back in exactly this order.
            Writer.Write(Primary12and36PassFailEnum);
            Writer.Write(Primary12and36Limit);
            Writer.Write(Primary12and36Margin);
            Writer.Write(Primary12and36Value);
            Writer.Write(Primary12and36Frequency);
            Writer.Write(Primary12and36PeakLimit);
            Writer.Write(Primary12and36PeakMargin);
            Writer.Write(Primary12and36PeakValue);
            Writer.Write(Primary12and36PeakFrequency);
            Writer.Write(Primary12and45PassFailEnum);
            Writer.Write(Primary12and45Limit);
            Writer.Write(Primary12and45Margin);
            Writer.Write(Primary12and45Value);
            Writer.Write(Primary12and45Frequency);
            Writer.Write(Primary12and45PeakLimit);
            Writer.Write(Primary12and45PeakMargin);
            Writer.Write(Primary12and45PeakValue);
            Writer.Write(Primary12and45PeakFrequency);
            Writer.Write(Primary12and78PassFailEnum);
            Writer.Write(Primary12and78Limit);
            Writer.Write(Primary12and78Margin);
            Writer.Write(Primary12and78Value);
            Writer.Write(Primary12and78Frequency);
            Writer.Write(Primary12and78PeakLimit);
            Writer.Write(Primary12and78PeakMargin);
            Writer.Write(Primary12and78PeakValue);
            Writer.Write(Primary12and78PeakFrequency);
            Writer.Write(Primary36and45PassFailEnum);
            Writer.Write(Primary36and45Limit);
            Writer.Write(Primary36and45Margin);
            Writer.Write(Primary36and45Value);
            Writer.Write(Primary36and45Frequency);
            Writer.Write(Primary36and45PeakLimit);
            Writer.Write(Primary36and45PeakMargin);
            Writer.Write(Primary36and45PeakValue);
            Writer.Write(Primary36and45PeakFrequency);
            Writer.Write(Primary36and78PassFailEnum);
            Writer.Write(Primary36and78Limit);
            Writer.Write(Primary36and78Margin);
            Writer.Write(Primary36and78Value);
            Writer.Write(Primary36and78Frequency);
            Writer.Write(Primary36and78PeakLimit);
            Writer.Write(Primary36and78PeakMargin);
            Writer.Write(Primary36and78PeakValue);
            Writer.Write(Primary36and78PeakFrequency);
            Writer.Write(Primary45and78PassFailEnum);
            Writer.Write(Primary45and78Limit);
            Writer.Write(Primary45and78Margin);
            Writer.Write(Primary45and78Value);
            Writer.Write(Primary45and78Frequency);
            Writer.Write(Primary45and78PeakLimit);
            Writer.Write(Primary45and78PeakMargin);
            Writer.Write(Primary45and78PeakValue);
            Writer.Write(Primary45and78PeakFrequency);
            // Secondary blocks start at offset 480, after the six Primary blocks.
            Writer.Write(Secondary12and36PassFailEnum);
            Writer.Write(Secondary12and36Limit);
            Writer.Write(Secondary12and36Margin);
            Writer.Write(Secondary12and36Value);
            Writer.Write(Secondary12and36Frequency);
            Writer.Write(Secondary12and36PeakLimit);
            Writer.Write(Secondary12and36PeakMargin);
            Writer.Write(Secondary12and36PeakValue);
            Writer.Write(Secondary12and36PeakFrequency);
            Writer.Write(Secondary12and45PassFailEnum);
            Writer.Write(Secondary12and45Limit);
            Writer.Write(Secondary12and45Margin);
            Writer.Write(Secondary12and45Value);
            Writer.Write(Secondary12and45Frequency);
            Writer.Write(Secondary12and45PeakLimit);
            Writer.Write(Secondary12and45PeakMargin);
            Writer.Write(Secondary12and45PeakValue);
            Writer.Write(Secondary12and45PeakFrequency);
            Writer.Write(Secondary12and78PassFailEnum);
            Writer.Write(Secondary12and78Limit);
            Writer.Write(Secondary12and78Margin);
            Writer.Write(Secondary12and78Value);
            Writer.Write(Secondary12and78Frequency);
            Writer.Write(Secondary12and78PeakLimit);
            Writer.Write(Secondary12and78PeakMargin);
            Writer.Write(Secondary12and78PeakValue);
            Writer.Write(Secondary12and78PeakFrequency);
            Writer.Write(Secondary36and45PassFailEnum);
            Writer.Write(Secondary36and45Limit);
            Writer.Write(Secondary36and45Margin);
            Writer.Write(Secondary36and45Value);
            Writer.Write(Secondary36and45Frequency);
            Writer.Write(Secondary36and45PeakLimit);
            Writer.Write(Secondary36and45PeakMargin);
            Writer.Write(Secondary36and45PeakValue);
            Writer.Write(Secondary36and45PeakFrequency);
            Writer.Write(Secondary36and78PassFailEnum);
            Writer.Write(Secondary36and78Limit);
            Writer.Write(Secondary36and78Margin);
            Writer.Write(Secondary36and78Value);
            Writer.Write(Secondary36and78Frequency);
            Writer.Write(Secondary36and78PeakLimit);
            Writer.Write(Secondary36and78PeakMargin);
            Writer.Write(Secondary36and78PeakValue);
            Writer.Write(Secondary36and78PeakFrequency);
            Writer.Write(Secondary45and78PassFailEnum);
            Writer.Write(Secondary45and78Limit);
            Writer.Write(Secondary45and78Margin);
            Writer.Write(Secondary45and78Value);
            Writer.Write(Secondary45and78Frequency);
            Writer.Write(Secondary45and78PeakLimit);
            Writer.Write(Secondary45and78PeakMargin);
            Writer.Write(Secondary45and78PeakValue);
            // Last write; the stream has advanced 888 bytes from where this call began, so a
            // record written next starts immediately after.
            Writer.Write(Secondary45and78PeakFrequency);
        }
        /// <summary>
        /// Overwrites every serialized field from the reader's current position, in the order and
        /// with the types WriteFile used; DeviceMonitor is left as it was. Nothing here checks that
        /// the bytes came from WriteFile or that the reader sits at a record boundary. On a short
        /// stream the call throws partway, leaving the fields before the failure updated and the
        /// rest unchanged.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            // ReadBytes returns fewer than 16 bytes at the end of the stream instead of throwing,
            // and the Guid constructor then throws an ArgumentException because it needs exactly
            // 16. The key is replaced by a new Oid built from that Guid.
            TwistedPairACRResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            // ReadInt32 and ReadDouble throw EndOfStreamException if the stream ends mid-value.
            // Each ReadInt32 here must pair with an int Write in WriteFile, since reading 4 bytes
            // where 8 were written shifts all later fields.
            WorstCaseOccuredAtEnum = Reader.ReadInt32();
            WorstCasePassFailEnum = Reader.ReadInt32();
            WorstCaseLimit = Reader.ReadDouble();
            WorstCaseMargin = Reader.ReadDouble();
            WorstCaseValue = Reader.ReadDouble();
            WorstCaseFrequency = Reader.ReadDouble();
            // First 68-byte block, read in the order WriteFile wrote it.
            Primary12and36PassFailEnum = Reader.ReadInt32();
            Primary12and36Limit = Reader.ReadDouble();
            Primary12and36Margin = Reader.ReadDouble();
            Primary12and36Value = Reader.ReadDouble();
            Primary12and36Frequency = Reader.ReadDouble();
            Primary12and36PeakLimit = Reader.ReadDouble();
            Primary12and36PeakMargin = Reader.ReadDouble();
            Primary12and36PeakValue = Reader.ReadDouble();
            Primary12and36PeakFrequency = Reader.ReadDouble();
            Primary12and45PassFailEnum = Reader.ReadInt32();
            Primary12and45Limit = Reader.ReadDouble();
            Primary12and45Margin = Reader.ReadDouble();
            Primary12and45Value = Reader.ReadDouble();
            Primary12and45Frequency = Reader.ReadDouble();
            Primary12and45PeakLimit = Reader.ReadDouble();
            Primary12and45PeakMargin = Reader.ReadDouble();
            Primary12and45PeakValue = Reader.ReadDouble();
            Primary12and45PeakFrequency = Reader.ReadDouble();
            Primary12and78PassFailEnum = Reader.ReadInt32();
            Primary12and78Limit = Reader.ReadDouble();
            Primary12and78Margin = Reader.ReadDouble();
            Primary12and78Value = Reader.ReadDouble();
            Primary12and78Frequency = Reader.ReadDouble();
            Primary12and78PeakLimit = Reader.ReadDouble();
            Primary12and78PeakMargin = Reader.ReadDouble();
            Primary12and78PeakValue = Reader.ReadDouble();
            Primary12and78PeakFrequency = Reader.ReadDouble();
            Primary36and45PassFailEnum = Reader.ReadInt32();
            Primary36and45Limit = Reader.ReadDouble();
            Primary36and45Margin = Reader.ReadDouble();
            Primary36and45Value = Reader.ReadDouble();
            Primary36and45Frequency = Reader.ReadDouble();
            Primary36and45PeakLimit = Reader.ReadDouble();
            Primary36and45PeakMargin = Reader.ReadDouble();
            Primary36and45PeakValue = Reader.ReadDouble();
            Primary36and45PeakFrequency = Reader.ReadDouble();
            Primary36and78PassFailEnum = Reader.ReadInt32();
            Primary36and78Limit = Reader.ReadDouble();
            Primary36and78Margin = Reader.ReadDouble();
            Primary36and78Value = Reader.ReadDouble();
            Primary36and78Frequency = Reader.ReadDouble();
            Primary36and78PeakLimit = Reader.ReadDouble();
            Primary36and78PeakMargin = Reader.ReadDouble();
            Primary36and78PeakValue = Reader.ReadDouble();
            Primary36and78PeakFrequency = Reader.ReadDouble();
            Primary45and78PassFailEnum = Reader.ReadInt32();
            Primary45and78Limit = Reader.ReadDouble();
            Primary45and78Margin = Reader.ReadDouble();
            Primary45and78Value = Reader.ReadDouble();
            Primary45and78Frequency = Reader.ReadDouble();
            Primary45and78PeakLimit = Reader.ReadDouble();
            Primary45and78PeakMargin = Reader.ReadDouble();
            Primary45and78PeakValue = Reader.ReadDouble();
            Primary45and78PeakFrequency = Reader.ReadDouble();
            // Secondary blocks, from offset 480 onward.
            Secondary12and36PassFailEnum = Reader.ReadInt32();
            Secondary12and36Limit = Reader.ReadDouble();
            Secondary12and36Margin = Reader.ReadDouble();
            Secondary12and36Value = Reader.ReadDouble();
            Secondary12and36Frequency = Reader.ReadDouble();
            Secondary12and36PeakLimit = Reader.ReadDouble();
            Secondary12and36PeakMargin = Reader.ReadDouble();
            Secondary12and36PeakValue = Reader.ReadDouble();
            Secondary12and36PeakFrequency = Reader.ReadDouble();
            Secondary12and45PassFailEnum = Reader.ReadInt32();
            Secondary12and45Limit = Reader.ReadDouble();
            Secondary12and45Margin = Reader.ReadDouble();
            Secondary12and45Value = Reader.ReadDouble();
            Secondary12and45Frequency = Reader.ReadDouble();
            Secondary12and45PeakLimit = Reader.ReadDouble();
            Secondary12and45PeakMargin = Reader.ReadDouble();
            Secondary12and45PeakValue = Reader.ReadDouble();
            Secondary12and45PeakFrequency = Reader.ReadDouble();
            Secondary12and78PassFailEnum = Reader.ReadInt32();
            Secondary12and78Limit = Reader.ReadDouble();
            Secondary12and78Margin = Reader.ReadDouble();
            Secondary12and78Value = Reader.ReadDouble();
            Secondary12and78Frequency = Reader.ReadDouble();
            Secondary12and78PeakLimit = Reader.ReadDouble();
            Secondary12and78PeakMargin = Reader.ReadDouble();
            Secondary12and78PeakValue = Reader.ReadDouble();
            Secondary12and78PeakFrequency = Reader.ReadDouble();
            Secondary36and45PassFailEnum = Reader.ReadInt32();
            Secondary36and45Limit = Reader.ReadDouble();
            Secondary36and45Margin = Reader.ReadDouble();
            Secondary36and45Value = Reader.ReadDouble();
            Secondary36and45Frequency = Reader.ReadDouble();
            Secondary36and45PeakLimit = Reader.ReadDouble();
            Secondary36and45PeakMargin = Reader.ReadDouble();
            Secondary36and45PeakValue = Reader.ReadDouble();
            Secondary36and45PeakFrequency = Reader.ReadDouble();
            Secondary36and78PassFailEnum = Reader.ReadInt32();
            Secondary36and78Limit = Reader.ReadDouble();
            Secondary36and78Margin = Reader.ReadDouble();
            Secondary36and78Value = Reader.ReadDouble();
            Secondary36and78Frequency = Reader.ReadDouble();
            Secondary36and78PeakLimit = Reader.ReadDouble();
            Secondary36and78PeakMargin = Reader.ReadDouble();
            Secondary36and78PeakValue = Reader.ReadDouble();
            Secondary36and78PeakFrequency = Reader.ReadDouble();
            Secondary45and78PassFailEnum = Reader.ReadInt32();
            Secondary45and78Limit = Reader.ReadDouble();
            Secondary45and78Margin = Reader.ReadDouble();
            Secondary45and78Value = Reader.ReadDouble();
            Secondary45and78Frequency = Reader.ReadDouble();
            Secondary45and78PeakLimit = Reader.ReadDouble();
            Secondary45and78PeakMargin = Reader.ReadDouble();
            Secondary45and78PeakValue = Reader.ReadDouble();
            // Last read; on success, the reader sits 888 bytes past its starting position, at the
            // start of whatever follows the record.
            Secondary45and78PeakFrequency = Reader.ReadDouble();
        }
    }
}
