using System;
using System.IO;
using System.Text;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains detailed measurement information for a twisted pair certification.
	/// </summary>		
	[Serializable]
	public class TwistedPairFullSweepResult
	{
		private DeviceMonitor _DeviceMonitor;
		public  DeviceMonitor DeviceMonitor 
		{
			get{ return _DeviceMonitor; }
			set{ _DeviceMonitor = value;}
		}


		public KeyGenerator.Oid TwistedPairFullSweepResultKey			=	new KeyGenerator.Oid();
		public KeyGenerator.Oid TwistedPairCertificationResultKey	=	new KeyGenerator.Oid();
		public string Path						=	string.Empty;

		/// <summary>
		/// Default constructor, creates an empty item.
		/// </summary>
		public TwistedPairFullSweepResult()
		{
		}

		/// <summary>
		/// Writes the two keys as 16 raw bytes each, then the path as a length-prefixed string.
		/// ReadFile must read the fields back in this same order.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			Writer.Write( TwistedPairFullSweepResultKey.Value.ToByteArray() );
			Writer.Write( TwistedPairCertificationResultKey.Value.ToByteArray() );
			Writer.Write( Path );
		}

		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			// Each key takes exactly 16 bytes, the size of a Guid. A stream that ends early makes
			// the Guid constructor throw.
			TwistedPairFullSweepResultKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			TwistedPairCertificationResultKey		= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			Path							= Reader.ReadString();
		}

		/// <summary>
		/// The stream must be positioned at an Int32 byte count followed by that many bytes of
		/// sweep data. Returns false instead of throwing if the read fails, and SweepData is then
		/// null.
		/// </summary>
		public static bool ReadFullSweepResult( 
			ref System.IO.MemoryStream Stream, 
			out byte[] SweepData )
		{
			SweepData = null;

			try 
			{ 
				int lenSweepData;

				BinaryReader Reader = new BinaryReader( Stream, System.Text.Encoding.Unicode ); 
				lenSweepData	= Reader.ReadInt32();
				// ReadBytes returns fewer bytes than requested if the stream ends first, so
				// SweepData can be shorter than lenSweepData.
				SweepData = Reader.ReadBytes( lenSweepData );

			}
			catch
			{ return false; }

			return true;
		}

		/// <summary>
		/// Same layout as the stream overload, but read failures throw to the caller.
		/// FileShare.None keeps other writers and readers out while the file is open.
		/// </summary>
		public static void ReadFullSweepResult( 
			string FileName, 
			out byte[] SweepData )
		{
			SweepData = null;

			int lenSweepData;

			FileStream Stream = new FileStream( FileName, FileMode.Open, FileAccess.Read, FileShare.None );
			BinaryReader Reader = new BinaryReader( Stream, System.Text.Encoding.Unicode ); 
			try
			{
				lenSweepData	= Reader.ReadInt32();
				SweepData = Reader.ReadBytes( lenSweepData );
			}
			finally
			{
				Reader.Close();
			}
		}

		/// <summary>
		/// Write the full sweep result to a file.
		/// <param name="FileName">File to create.</param>
		/// <param name="XDim">X Dimension of the arrays.</param>
		/// <param name="YDim">Y Dimension of the arrays.</param>
		/// <param name="TpACRResult">Twisted Pair ACR data.</param>
		/// <param name="TpNEXTResult">Twisted Pair NEXT data.</param>
		/// <param name="TpPSACRResult">Twisted Pair PS ACR data.</param>
		/// <param name="TpPSELFEXTResult">Twisted Pair PS ELFExt data.</param>
		/// <param name="TpPSNEXTResult">Twisted Pair PS NEXT data.</param>
		/// <param name="TpELFEXTResult">Twisted Pair ELFExt data.</param>
		/// <param name="TpDelayResult">Twisted Pair Delay data.</param>
		/// <param name="TpImpedanceResult">Twisted Pair Impedance data.</param>
		/// <param name="TpInsertionLossResult">Twisted Pair Attenuation data.</param>
		/// <param name="TpLengthResult">Twisted Pair Length data.</param>
		/// <param name="TpNoiseResult">Twisted Pair Noise data.</param>
		/// <param name="TpResistenceResult">Twisted Pair DC Resistence data.</param>
		/// <param name="TpReturnLossResult">Twisted Pair Return Loss data.</param>
		/// <param name="TpSkewResult">Twisted Pair Skew data.</param>
		/// <param name="WiremapResult">Twisted Pair Wiremap data.</param>
		/// </summary>
		public static void WriteFullSweepResult(
			string FileName, 
			int	XDim,
			int	YDim,
			ref float[,] TpACRResult,
			ref float[,] TpNEXTResult,
			ref float[,] TpPSACRResult,
			ref float[,] TpPSELFEXTResult,
			ref float[,] TpPSNEXTResult,
			ref float[,] TpELFEXTResult,
			ref float[,] TpDelayResult,
			ref float[,] TpImpedanceResult,
			ref float[,] TpInsertionLossResult,
			ref float[,] TpLengthResult,
			ref float[,] TpNoiseResult,
			ref float[,] TpResistenceResult,
			ref float[,] TpReturnLossResult,
			ref float[,] TpSkewResult,
			ref int[,] WiremapResult )
		{
			// FileMode.Create truncates an existing file, so an earlier sweep result at this path
			// is lost.
			FileStream Stream = new FileStream( FileName, FileMode.Create, FileAccess.Write, FileShare.None );
			BinaryWriter Writer = new BinaryWriter( Stream, System.Text.Encoding.Unicode ); 

			// WriteFile receives the arrays in this order and writes them in it, except that the
			// PS NEXT block follows the resistance block; any reader must follow that order.
			WriteFile( 
				ref Writer, XDim, YDim,
				ref TpACRResult,
				ref TpNEXTResult,
				ref TpPSACRResult,
				ref TpPSELFEXTResult,
				ref TpPSNEXTResult,
				ref TpELFEXTResult,
				ref TpDelayResult,
				ref TpImpedanceResult,
				ref TpInsertionLossResult,
				ref TpLengthResult,
				ref TpNoiseResult,
				ref TpResistenceResult,
				ref TpReturnLossResult,
				ref TpSkewResult,
				ref WiremapResult );

			Writer.Close();

		}

		/// <summary>
		/// Write the full sweep result to a stream.
		/// <param name="Writer">Writer.</param>
		/// <param name="XDim">X Dimension of the arrays.</param>
		/// <param name="YDim">Y Dimension of the arrays.</param>
		/// <param name="TpACRResult">Twisted Pair ACR data.</param>
		/// <param name="TpNEXTResult">Twisted Pair NEXT data.</param>
		/// <param name="TpPSACRResult">Twisted Pair PS ACR data.</param>
		/// <param name="TpPSELFEXTResult">Twisted Pair PS ELFExt data.</param>
		/// <param name="TpPSNEXTResult">Twisted Pair PS NEXT data.</param>
		/// <param name="TpELFEXTResult">Twisted Pair ELFExt data.</param>
		/// <param name="TpDelayResult">Twisted Pair Delay data.</param>
		/// <param name="TpImpedanceResult">Twisted Pair Impedance data.</param>
		/// <param name="TpInsertionLossResult">Twisted Pair Attenuation data.</param>
		/// <param name="TpLengthResult">Twisted Pair Length data.</param>
		/// <param name="TpNoiseResult">Twisted Pair Noise data.</param>
		/// <param name="TpResistenceResult">Twisted Pair DC Resistence data.</param>
		/// <param name="TpReturnLossResult">Twisted Pair Return Loss data.</param>
		/// <param name="TpSkewResult">Twisted Pair Skew data.</param>
		/// <param name="WiremapResult">Twisted Pair Wiremap data.</param>
		/// </summary>
		public static void WriteFile(
			ref BinaryWriter Writer, 
			int	XDim,
			int	YDim,
			ref float[,] TpACRResult,
			ref float[,] TpNEXTResult,
			ref float[,] TpPSACRResult,
			ref float[,] TpPSELFEXTResult,
			ref float[,] TpPSNEXTResult,
			ref float[,] TpELFEXTResult,
			ref float[,] TpDelayResult,
			ref float[,] TpImpedanceResult,
			ref float[,] TpInsertionLossResult,
			ref float[,] TpLengthResult,
			ref float[,] TpNoiseResult,
			ref float[,] TpResistenceResult,
			ref float[,] TpReturnLossResult,
			ref float[,] TpSkewResult,
			ref int[,] WiremapResult )
		{
			// Each array is written row by row, with i over XDim on the outside and j over YDim on
			// the inside. With XDim 4 and YDim 3, each float block is 4 * 3 * 4 = 48 bytes. Every
			// array must be at least XDim by YDim, or indexing throws partway through the write.
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpACRResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpNEXTResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpPSACRResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpPSELFEXTResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpELFEXTResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpDelayResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpImpedanceResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpInsertionLossResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpLengthResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpNoiseResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpResistenceResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpPSNEXTResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpReturnLossResult[i,j] );
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( TpSkewResult[i,j] );
			// The wiremap block holds Int32 values, so it is also 4 bytes per cell.
			for ( int i = 0; i < XDim; i++)
				for ( int j = 0; j < YDim; j++)
					Writer.Write( WiremapResult[i,j] );

		}

	}
}
