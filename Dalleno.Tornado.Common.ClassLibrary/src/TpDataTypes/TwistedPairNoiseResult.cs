/*
 * Stores one noise reading in decibels, linked to a certification result by key, and saves or
 * loads its two keys and reading as one fixed binary record.
 */
using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	[Serializable()]
	public class TwistedPairNoiseResult 
	{
		public Oid TwistedPairNoiseResultKey;
		public Oid TwistedPairCertificationResultKey;
		public float MeasureNoiseInDb;

		/// <summary>
		/// Not part of the binary record: Clear leaves it unchanged and ReadFile does not restore
		/// it.
		/// </summary>
		private DeviceMonitor _DeviceMonitor;
		public DeviceMonitor DeviceMonitor
		{
			get { return _DeviceMonitor;}
			set { _DeviceMonitor = value;}
		}

		public TwistedPairNoiseResult()
		{
			Clear();
		}

		public void Clear()
		{
			TwistedPairNoiseResultKey = new Oid();
			TwistedPairCertificationResultKey = new Oid();
			MeasureNoiseInDb = 0;
		}

		/// <summary>
		/// Order must match ReadFile: two 16-byte keys, then a 4-byte float, 36 bytes per record.
		/// </summary>
		public void WriteFile(ref BinaryWriter Writer)
		{
			Writer.Write(this.TwistedPairNoiseResultKey.Value.ToByteArray());
			Writer.Write(this.TwistedPairCertificationResultKey.Value.ToByteArray());
			Writer.Write(this.MeasureNoiseInDb);
		}

		public void ReadFile(ref BinaryReader Reader)
		{
			// If the stream ends early, fewer than 16 bytes come back and the Guid constructor
			// throws.
			byte[] tBuffer = Reader.ReadBytes(16);
			this.TwistedPairNoiseResultKey = new Oid(new Guid(tBuffer));

			tBuffer = Reader.ReadBytes(16);
			this.TwistedPairCertificationResultKey = new Oid(new Guid(tBuffer));
			this.MeasureNoiseInDb = Reader.ReadSingle();
		}
	}
}
