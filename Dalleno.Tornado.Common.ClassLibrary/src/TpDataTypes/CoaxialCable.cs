/*
 * CoaxialCable adds its own keys, refraction indices, an obsolete flag and a manufacturer name to
 * the shared Cable record. The file and memory-stream overloads only open a stream and hand a
 * BinaryWriter or BinaryReader to the core overloads. Those core overloads call the base class
 * first, so each file holds the base record followed by the coaxial fields. Reading must follow
 * the same order and the same Unicode encoding.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Permissions;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary description for CoaxialCable.
	/// </summary>
	public class CoaxialCable : Cable
	{
		#region Constructor
		public CoaxialCable ()
		{
			
		}
		#endregion Constructor
		
		#region Fields
		public	float				WaveLength1RefractionIndex;		
		public	float				WaveLength2RefractionIndex;
		public	KeyGenerator.Oid	CoaxialCableKey				= new KeyGenerator.Oid();
		public	bool				Obsolete;
		public	KeyGenerator.Oid	CoaxialCableManufacturerKey	= new KeyGenerator.Oid();
		public	string				CoaxialCableManufacturerName	= "";
		#endregion Fields

		#region Override Methods
		#region WriteFile
		public override void WriteFile( ref string FileName )
		{
			System.IO.FileStream Stream;
			BinaryWriter Writer;

			// FileMode.Create truncates an existing file. FileShare.None makes any other open of
			// the file fail while it is being written.
			Stream = new System.IO.FileStream( FileName, System.IO.FileMode.Create ,System.IO.FileAccess.Write, System.IO.FileShare.None );
			Writer = new BinaryWriter( Stream, System.Text.Encoding.Unicode ); 
			
			WriteFile( ref Writer );
			
			// Closing the writer flushes it and also closes the underlying file stream.
			Writer.Close();
		}
		#endregion

		#region WriteFile( MemoryStream stream )
		/// <summary>
		/// The writer is not closed, so the caller's stream stays open and is positioned just after
		/// the record.
		/// </summary>
		public override void WriteFile( ref MemoryStream stream )
		{
			BinaryWriter Writer = new BinaryWriter( stream, System.Text.Encoding.Unicode ); 
			WriteFile( ref Writer );
		}
		#endregion

		#region WriteFile( ref BinaryWriter Writer )
		/// <summary>
		/// The base fields go first, then 16 + 4 + 4 + 1 + 16 bytes and the length-prefixed
		/// manufacturer name. ReadFile must keep this order.
		/// </summary>
		public override void WriteFile( ref BinaryWriter Writer )
		{
			// The base record must come first, because the base ReadFile consumes it before any
			// coaxial field is read.
			base.WriteFile( ref Writer );
			Writer.Write( CoaxialCableKey.Value.ToByteArray() );
			Writer.Write( WaveLength1RefractionIndex );
			Writer.Write( WaveLength2RefractionIndex );
			// The bool takes one byte, which is the 1 in the 16 + 4 + 4 + 1 + 16 layout.
			Writer.Write( Obsolete );
			Writer.Write( CoaxialCableManufacturerKey.Value.ToByteArray() );
			Writer.Write( CoaxialCableManufacturerName );
		}
		#endregion

		#region ReadFile( ref MemoryStream stream )
		public override void ReadFile( ref MemoryStream stream )
		{
			BinaryReader Reader = new BinaryReader( stream, System.Text.Encoding.Unicode ); 
			ReadFile( ref Reader );
		}
		#endregion

		#region ReadFile( ref BinaryReader Reader )
		public override void ReadFile( ref BinaryReader Reader )
		{
			base.ReadFile( ref Reader );
			// If fewer than 16 bytes remain, the Guid constructor throws.
			CoaxialCableKey						= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			WaveLength1RefractionIndex			= Reader.ReadSingle();
			WaveLength2RefractionIndex			= Reader.ReadSingle();
			Obsolete							= Reader.ReadBoolean();
			CoaxialCableManufacturerKey			= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			CoaxialCableManufacturerName		= Reader.ReadString();
		}
		#endregion


		#region ReadFile
		public override void ReadFile( ref string FileName )
		{
			System.IO.FileStream Stream;
			BinaryReader Reader;

			// FileShare.None fails if another handle has the file open. Closing the reader also
			// closes the stream.
			Stream = new System.IO.FileStream( FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None );
			Reader = new BinaryReader( Stream, System.Text.Encoding.Unicode ); 
			try
			{
				ReadFile( ref Reader );
			}
			finally
			{
				Reader.Close();
			}
		}
		#endregion

		#region DeleteFile( ref string FileName )
		/// <summary>
		/// This behaves the same as the base method: it returns false when the file is missing or
		/// the delete throws.
		/// </summary>
		public override bool DeleteFile( ref string FileName )
		{
			bool Result = true;

			try
			{
				if ( System.IO.File.Exists( FileName ) )
				{
					System.IO.File.Delete( FileName );
				}
				else
					Result = false;
			}
			catch
			{
				Result = false;
			}

			return Result;
		}
		#endregion

		#endregion Override Methods
	}
}
