using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// This class [TwistedPairAutotestMeasurements] Specifies the individual measurements to be included in an autotest.
    /// </summary>
	[Serializable]
	public class TwistedPairAutotestMeasurements
    {
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="TwistedPairAutotestMeasurements" />.
        /// </summary>
		public Oid TwistedPairAutotestMeasurementKey=new Oid();
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="TwistedPairAutotest" />.
        /// </summary>
		public Oid TwistedPairAutotestKey=new Oid();
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="TwistedPairLimit" />.
        /// </summary>
		public Oid TwistedPairLimitKey=new Oid();
        /// <summary>
		/// A Int value that represents the <see cref="MeasurementTypeEnum" />.
        /// </summary>
		public int MeasurementTypeEnum;
        /// <summary>
		/// A bool that specifies whether to evaluate the <see cref="MeasurementTypeEnum" />.
        /// </summary>
		public bool Evaluate;

        /// <summary>
		/// Write a <see cref="TwistedPairAutotestMeasurements" /> to a file.
		/// </summary>
		/// <param name="Writer">
		/// A <see cref="BinaryWriter" /> to write to.
		/// </param>
		public void WriteFile(ref BinaryWriter Writer)
		{
            // Each key goes out as the 16 raw bytes of its Guid, so a record is 16 * 3 + 4 + 1 =
            // 53 bytes. ReadFile must consume the fields in exactly this order.
            Writer.Write(TwistedPairAutotestMeasurementKey.Value.ToByteArray());
            Writer.Write(TwistedPairAutotestKey.Value.ToByteArray());
            Writer.Write(TwistedPairLimitKey.Value.ToByteArray());

            // Written as a 4-byte little-endian int and then a 1-byte bool.
            Writer.Write(MeasurementTypeEnum);
            Writer.Write(Evaluate);
        }

        /// <summary>
		/// Read a <see cref="TwistedPairAutotestMeasurements" /> from a file.
		/// </summary>
		/// <param name="Reader">
		/// A <see cref="BinaryReader" /> to read from.
		/// </param>
		public void ReadFile(ref BinaryReader Reader)
		{
            // ReadBytes can return fewer than 16 bytes at end of stream, and the Guid constructor
            // then throws. A truncated record therefore fails here, not with bad keys.
            TwistedPairAutotestMeasurementKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairAutotestKey = new Oid(new Guid(Reader.ReadBytes(16)));
            TwistedPairLimitKey = new Oid(new Guid(Reader.ReadBytes(16)));

            MeasurementTypeEnum = Reader.ReadInt32();
            // Any nonzero byte reads as true.
            Evaluate = Reader.ReadBoolean();
        }

    }
}
