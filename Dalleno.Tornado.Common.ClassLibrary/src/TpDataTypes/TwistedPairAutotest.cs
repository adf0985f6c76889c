/*
 * Stores the identifying codes of one twisted-pair autotest setup and serializes them as two
 * 16-byte keys, four Int32 codes, a Boolean and a final Int32 sweep profile, with ReadFile
 * consuming the fields in the order WriteFile writes them.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains the test type, revison and obsolete to certain a pair of pins by.
	/// </summary>
	[Serializable]
	public class TwistedPairAutotest
	{
		public KeyGenerator.Oid		TwistedPairAutotestKey		= new KeyGenerator.Oid();
		public KeyGenerator.Oid		TestConfigurationKey		= new KeyGenerator.Oid();
		public int		GoverningBodyEnum;
		public int		StandardEnum;
		public int		PhysicalLinkEnum;
		public int		RevisionNumber;
		public bool		Obsolete;
		/// <summary>
		/// New objects default to profile 40; the field is a plain int, so ReadFile can load any
		/// value, including ones with no SweepProfiles member.
		/// </summary>
		public int		SweepProfile				= (int)SweepProfiles.CAT7_DIAGNOSTIC_LENGTH;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TwistedPairAutotest()
		{
		}

		public enum SweepProfiles
		{
			CAT3_CAT5_CAT5E			= 10,
			CAT6_DIAGNOSTIC_LENGTH	= 20,
			CAT6E_DIAGNOSTIC_LENGTH	= 30,
			CAT7_DIAGNOSTIC_LENGTH	= 40,
			CAT7E					= 50,
			DEVELOPMENT				= 60
		}

		/// <summary>
		/// Obsolete takes one byte, so the record is 16 + 16 + 4 × 4 + 1 + 4 = 53 bytes.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			Writer.Write( TwistedPairAutotestKey.Value.ToByteArray() );
			Writer.Write( TestConfigurationKey.Value.ToByteArray() );
			Writer.Write( GoverningBodyEnum );
			Writer.Write( StandardEnum );
			Writer.Write( PhysicalLinkEnum );
			Writer.Write( RevisionNumber );
			Writer.Write( Obsolete );
			Writer.Write( SweepProfile );
		}

		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			TwistedPairAutotestKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			TestConfigurationKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			GoverningBodyEnum			= Reader.ReadInt32();
			StandardEnum				= Reader.ReadInt32();
			PhysicalLinkEnum			= Reader.ReadInt32();
			RevisionNumber				= Reader.ReadInt32();
			Obsolete					= Reader.ReadBoolean();
			SweepProfile				= Reader.ReadInt32();
		}

	}
}
