/*
 * Holds one fiber certification result and copies it to and from a BinaryWriter or BinaryReader as
 * two 16-byte keys followed by integers, strings and two doubles; ReadFile must consume the fields
 * in exactly the order WriteFile writes them.
 */
using System;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary description for FiberOpticalCertificationResult.
	/// </summary>
	[Serializable]
	public class FiberOpticalCertificationResult
	{
		/// <summary>
		/// Starts null, so both keys must be assigned before WriteFile reads their Value; ReadFile
		/// always replaces them.
		/// </summary>
		public KeyGenerator.Oid FiberOpticalCertificationResultKey;	
		public KeyGenerator.Oid CertificationResultKey;
		public int SecondaryMode;
		/// <summary>
		/// Not part of the binary record: WriteFile skips it and ReadFile leaves it as it was.
		/// </summary>
		public string SecondarySetup		= string.Empty;			
		public string IsBiDirection			= string.Empty;
		public int NumberOfAdapters;
		public int NumberOfSplices;
		public string ConnectorType			= string.Empty;			//string
		public string TestMethod				= string.Empty; 					
		public string RefIndexSelection		= string.Empty;	
		public double WaveLength1RefIndex;
		public double WaveLength2RefIndex;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public FiberOpticalCertificationResult ()
		{
			
		}


		/// <summary>
		/// Order: result key, certification key, Int32 mode, bidirection string, adapter and splice
		/// counts, connector, method and index-selection strings, then both doubles. A null string
		/// field makes BinaryWriter throw ArgumentNullException.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			Writer.Write( FiberOpticalCertificationResultKey.Value.ToByteArray() );
			Writer.Write( CertificationResultKey.Value.ToByteArray() );
			Writer.Write( SecondaryMode );
			Writer.Write( IsBiDirection );
			Writer.Write( NumberOfAdapters );
			Writer.Write( NumberOfSplices );
			Writer.Write( ConnectorType );
			Writer.Write( this.TestMethod );
			Writer.Write( this.RefIndexSelection );
			Writer.Write( WaveLength1RefIndex );
			Writer.Write( WaveLength2RefIndex );

		}

		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			FiberOpticalCertificationResultKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			CertificationResultKey						= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			SecondaryMode								= Reader.ReadInt32();
			IsBiDirection								= Reader.ReadString();	
			NumberOfAdapters							= Reader.ReadInt32();
			NumberOfSplices								= Reader.ReadInt32();
			ConnectorType								= Reader.ReadString();
			this.TestMethod								= Reader.ReadString();
			this.RefIndexSelection						= Reader.ReadString();
			WaveLength1RefIndex							= Reader.ReadDouble();
			WaveLength2RefIndex							= Reader.ReadDouble();

		}

	}
}
