/*
 * Stores one condition tied to a twisted-pair limit and copies it to and from binary streams as
 * two 16-byte keys, two Int32 codes, a float and a final Int32 code, in that order.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains the conditions that must be met for the data to be evaluated.
	/// </summary>
	[Serializable]
	public class TwistedPairLimitEvaluationCondition
	{
		public KeyGenerator.Oid	TwistedPairLimitEvaluationConditionKey	= new KeyGenerator.Oid();
		public KeyGenerator.Oid	TwistedPairLimitKey						= new KeyGenerator.Oid();
		public int		PrimaryTestEnum;
		public int		ConditionalTestEnum;
		public float	ConditionalValue;
		public int		ConditionalEnum;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TwistedPairLimitEvaluationCondition()
		{
			
		}

		/// <summary>
		/// The record is 16 + 16 + 4 + 4 + 4 + 4 = 48 bytes; ReadFile depends on this exact order,
		/// and reordering either method alone shifts every later field.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			Writer.Write( TwistedPairLimitEvaluationConditionKey.Value.ToByteArray() );
			Writer.Write( TwistedPairLimitKey.Value.ToByteArray() );
			
			Writer.Write( PrimaryTestEnum );
			Writer.Write( ConditionalTestEnum );
			Writer.Write( ConditionalValue );
			Writer.Write( ConditionalEnum );
		}

		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			TwistedPairLimitEvaluationConditionKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			TwistedPairLimitKey							= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			
			PrimaryTestEnum		= Reader.ReadInt32();
			ConditionalTestEnum	= Reader.ReadInt32();
			ConditionalValue	= Reader.ReadSingle();
			ConditionalEnum		= Reader.ReadInt32();

		}

	}

}
