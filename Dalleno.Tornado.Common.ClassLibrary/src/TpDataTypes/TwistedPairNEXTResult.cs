/*
 * Holds one set of results as public fields and copies a fixed subset of them to and from a binary
 * stream. The constructor runs Clear, which gives both keys new Oid objects and zeroes the
 * worst-case group and the twelve Primary and Secondary pair groups. WriteFile pushes the two keys
 * and those groups through a BinaryWriter in declaration order. ReadFile pulls them back through a
 * BinaryReader in that same order, so the two methods form one byte layout and must change
 * together.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;


namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// The attribute lets runtime serializers include every instance field, the private
    /// _DeviceMonitor among them. WriteFile and ReadFile do not use that mechanism; they keep their
    /// own fixed byte layout. All result fields are public and unchecked, so any caller may write
    /// any value, including NaN or negative numbers, and the class stores and persists it
    /// unchanged.
    /// </summary>
    [System.Serializable()]
    public class TwistedPairNEXTResult
    {
        /// <summary>
        /// WriteFile dereferences this field's Value, so it must not be null when WriteFile runs.
        /// The constructor and Clear both assign a new Oid here. ReadFile replaces it with an Oid
        /// built from the first 16 bytes of the record.
        /// </summary>
        public Oid TwistedPairNEXTResultKey;
        /// <summary>
        /// Persisted directly after TwistedPairNEXTResultKey, occupying record bytes 16 to 31.
        /// Swapping the order of the two keys in only one of WriteFile or ReadFile would silently
        /// exchange them on reload.
        /// </summary>
        public Oid TwistedPairCertificationResultKey;

        /// <summary>
        /// In the record this group follows the 32 key bytes: two Int32 codes of 4 bytes each, then
        /// four doubles of 8 bytes each. That gives 2×4 + 4×8 = 40 bytes, so the group spans
        /// offsets 32 to 71. This class gives no meaning to any code value.
        /// </summary>
        public Int32 WorstCaseOccuredAtEnum;
        public Int32 WorstCasePassFailEnum;
        public double WorstCaseLimit;
        public double WorstCaseMargin;
        public double WorstCaseValue;
        public double WorstCaseFrequency;

        /// <summary>
        /// Five fields, with no frequency member, unlike the WorstCase group above. Nothing in this
        /// class assigns them, so their values come only from callers.
        /// </summary>
        public Int32 TDWorstCaseOccuredAtEnum;
        public Int32 TDWorstCasePassFailEnum;
        public double TDWorstCaseLimit;
        public double TDWorstCaseMargin;
        public double TDWorstCaseValue;

        /// <summary>
        /// The first of six Primary groups, each with the same nine fields: an Int32 code, a
        /// Limit/Margin/Value/Frequency set, and a Peak set of the same four. In the record each
        /// group takes 4 + 8×8 = 68 bytes. The six labels 12and36 through 45and78 are every pairing
        /// of 12, 36, 45 and 78, since four labels give 4×3/2 = 6 pairs.
        /// </summary>
        public Int32 Primary12and36PassFailEnum;
        public double Primary12and36Limit;
        public double Primary12and36Margin;
        public double Primary12and36Value;
        public double Primary12and36Frequency;
        public double Primary12and36PeakLimit;
        public double Primary12and36PeakMargin;
        public double Primary12and36PeakValue;
        public double Primary12and36PeakFrequency;

        public Int32 Primary12and45PassFailEnum;
        public double Primary12and45Limit;
        public double Primary12and45Margin;
        public double Primary12and45Value;
        public double Primary12and45Frequency;
        public double Primary12and45PeakLimit;
        public double Primary12and45PeakMargin;
        public double Primary12and45PeakValue;
        public double Primary12and45PeakFrequency;

        public Int32 Primary12and78PassFailEnum;
        public double Primary12and78Limit;
        public double Primary12and78Margin;
        public double Primary12and78Value;
        public double Primary12and78Frequency;
        public double Primary12and78PeakLimit;
        public double Primary12and78PeakMargin;
        public double Primary12and78PeakValue;
        public double Primary12and78PeakFrequency;

        public Int32 Primary36and45PassFailEnum;
        public double Primary36and45Limit;
        public double Primary36and45Margin;
        public double Primary36and45Value;
        public double Primary36and45Frequency;
        public double Primary36and45PeakLimit;
        public double Primary36and45PeakMargin;
        public double Primary36and45PeakValue;
        public double Primary36and45PeakFrequency;

        public Int32 Primary36and78PassFailEnum;
        public double Primary36and78Limit;
        public double Primary36and78Margin;
        public double Primary36and78Value;
        public double Primary36and78Frequency;
        public double Primary36and78PeakLimit;
        public double Primary36and78PeakMargin;
        public double Primary36and78PeakValue;
        public double Primary36and78PeakFrequency;

        /// <summary>
        /// The last Primary group. WriteFile and ReadFile move from here straight to
        /// Secondary12and36, so any group added to this block needs matching lines in Clear,
        /// WriteFile and ReadFile at the same position.
        /// </summary>
        public Int32 Primary45and78PassFailEnum;
        public double Primary45and78Limit;
        public double Primary45and78Margin;
        public double Primary45and78Value;
        public double Primary45and78Frequency;
        public double Primary45and78PeakLimit;
        public double Primary45and78PeakMargin;
        public double Primary45and78PeakValue;
        public double Primary45and78PeakFrequency;
        
        /// <summary>
        /// Six groups in the same pair order as the Primary groups, with five fields each. A
        /// Distance double stands where the frequency-based groups carry Frequency, and there is no
        /// Peak set.
        /// </summary>
        public Int32 TDNextPrimary12and36PassFailEnum;
        public double TDNextPrimary12and36Limit;
        public double TDNextPrimary12and36Margin;
        public double TDNextPrimary12and36Value;
        public double TDNextPrimary12and36Distance;

        public Int32 TDNextPrimary12and45PassFailEnum;
        public double TDNextPrimary12and45Limit;
        public double TDNextPrimary12and45Margin;
        public double TDNextPrimary12and45Value;
        public double TDNextPrimary12and45Distance;

        public Int32 TDNextPrimary12and78PassFailEnum;
        public double TDNextPrimary12and78Limit;
        public double TDNextPrimary12and78Margin;
        public double TDNextPrimary12and78Value;
        public double TDNextPrimary12and78Distance;

        public Int32 TDNextPrimary36and45PassFailEnum;
        public double TDNextPrimary36and45Limit;
        public double TDNextPrimary36and45Margin;
        public double TDNextPrimary36and45Value;
        public double TDNextPrimary36and45Distance;

        public Int32 TDNextPrimary36and78PassFailEnum;
        public double TDNextPrimary36and78Limit;
        public double TDNextPrimary36and78Margin;
        public double TDNextPrimary36and78Value;
        public double TDNextPrimary36and78Distance;

        public Int32 TDNextPrimary45and78PassFailEnum;
        public double TDNextPrimary45and78Limit;
        public double TDNextPrimary45and78Margin;
        public double TDNextPrimary45and78Value;
        public double TDNextPrimary45and78Distance;

        /// <summary>
        /// The Secondary groups repeat the Primary layout field for field. In the record they
        /// follow all six Primary groups, so Secondary12and36PassFailEnum begins at offset 32 + 40
        /// + 6×68 = 480.
        /// </summary>
        public Int32 Secondary12and36PassFailEnum;
        public double Secondary12and36Limit;
        public double Secondary12and36Margin;
        public double Secondary12and36Value;
        public double Secondary12and36Frequency;
        public double Secondary12and36PeakLimit;
        public double Secondary12and36PeakMargin;
        public double Secondary12and36PeakValue;
        public double Secondary12and36PeakFrequency;
        
        public Int32 Secondary12and45PassFailEnum;
        public double Secondary12and45Limit;
        public double Secondary12and45Margin;
        public double Secondary12and45Value;
        public double Secondary12and45Frequency;
        public double Secondary12and45PeakLimit;
        public double Secondary12and45PeakMargin;
        public double Secondary12and45PeakValue;
        public double Secondary12and45PeakFrequency;
        
        public Int32 Secondary12and78PassFailEnum;
        public double Secondary12and78Limit;
        public double Secondary12and78Margin;
        public double Secondary12and78Value;
        public double Secondary12and78Frequency;
        public double Secondary12and78PeakLimit;
        public double Secondary12and78PeakMargin;
        public double Secondary12and78PeakValue;
        public double Secondary12and78PeakFrequency;

        public Int32 Secondary36and45PassFailEnum;
        public double Secondary36and45Limit;
        public double Secondary36and45Margin;
        public double Secondary36and45Value;
        public double Secondary36and45Frequency;
        public double Secondary36and45PeakLimit;
        public double Secondary36and45PeakMargin;
        public double Secondary36and45PeakValue;
        public double Secondary36and45PeakFrequency;
        
        public Int32 Secondary36and78PassFailEnum;
        public double Secondary36and78Limit;
        public double Secondary36and78Margin;
        public double Secondary36and78Value;
        public double Secondary36and78Frequency;
        public double Secondary36and78PeakLimit;
        public double Secondary36and78PeakMargin;
        public double Secondary36and78PeakValue;
        public double Secondary36and78PeakFrequency;
        
        public Int32 Secondary45and78PassFailEnum;
        public double Secondary45and78Limit;
        public double Secondary45and78Margin;
        public double Secondary45and78Value;
        public double Secondary45and78Frequency;
        public double Secondary45and78PeakLimit;
        public double Secondary45and78PeakMargin;
        public double Secondary45and78PeakValue;
        public double Secondary45and78PeakFrequency;

        /// <summary>
        /// Mirrors the TDNext Primary groups above: the same five fields per pair and the same pair
        /// order.
        /// </summary>
        public Int32 TDNextSecondary12and36PassFailEnum;
        public double TDNextSecondary12and36Limit;
        public double TDNextSecondary12and36Margin;
        public double TDNextSecondary12and36Value;
        public double TDNextSecondary12and36Distance;

        public Int32 TDNextSecondary12and45PassFailEnum;
        public double TDNextSecondary12and45Limit;
        public double TDNextSecondary12and45Margin;
        public double TDNextSecondary12and45Value;
        public double TDNextSecondary12and45Distance;

        public Int32 TDNextSecondary12and78PassFailEnum;
        public double TDNextSecondary12and78Limit;
        public double TDNextSecondary12and78Margin;
        public double TDNextSecondary12and78Value;
        public double TDNextSecondary12and78Distance;

        public Int32 TDNextSecondary36and45PassFailEnum;
        public double TDNextSecondary36and45Limit;
        public double TDNextSecondary36and45Margin;
        public double TDNextSecondary36and45Value;
        public double TDNextSecondary36and45Distance;

        public Int32 TDNextSecondary36and78PassFailEnum;
        public double TDNextSecondary36and78Limit;
        public double TDNextSecondary36and78Margin;
        public double TDNextSecondary36and78Value;
        public double TDNextSecondary36and78Distance;

        public Int32 TDNextSecondary45and78PassFailEnum;
        public double TDNextSecondary45and78Limit;
        public double TDNextSecondary45and78Margin;
        public double TDNextSecondary45and78Value;
        public double TDNextSecondary45and78Distance;

        /// <summary>
        /// Backing store for the DeviceMonitor property. Clear does not reset it, and it is outside
        /// the WriteFile/ReadFile byte sequence, so a reloaded object keeps whatever reference it
        /// held before ReadFile ran.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        /// <summary>
        /// A plain pass-through with no checks, so null is accepted and returned as is.
        /// </summary>
        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }

        /// <summary>
        /// Running Clear here ensures both keys hold Oid objects from the moment of construction.
        /// Without it, the key fields would start as null, and WriteFile would throw
        /// NullReferenceException on its first line when reading Value.
        /// </summary>
        public TwistedPairNEXTResult()
        {
            Clear();
        }

        /// <summary>
        /// Returns the instance to its constructed state so it can be reused. It replaces both keys
        /// and sets the six WorstCase fields and all nine fields of each of the twelve Primary and
        /// Secondary groups to zero. After Clear, WriteFile still emits the full 888-byte record,
        /// with every number zero.
        /// </summary>
        public void Clear()
        {
            // initialize the OIDs
            TwistedPairNEXTResultKey = new Oid();
            // Assigning new objects rather than changing the old ones means any other holder of
            // the previous Oid references keeps its old key.
            TwistedPairCertificationResultKey = new Oid();

            // The enum codes go to 0 along with the numbers; this class treats 0 like any other
            // code value.
            WorstCaseOccuredAtEnum = 0;
            WorstCasePassFailEnum = 0;
            WorstCaseLimit = 0;
            WorstCaseMargin = 0;
            WorstCaseValue = 0;
            WorstCaseFrequency = 0;

            // Resets run group by group in declaration order, matching the order WriteFile uses,
            // which makes a missing line easy to spot when comparing the methods.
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

            // The Secondary groups reset exactly as the Primary ones, nine fields per pair label.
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
        /// Writes one fixed-length record with no length prefix, version marker or field names: 16
        /// + 16 + 40 + 12×68 = 888 bytes. The method neither flushes nor closes the writer, so the
        /// caller owns the stream and its lifetime. Because of ref, the caller must pass a
        /// variable, not an expression.
        /// </summary>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // BinaryWriter.Write(byte[]) emits the raw bytes without a length prefix. ReadFile
            // takes back exactly 16 bytes, so the array from Value.ToByteArray must be 16 bytes
            // long, as a Guid's is.
            Writer.Write(TwistedPairNEXTResultKey.Value.ToByteArray());
            Writer.Write(TwistedPairCertificationResultKey.Value.ToByteArray());

            // BinaryWriter stores each Int32 as 4 little-endian bytes and each double as 8 IEEE
            // 754 bytes. Traced from the record start, WorstCaseOccuredAtEnum is at offset 32,
            // WorstCasePassFailEnum at 36 and WorstCaseLimit at 40.
            Writer.Write(WorstCaseOccuredAtEnum);
            Writer.Write(WorstCasePassFailEnum);
            Writer.Write(WorstCaseLimit);
            Writer.Write(WorstCaseMargin);
            Writer.Write(WorstCaseValue);
            Writer.Write(WorstCaseFrequency);

            // Each pair group is written as one Int32 followed by eight doubles. Primary group k,
            // counted from 0, starts at 72 + 68k; for example, Primary36and45 with k = 3 starts at
            // 72 + 204 = 276.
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

            // The last Primary group starts at 72 + 68×5 = 412 and ends at offset 480, where the
            // Secondary groups begin.
            Writer.Write(Primary45and78PassFailEnum);
            Writer.Write(Primary45and78Limit);
            Writer.Write(Primary45and78Margin);
            Writer.Write(Primary45and78Value);
            Writer.Write(Primary45and78Frequency);
            Writer.Write(Primary45and78PeakLimit);
            Writer.Write(Primary45and78PeakMargin);
            Writer.Write(Primary45and78PeakValue);
            Writer.Write(Primary45and78PeakFrequency);
            
            // The Secondary groups use the same 68-byte shape and continue from offset 480 in the
            // same pair order.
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
            
            // The final group spans offsets 820 to 887, so the writer ends 888 bytes past where
            // this call began. A caller writing several records back to back gets the next one
            // starting right here.
            Writer.Write(Secondary45and78PassFailEnum);
            Writer.Write(Secondary45and78Limit);
            Writer.Write(Secondary45and78Margin);
            Writer.Write(Secondary45and78Value);
            Writer.Write(Secondary45and78Frequency);
            Writer.Write(Secondary45and78PeakLimit);
            Writer.Write(Secondary45and78PeakMargin);
            Writer.Write(Secondary45and78PeakValue);
            Writer.Write(Secondary45and78PeakFrequency);
        }

        /// <summary>
        /// Overwrites the fields WriteFile emits, in the identical order, taking no length or
        /// version from the stream. Fields outside that sequence, such as the DeviceMonitor
        /// reference, keep their current values. If the stream ends early, the read in progress
        /// throws and fields already read stay overwritten, leaving a mix of new and old values.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            // ReadBytes returns a shorter array, rather than throwing, when fewer than 16 bytes
            // remain. The Guid constructor then rejects any array that is not exactly 16 bytes
            // with ArgumentException. Each call builds a new Oid, so earlier key objects held
            // elsewhere are not changed.
            TwistedPairNEXTResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));

            // The read types must match the written ones: ReadInt32 for each code and ReadDouble
            // for each measurement. Reading a 4-byte code as an 8-byte double would shift every
            // later field by 4 bytes and corrupt the rest of the record. Both methods throw
            // EndOfStreamException at the end of the stream.
            WorstCaseOccuredAtEnum = Reader.ReadInt32();
            WorstCasePassFailEnum = Reader.ReadInt32();
            WorstCaseLimit = Reader.ReadDouble();
            WorstCaseMargin = Reader.ReadDouble();
            WorstCaseValue = Reader.ReadDouble();
            WorstCaseFrequency = Reader.ReadDouble();

            // Primary groups are read back from offset 72 in steps of 68 bytes, matching WriteFile
            // group for group.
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

            // The Secondary section is read from offset 480, directly after the sixth Primary
            // group.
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
            
            // The final group. Afterwards the reader sits 888 bytes past its starting position,
            // ready for whatever the caller stored next.
            Secondary45and78PassFailEnum = Reader.ReadInt32();
            Secondary45and78Limit = Reader.ReadDouble();
            Secondary45and78Margin = Reader.ReadDouble();
            Secondary45and78Value = Reader.ReadDouble();
            Secondary45and78Frequency = Reader.ReadDouble();
            Secondary45and78PeakLimit = Reader.ReadDouble();
            Secondary45and78PeakMargin = Reader.ReadDouble();
            Secondary45and78PeakValue = Reader.ReadDouble();
            Secondary45and78PeakFrequency = Reader.ReadDouble();
        }
    }
}
