/*
 * Holds one result record as public fields and moves it to and from a binary stream of fixed
 * length. The constructor calls Clear, which zeroes every number and gives both keys a new Oid.
 * WriteFile emits the fields in declaration order and ReadFile consumes them in the same order, so
 * together the two methods define the stored layout. The stream has no field markers, lengths or
 * version, so any field that is added, removed, reordered or retyped must be changed the same way
 * in Clear, WriteFile and ReadFile. The DeviceMonitor property sits outside that layout and is
 * neither cleared, written nor read.
 */
using System;
using System.IO;
using Dalleno.Tornado;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// The record is 616 bytes. The two keys take 16 bytes each (32), the worst-case block takes
    /// two Int32 and four Double (40), and each of the eight Primary and Secondary blocks takes one
    /// Int32 and eight Double (68 each, 544 in all).
    /// </summary>
    [Serializable]
    public class TwistedPairPSACRResult
    {
        /// <summary>
        /// Stored first, at byte offset 0. Its Value must give a 16-byte array, because ReadFile
        /// takes exactly 16 bytes back for it.
        /// </summary>
        public Oid TwistedPairPSACRResultKey;
        /// <summary>
        /// Stored at offset 16, straight after the record's own key, with the same 16-byte
        /// requirement.
        /// </summary>
        public Oid TwistedPairCertificationResultKey;
        /// <summary>
        /// The worst-case block starts at offset 32. The two Int32 codes sit at 32 and 36, then
        /// Limit, Margin, Value and Frequency sit at 40, 48, 56 and 64. The block ends at 72.
        /// </summary>
        public Int32 WorstCaseOccuredAtEnum;
        public Int32 WorstCasePassFailEnum;
        public Double WorstCaseLimit;
        public Double WorstCaseMargin;
        public Double WorstCaseValue;
        public Double WorstCaseFrequency;
        /// <summary>
        /// Each pair block has the same shape: a pass/fail Int32, then Limit, Margin, Value and
        /// Frequency, then the Peak versions of those four. Block k (counting from 0 at Primary12)
        /// starts at 72 + 68k, so Primary12 starts at 72, Primary36 at 140, Primary45 at 208 and
        /// Primary78 at 276.
        /// </summary>
        public Int32 Primary12PassFailEnum;
        public Double Primary12Limit;
        public Double Primary12Margin;
        public Double Primary12Value;
        public Double Primary12Frequency;
        public Double Primary12PeakLimit;
        public Double Primary12PeakMargin;
        public Double Primary12PeakValue;
        public Double Primary12PeakFrequency;
        public Int32 Primary36PassFailEnum;
        public Double Primary36Limit;
        public Double Primary36Margin;
        public Double Primary36Value;
        public Double Primary36Frequency;
        public Double Primary36PeakLimit;
        public Double Primary36PeakMargin;
        public Double Primary36PeakValue;
        public Double Primary36PeakFrequency;
        public Int32 Primary45PassFailEnum;
        public Double Primary45Limit;
        public Double Primary45Margin;
        public Double Primary45Value;
        public Double Primary45Frequency;
        public Double Primary45PeakLimit;
        public Double Primary45PeakMargin;
        public Double Primary45PeakValue;
        public Double Primary45PeakFrequency;
        public Int32 Primary78PassFailEnum;
        public Double Primary78Limit;
        public Double Primary78Margin;
        public Double Primary78Value;
        public Double Primary78Frequency;
        public Double Primary78PeakLimit;
        public Double Primary78PeakMargin;
        public Double Primary78PeakValue;
        public Double Primary78PeakFrequency;
        /// <summary>
        /// The Secondary blocks follow the Primary ones with the same shape, so Secondary12 is
        /// block 4 and starts at 72 + 68 × 4 = 344.
        /// </summary>
        public Int32 Secondary12PassFailEnum;
        public Double Secondary12Limit;
        public Double Secondary12Margin;
        public Double Secondary12Value;
        public Double Secondary12Frequency;
        public Double Secondary12PeakLimit;
        public Double Secondary12PeakMargin;
        public Double Secondary12PeakValue;
        public Double Secondary12PeakFrequency;
        public Int32 Secondary36PassFailEnum;
        public Double Secondary36Limit;
        public Double Secondary36Margin;
        public Double Secondary36Value;
        public Double Secondary36Frequency;
        public Double Secondary36PeakLimit;
        public Double Secondary36PeakMargin;
        public Double Secondary36PeakValue;
        public Double Secondary36PeakFrequency;
        public Int32 Secondary45PassFailEnum;
        public Double Secondary45Limit;
        public Double Secondary45Margin;
        public Double Secondary45Value;
        public Double Secondary45Frequency;
        public Double Secondary45PeakLimit;
        public Double Secondary45PeakMargin;
        public Double Secondary45PeakValue;
        public Double Secondary45PeakFrequency;
        /// <summary>
        /// Last block, number 7. It starts at 72 + 68 × 7 = 548, and its PeakFrequency occupies
        /// bytes 608 to 615, closing the 616-byte record.
        /// </summary>
        public Int32 Secondary78PassFailEnum;
        public Double Secondary78Limit;
        public Double Secondary78Margin;
        public Double Secondary78Value;
        public Double Secondary78Frequency;
        public Double Secondary78PeakLimit;
        public Double Secondary78PeakMargin;
        public Double Secondary78PeakValue;
        public Double Secondary78PeakFrequency;

        /// <summary>
        /// Plain backing field for DeviceMonitor. Clear, WriteFile and ReadFile never touch it, so
        /// a record read from a stream keeps whatever monitor it held before.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        public DeviceMonitor DeviceMonitor
        {
            get { return _DeviceMonitor; }
            set { _DeviceMonitor = value; }
        }

        /// <summary>
        /// Clear runs here so that both key fields already hold an Oid before WriteFile reads their
        /// Value. Without it, a fresh instance's key fields would hold only the type's default.
        /// </summary>
        public TwistedPairPSACRResult()
        {
            this.Clear();
        }

        /// <summary>
        /// Resets every persisted field but not DeviceMonitor. It can be called again to reuse an
        /// instance. A new field left out here would keep its old value across reuse.
        /// </summary>
        public void Clear()
        {
            // Each key gets its own new Oid instead of sharing one instance.
            TwistedPairPSACRResultKey = new Oid();
            TwistedPairCertificationResultKey = new Oid();
            // All pass/fail and occurred-at codes become 0 and all measurements become 0.0. A
            // record that is cleared and then written stores zeros in every numeric slot.
            WorstCaseOccuredAtEnum = 0;
            WorstCasePassFailEnum = 0;
            WorstCaseLimit = 0;
            WorstCaseMargin = 0;
            WorstCaseValue = 0;
            WorstCaseFrequency = 0;
            Primary12PassFailEnum = 0;
            Primary12Limit = 0;
            Primary12Margin = 0;
            Primary12Value = 0;
            Primary12Frequency = 0;
            Primary12PeakLimit = 0;
            Primary12PeakMargin = 0;
            Primary12PeakValue = 0;
            Primary12PeakFrequency = 0;
            Primary36PassFailEnum = 0;
            Primary36Limit = 0;
            Primary36Margin = 0;
            Primary36Value = 0;
            Primary36Frequency = 0;
            Primary36PeakLimit = 0;
            Primary36PeakMargin = 0;
            Primary36PeakValue = 0;
            Primary36PeakFrequency = 0;
            Primary45PassFailEnum = 0;
            Primary45Limit = 0;
            Primary45Margin = 0;
            Primary45Value = 0;
            Primary45Frequency = 0;
            Primary45PeakLimit = 0;
            Primary45PeakMargin = 0;
            Primary45PeakValue = 0;
            Primary45PeakFrequency = 0;
            Primary78PassFailEnum = 0;
            Primary78Limit = 0;
            Primary78Margin = 0;
            Primary78Value = 0;
            Primary78Frequency = 0;
            Primary78PeakLimit = 0;
            Primary78PeakMargin = 0;
            Primary78PeakValue = 0;
            Primary78PeakFrequency = 0;
            // Secondary fields are reset in the same order as their declarations and their
            // WriteFile calls. Keeping the three lists aligned makes it easy to see that none is
            // missed.
            Secondary12PassFailEnum = 0;
            Secondary12Limit = 0;
            Secondary12Margin = 0;
            Secondary12Value = 0;
            Secondary12Frequency = 0;
            Secondary12PeakLimit = 0;
            Secondary12PeakMargin = 0;
            Secondary12PeakValue = 0;
            Secondary12PeakFrequency = 0;
            Secondary36PassFailEnum = 0;
            Secondary36Limit = 0;
            Secondary36Margin = 0;
            Secondary36Value = 0;
            Secondary36Frequency = 0;
            Secondary36PeakLimit = 0;
            Secondary36PeakMargin = 0;
            Secondary36PeakValue = 0;
            Secondary36PeakFrequency = 0;
            Secondary45PassFailEnum = 0;
            Secondary45Limit = 0;
            Secondary45Margin = 0;
            Secondary45Value = 0;
            Secondary45Frequency = 0;
            Secondary45PeakLimit = 0;
            Secondary45PeakMargin = 0;
            Secondary45PeakValue = 0;
            Secondary45PeakFrequency = 0;
            Secondary78PassFailEnum = 0;
            Secondary78Limit = 0;
            Secondary78Margin = 0;
            Secondary78Value = 0;
            Secondary78Frequency = 0;
            Secondary78PeakLimit = 0;
            Secondary78PeakMargin = 0;
            Secondary78PeakValue = 0;
            Secondary78PeakFrequency = 0;
        }

        /// <summary>
        /// Writes the whole record with no length prefix or separator, so the caller must know
        /// where each record starts. ref only requires the caller to pass a variable; the method
        /// never replaces the writer, and it leaves the stream positioned after byte 615 of the
        /// record.
        /// </summary>
        public void WriteFile(ref BinaryWriter Writer)
        {
            // Writing a byte array through BinaryWriter emits the raw bytes with no length prefix.
            // This is why ReadFile must know the fixed count of 16 for each key.
            Writer.Write(this.TwistedPairPSACRResultKey.Value.ToByteArray());
            Writer.Write(this.TwistedPairCertificationResultKey.Value.ToByteArray());
            // The casts fix which Write overload is chosen, and so how many bytes go out: 4 for
            // each Int32 and 8 for each Double, both little-endian. Even if a field's declared
            // type changed, the stored width would still match the ReadInt32 or ReadDouble call in
            // ReadFile.
            Writer.Write((Int32) WorstCaseOccuredAtEnum);
            Writer.Write((Int32) WorstCasePassFailEnum);
            Writer.Write((Double) WorstCaseLimit);
            Writer.Write((Double) WorstCaseMargin);
            Writer.Write((Double) WorstCaseValue);
            Writer.Write((Double) WorstCaseFrequency);
            // From here on, each block writes its pass/fail code first and then its eight
            // measurements. Swapping any two lines here would move data between fields on the next
            // read without raising an error.
            Writer.Write((Int32) Primary12PassFailEnum);
            Writer.Write((Double) Primary12Limit);
            Writer.Write((Double) Primary12Margin);
            Writer.Write((Double) Primary12Value);
            Writer.Write((Double) Primary12Frequency);
            Writer.Write((Double) Primary12PeakLimit);
            Writer.Write((Double) Primary12PeakMargin);
            Writer.Write((Double) Primary12PeakValue);
            Writer.Write((Double) Primary12PeakFrequency);
            Writer.Write((Int32) Primary36PassFailEnum);
            Writer.Write((Double) Primary36Limit);
            Writer.Write((Double) Primary36Margin);
            Writer.Write((Double) Primary36Value);
            Writer.Write((Double) Primary36Frequency);
            Writer.Write((Double) Primary36PeakLimit);
            Writer.Write((Double) Primary36PeakMargin);
            Writer.Write((Double) Primary36PeakValue);
            Writer.Write((Double) Primary36PeakFrequency);
            Writer.Write((Int32) Primary45PassFailEnum);
            Writer.Write((Double) Primary45Limit);
            Writer.Write((Double) Primary45Margin);
            Writer.Write((Double) Primary45Value);
            Writer.Write((Double) Primary45Frequency);
            Writer.Write((Double) Primary45PeakLimit);
            Writer.Write((Double) Primary45PeakMargin);
            Writer.Write((Double) Primary45PeakValue);
            Writer.Write((Double) Primary45PeakFrequency);
            Writer.Write((Int32) Primary78PassFailEnum);
            Writer.Write((Double) Primary78Limit);
            Writer.Write((Double) Primary78Margin);
            Writer.Write((Double) Primary78Value);
            Writer.Write((Double) Primary78Frequency);
            Writer.Write((Double) Primary78PeakLimit);
            Writer.Write((Double) Primary78PeakMargin);
            Writer.Write((Double) Primary78PeakValue);
            Writer.Write((Double) Primary78PeakFrequency);
            Writer.Write((Int32) Secondary12PassFailEnum);
            Writer.Write((Double) Secondary12Limit);
            Writer.Write((Double) Secondary12Margin);
            Writer.Write((Double) Secondary12Value);
            Writer.Write((Double) Secondary12Frequency);
            Writer.Write((Double) Secondary12PeakLimit);
            Writer.Write((Double) Secondary12PeakMargin);
            Writer.Write((Double) Secondary12PeakValue);
            Writer.Write((Double) Secondary12PeakFrequency);
            Writer.Write((Int32) Secondary36PassFailEnum);
            Writer.Write((Double) Secondary36Limit);
            Writer.Write((Double) Secondary36Margin);
            Writer.Write((Double) Secondary36Value);
            Writer.Write((Double) Secondary36Frequency);
            Writer.Write((Double) Secondary36PeakLimit);
            Writer.Write((Double) Secondary36PeakMargin);
            Writer.Write((Double) Secondary36PeakValue);
            Writer.Write((Double) Secondary36PeakFrequency);
            Writer.Write((Int32) Secondary45PassFailEnum);
            Writer.Write((Double) Secondary45Limit);
            Writer.Write((Double) Secondary45Margin);
            Writer.Write((Double) Secondary45Value);
            Writer.Write((Double) Secondary45Frequency);
            Writer.Write((Double) Secondary45PeakLimit);
            Writer.Write((Double) Secondary45PeakMargin);
            Writer.Write((Double) Secondary45PeakValue);
            Writer.Write((Double) Secondary45PeakFrequency);
            // The final block. After this call the writer has emitted exactly 616 bytes for the
            // record.
            Writer.Write((Int32) Secondary78PassFailEnum);
            Writer.Write((Double) Secondary78Limit);
            Writer.Write((Double) Secondary78Margin);
            Writer.Write((Double) Secondary78Value);
            Writer.Write((Double) Secondary78Frequency);
            Writer.Write((Double) Secondary78PeakLimit);
            Writer.Write((Double) Secondary78PeakMargin);
            Writer.Write((Double) Secondary78PeakValue);
            Writer.Write((Double) Secondary78PeakFrequency);
        }

        /// <summary>
        /// Reads one record laid out exactly as WriteFile writes it, starting at the reader's
        /// current position and leaving it at the start of whatever follows. Fields are assigned as
        /// they are read, so if the stream ends partway through, the fields already read hold new
        /// data and the rest keep their earlier values.
        /// </summary>
        public void ReadFile(ref BinaryReader Reader)
        {
            // ReadBytes returns fewer than 16 bytes near the end of the stream, and the Guid
            // constructor throws on an array that is not 16 bytes long. A truncated key therefore
            // fails here instead of yielding a partial key.
            this.TwistedPairPSACRResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            this.TwistedPairCertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
            // ReadInt32 and ReadDouble throw EndOfStreamException when too few bytes remain. For
            // example, a stream that holds only 40 bytes fails at this read, once the two keys
            // have consumed 32 bytes and this field's 4 bytes fit but later ones do not.
            this.WorstCaseOccuredAtEnum = (Int32) Reader.ReadInt32();
            this.WorstCasePassFailEnum = (Int32) Reader.ReadInt32();
            this.WorstCaseLimit = (Double) Reader.ReadDouble();
            this.WorstCaseMargin = (Double) Reader.ReadDouble();
            this.WorstCaseValue = (Double) Reader.ReadDouble();
            this.WorstCaseFrequency = (Double) Reader.ReadDouble();
            // Block reads mirror the write order field for field. The first Primary12 value comes
            // from offset 72 and its PeakFrequency from 132.
            this.Primary12PassFailEnum = (Int32) Reader.ReadInt32();
            this.Primary12Limit = (Double) Reader.ReadDouble();
            this.Primary12Margin = (Double) Reader.ReadDouble();
            this.Primary12Value = (Double) Reader.ReadDouble();
            this.Primary12Frequency = (Double) Reader.ReadDouble();
            this.Primary12PeakLimit = (Double) Reader.ReadDouble();
            this.Primary12PeakMargin = (Double) Reader.ReadDouble();
            this.Primary12PeakValue = (Double) Reader.ReadDouble();
            this.Primary12PeakFrequency = (Double) Reader.ReadDouble();
            this.Primary36PassFailEnum = (Int32) Reader.ReadInt32();
            this.Primary36Limit = (Double) Reader.ReadDouble();
            this.Primary36Margin = (Double) Reader.ReadDouble();
            this.Primary36Value = (Double) Reader.ReadDouble();
            this.Primary36Frequency = (Double) Reader.ReadDouble();
            this.Primary36PeakLimit = (Double) Reader.ReadDouble();
            this.Primary36PeakMargin = (Double) Reader.ReadDouble();
            this.Primary36PeakValue = (Double) Reader.ReadDouble();
            this.Primary36PeakFrequency = (Double) Reader.ReadDouble();
            this.Primary45PassFailEnum = (Int32) Reader.ReadInt32();
            this.Primary45Limit = (Double) Reader.ReadDouble();
            this.Primary45Margin = (Double) Reader.ReadDouble();
            this.Primary45Value = (Double) Reader.ReadDouble();
            this.Primary45Frequency = (Double) Reader.ReadDouble();
            this.Primary45PeakLimit = (Double) Reader.ReadDouble();
            this.Primary45PeakMargin = (Double) Reader.ReadDouble();
            this.Primary45PeakValue = (Double) Reader.ReadDouble();
            this.Primary45PeakFrequency = (Double) Reader.ReadDouble();
            this.Primary78PassFailEnum = (Int32) Reader.ReadInt32();
            this.Primary78Limit = (Double) Reader.ReadDouble();
            this.Primary78Margin = (Double) Reader.ReadDouble();
            this.Primary78Value = (Double) Reader.ReadDouble();
            this.Primary78Frequency = (Double) Reader.ReadDouble();
            this.Primary78PeakLimit = (Double) Reader.ReadDouble();
            this.Primary78PeakMargin = (Double) Reader.ReadDouble();
            this.Primary78PeakValue = (Double) Reader.ReadDouble();
            this.Primary78PeakFrequency = (Double) Reader.ReadDouble();
            // The Secondary blocks begin at offset 344. A reader that is out of step anywhere
            // earlier would misread every value from this point on.
            this.Secondary12PassFailEnum = (Int32) Reader.ReadInt32();
            this.Secondary12Limit = (Double) Reader.ReadDouble();
            this.Secondary12Margin = (Double) Reader.ReadDouble();
            this.Secondary12Value = (Double) Reader.ReadDouble();
            this.Secondary12Frequency = (Double) Reader.ReadDouble();
            this.Secondary12PeakLimit = (Double) Reader.ReadDouble();
            this.Secondary12PeakMargin = (Double) Reader.ReadDouble();
            this.Secondary12PeakValue = (Double) Reader.ReadDouble();
            this.Secondary12PeakFrequency = (Double) Reader.ReadDouble();
            this.Secondary36PassFailEnum = (Int32) Reader.ReadInt32();
            this.Secondary36Limit = (Double) Reader.ReadDouble();
            this.Secondary36Margin = (Double) Reader.ReadDouble();
            this.Secondary36Value = (Double) Reader.ReadDouble();
            this.Secondary36Frequency = (Double) Reader.ReadDouble();
            this.Secondary36PeakLimit = (Double) Reader.ReadDouble();
            this.Secondary36PeakMargin = (Double) Reader.ReadDouble();
            this.Secondary36PeakValue = (Double) Reader.ReadDouble();
            this.Secondary36PeakFrequency = (Double) Reader.ReadDouble();
            this.Secondary45PassFailEnum = (Int32) Reader.ReadInt32();
            this.Secondary45Limit = (Double) Reader.ReadDouble();
            this.Secondary45Margin = (Double) Reader.ReadDouble();
            this.Secondary45Value = (Double) Reader.ReadDouble();
            this.Secondary45Frequency = (Double) Reader.ReadDouble();
            this.Secondary45PeakLimit = (Double) Reader.ReadDouble();
            this.Secondary45PeakMargin = (Double) Reader.ReadDouble();
            this.Secondary45PeakValue = (Double) Reader.ReadDouble();
            this.Secondary45PeakFrequency = (Double) Reader.ReadDouble();
            // Reads the last block, offsets 548 to 615. A stream written by WriteFile is fully
            // consumed for this record once PeakFrequency is read.
            this.Secondary78PassFailEnum = (Int32) Reader.ReadInt32();
            this.Secondary78Limit = (Double) Reader.ReadDouble();
            this.Secondary78Margin = (Double) Reader.ReadDouble();
            this.Secondary78Value = (Double) Reader.ReadDouble();
            this.Secondary78Frequency = (Double) Reader.ReadDouble();
            this.Secondary78PeakLimit = (Double) Reader.ReadDouble();
            this.Secondary78PeakMargin = (Double) Reader.ReadDouble();
            this.Secondary78PeakValue = (Double) Reader.ReadDouble();
            // This is the last of the 616 bytes. Any further records in the stream start at the
            // reader's next position.
            this.Secondary78PeakFrequency = (Double) Reader.ReadDouble();
        }
    }
}
