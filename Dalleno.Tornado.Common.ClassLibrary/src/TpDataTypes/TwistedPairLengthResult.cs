/*
 * Holds the length measurements and pass/fail codes of one twisted-pair certification and copies
 * part of them to and from binary streams. Clear, run by the constructor, creates fresh keys and
 * zeroes the lengths and the pass/fail codes. WriteFile and ReadFile move a fixed sequence of two
 * keys, six floats and five Int32 codes. When a DeviceMonitor has been attached through the
 * property, both methods also report the values to it, before writing and after reading.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains the worst-case length measurement for each twisted pair cable run.
	/// </summary>
	[Serializable]
	public class TwistedPairLengthResult
	{

		public KeyGenerator.Oid TwistedPairLengthResultKey;
		public KeyGenerator.Oid TwistedPairCertificationResultKey;
		
		public float LengthInMeters ;
		public float LengthLimit ;
		public float		Pair12LengthInMeters ;
		public float		Pair36LengthInMeters ;
		public float		Pair45LengthInMeters ;
		public float		Pair78LengthInMeters ;			

		/// <summary>
		/// The Passed and Margin fields on these lines, like WorstCaseOccuredAtEnum,
		/// WorstCaseMargin, WorstCaseValue and StdType, are neither written nor read by the binary
		/// record and are not reset by Clear.
		/// </summary>
		public int			Pair12PassFailEnum ;			public bool Pair12Passed;	public float Pair12Margin;
		public int			Pair36PassFailEnum ;			public bool Pair36Passed;	public float Pair36Margin;
		public int			Pair45PassFailEnum ;			public bool Pair45Passed;	public float Pair45Margin;
		public int			Pair78PassFailEnum ;			public bool Pair78Passed;	public float Pair78Margin;

		public int WorstCasePassFailEnum ;
		public int	WorstCaseOccuredAtEnum ;
		
		public float WorstCaseMargin;
		public float WorstCaseValue;

		public string StdType = "None";

		private DeviceMonitor _DeviceMonitor;
		public DeviceMonitor DeviceMonitor 
		{
			get{ return _DeviceMonitor; }
			set{ _DeviceMonitor = value;}
		}
	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TwistedPairLengthResult()
		{
			Clear();
		}

		/// <summary>
		/// Clears contents of object and initialize values.
		/// </summary>
		public void Clear()
		{
			// Each call replaces the keys with new Oid instances instead of keeping the old ones.
			TwistedPairLengthResultKey = new KeyGenerator.Oid();
			TwistedPairCertificationResultKey = new KeyGenerator.Oid();

			LengthInMeters = 0;
			LengthLimit = 0;
			Pair12LengthInMeters = 0;
			Pair36LengthInMeters = 0;
			Pair45LengthInMeters = 0;
			Pair78LengthInMeters = 0;

			Pair12PassFailEnum = 0;
			Pair36PassFailEnum = 0;
			Pair45PassFailEnum = 0;
			Pair78PassFailEnum = 0;
			WorstCasePassFailEnum = 0;
		}

		/// <summary>
		/// The record is 16 + 16 bytes of keys, 6 × 4 bytes of floats and 5 × 4 bytes of codes, 76
		/// bytes in all; ReadFile must read the same sequence.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			if ( _DeviceMonitor != null )
			{
				// Arguments after the first three alternate name and value; the call runs before
				// anything is written, so the log shows what the stream is about to receive.
				_DeviceMonitor.SCTMonitorOutput("TwistedPairLengthResult,cs","WriteFile","Check variables and values",
				"LengthInMeters" ,LengthInMeters.ToString(),
				"LengthLimit" ,LengthLimit.ToString(),

				"Pair12LengthInMeters" ,Pair12LengthInMeters.ToString(),
				"Pair36LengthInMeters" ,Pair36LengthInMeters.ToString(),
				"Pair45LengthInMeters" ,Pair45LengthInMeters.ToString(),
				"Pair78LengthInMeters" ,Pair78LengthInMeters.ToString(),

				"Pair12PassFailEnum" ,Pair12PassFailEnum.ToString(),
				"Pair36PassFailEnum" ,Pair36PassFailEnum.ToString(),
				"Pair45PassFailEnum" ,Pair45PassFailEnum.ToString(),
				"Pair78PassFailEnum" ,Pair78PassFailEnum.ToString()
				);	
			}

			Writer.Write( TwistedPairLengthResultKey.Value.ToByteArray() );
			Writer.Write( TwistedPairCertificationResultKey.Value.ToByteArray() );
			
			Writer.Write( LengthInMeters );
			Writer.Write( LengthLimit );
			Writer.Write( Pair12LengthInMeters );
			Writer.Write( Pair36LengthInMeters );
			Writer.Write( Pair45LengthInMeters );
			Writer.Write( Pair78LengthInMeters );
			Writer.Write( Pair12PassFailEnum );
			Writer.Write( Pair36PassFailEnum );
			Writer.Write( Pair45PassFailEnum );
			Writer.Write( Pair78PassFailEnum );
			Writer.Write( WorstCasePassFailEnum );
		}
		

		/// <summary>
		/// Reads the 76-byte sequence WriteFile produces; if the stream ends early, the fields
		/// already read keep their new values and the rest keep their old ones.
		/// </summary>
		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			TwistedPairLengthResultKey					= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			TwistedPairCertificationResultKey			= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			LengthInMeters								= Reader.ReadSingle();
			LengthLimit									= Reader.ReadSingle();
			Pair12LengthInMeters						= Reader.ReadSingle();
			Pair36LengthInMeters						= Reader.ReadSingle();
			Pair45LengthInMeters						= Reader.ReadSingle();
			Pair78LengthInMeters						= Reader.ReadSingle();
			Pair12PassFailEnum							= Reader.ReadInt32();
			Pair36PassFailEnum							= Reader.ReadInt32();
			Pair45PassFailEnum							= Reader.ReadInt32();
			Pair78PassFailEnum							= Reader.ReadInt32();
			WorstCasePassFailEnum						= Reader.ReadInt32();

			// Logging comes after every field is assigned, so the monitor sees the values just
			// loaded, including WorstCasePassFailEnum.
			if ( _DeviceMonitor != null )
			{
				_DeviceMonitor.SCTMonitorOutput("TwistedPairLengthResult,cs","ReadFile","Check variables and values",
					"LengthInMeters" ,LengthInMeters.ToString(),
					"LengthLimit" ,LengthLimit.ToString(),

					"Pair12LengthInMeters" ,Pair12LengthInMeters.ToString(),
					"Pair36LengthInMeters" ,Pair36LengthInMeters.ToString(),
					"Pair45LengthInMeters" ,Pair45LengthInMeters.ToString() ,
					"Pair78LengthInMeters" ,Pair78LengthInMeters.ToString(),

					"Pair12PassFailEnum" ,Pair12PassFailEnum.ToString(),
					"Pair36PassFailEnum" ,Pair36PassFailEnum.ToString(),
					"Pair45PassFailEnum" ,Pair45PassFailEnum.ToString(),
					"Pair78PassFailEnum" ,Pair78PassFailEnum.ToString() ,
					"WorstCasePassFailEnum" ,WorstCasePassFailEnum.ToString()
					);	
			}
			
		}

	}

}
