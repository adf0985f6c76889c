using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ZallaRel
{
	/// <summary>
	/// Summary description for SystemFileStream.
	/// </summary>
	public class SystemFileStream : Stream
	{
		bool m_bDisposed = false;
		/// <summary>
		/// Starting from INVALID_HANDLE_VALUE lets Dispose tell an unopened stream from an open one
		/// and skip CloseHandle.
		/// </summary>
		IntPtr m_hFile = SystemFileAPI.INVALID_HANDLE_VALUE;

		/// <summary>
		/// Constructs a vew file stream around the specified
		/// file in the local file system
		/// </summary>
		/// <param name="Path">Path to the file to open</param>
		public SystemFileStream( string Path )
		{
			if ( Path == null )
			{
				throw new ArgumentNullException( "Path" );
			}

			if ( Path.Length == 0 )
			{
				throw new ArgumentException( "No path specified" );
			}

			// Open the file for Reading and Writing
			m_hFile = SystemFileAPI.CreateFile( Path, 
				0xC0000000u, 
				(uint)FileShare.None, 
				IntPtr.Zero, 
				(uint)FileMode.Open,
				0u, 
				IntPtr.Zero );

			// The finalizer runs even when the constructor throws here, so m_hFile must still hold
			// INVALID_HANDLE_VALUE for Dispose(false) to skip CloseHandle. Every open failure, not
			// only a missing path, surfaces as FileNotFoundException with the Win32 error code in
			// the message.
			if ( m_hFile == SystemFileAPI.INVALID_HANDLE_VALUE )
			{
				string s = "Unable to open the file (";
				s += Marshal.GetLastWin32Error().ToString();
				s += ")";

				throw new FileNotFoundException( s, Path );
			}
		}

        /// <summary>
        /// Closes the current stream and releases any resources associated with the
        /// current stream.
        /// </summary>
        public override void Close()
        {
            base.Close();
            // The handle is actually closed by this call, because the private Dispose(bool) below
            // does not override Stream's, so base.Close() never reaches it.
            Dispose();
        }

		/// <summary>
		/// System file handle attached to this stream object. This handle is active
		/// for the duration of the lifetime for this instance
		/// </summary>
		public IntPtr hFile
		{
			get
			{
				// After disposal this returns INVALID_HANDLE_VALUE.
				return m_hFile;
			}
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Reads a block of bytes from the stream and writes the data in a
		/// given buffer.
		/// </summary>
		/// <param name="buffer">An array of bytes. When this method returns, the buffer
		///	contains the specified byte array with the values between offset and 
		///	(offset + count - 1) replaced by the bytes read from the current source.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin
		///	storing the data read from the current stream.</param>
		/// <param name="count">The maximum number of bytes to be read from the current stream.</param>
		/// <returns>The total number of bytes written into the buffer. This can be less
		///	than the number of bytes requested if that many bytes are not currently
		///	available, or zero (0) if the end of the stream has been reached.</returns>
		public override int Read( byte[] buffer, int offset, int count )
		{
			uint lRead = 0;
			IntPtr pbUnmanaged = IntPtr.Zero;

			if ( m_bDisposed )
			{
				throw new ObjectDisposedException( "SystemFileStream" );
			}

			if ( buffer == null )
			{
				throw new ArgumentNullException( "buffer" );
			}
			if ( offset < 0 )
			{
				throw new ArgumentOutOfRangeException( "offset" );
			}
			if ( count < 0 )
			{
				throw new ArgumentOutOfRangeException( "count" );
			}
			if ( count > 0 && offset + count > buffer.Length )
			{
				throw new ArgumentException( "offset+count exceeds the buffer size" );
			}

			// A zero count makes no driver call and returns 0, the same value a read reporting no
			// data returns.
			if ( count > 0 )
			{
				try
				{
					// Allocate an unmanaged buffer
					pbUnmanaged = Marshal.AllocHGlobal( count );
					if ( pbUnmanaged == IntPtr.Zero )
					{
						throw new IOException( "unable to allocate an unmanaged buffer" );
					}			
			
					// Read from the file
					bool bReadOk = SystemFileAPI.ReadFile( m_hFile, pbUnmanaged, 
						(uint)count, ref lRead, IntPtr.Zero );
					
					if ( !bReadOk )
					{
						throw new IOException( "ReadFile operation failed" );
					}

					// Only the bytes ReadFile reported are copied, so the buffer beyond offset +
					// lRead keeps its previous contents.
					if ( lRead > 0 )
					{
						Marshal.Copy( pbUnmanaged, buffer, offset, (int)lRead );
					}
				}
				finally
				{
					if ( pbUnmanaged != IntPtr.Zero )
					{
						Marshal.FreeHGlobal( pbUnmanaged );
					}
				}
			}
			return (int)lRead;
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Writes a block of bytes to the current stream using data read from
		/// a buffer.
		/// </summary>
		/// <param name="buffer">An array of bytes. This method copies count bytes from
		///	buffer to the current stream.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin copying
		///	bytes to the current stream.</param>
		/// <param name="count">The number of bytes to be written to the current stream.</param>
		public override void Write( byte[] buffer, int offset, int count )
		{
			uint cbWritten = 0;
			IntPtr pbUnmanaged = IntPtr.Zero;

			if ( m_bDisposed )
			{
				throw new ObjectDisposedException( "SystemFileStream" );
			}

			if ( buffer == null )
			{
				throw new ArgumentNullException( "buffer" );
			}
			if ( offset < 0 )
			{
				throw new ArgumentOutOfRangeException( "offset" );
			}
			if ( count < 0 )
			{
				throw new ArgumentOutOfRangeException( "count" );
			}
			if ( count > 0 && offset + count > buffer.Length )
			{
				throw new ArgumentException( "offset+count exceeds the buffer size" );
			}

			if ( count > 0 )
			{
				try
				{
					// Allocate an unmanaged buffer
					pbUnmanaged = Marshal.AllocHGlobal( count );
					if ( pbUnmanaged == IntPtr.Zero )
					{
						throw new IOException( "unable to allocate an unmanaged buffer" );
					}

					Marshal.Copy( buffer, offset, pbUnmanaged, count );

					bool bWriteOk = SystemFileAPI.WriteFile( m_hFile, pbUnmanaged, (uint)count, 
						ref cbWritten, IntPtr.Zero );

					if ( !bWriteOk )
					{
						throw new IOException( "WriteFile operation failed" );
					}
					// A partial write is reported as an error rather than returned, because Write
					// has no way to return a byte count.
					if ( (int)cbWritten != count )
					{
						throw new IOException( "Failed to write the requested number of bytes" );
					}
				}
				finally
				{
					if ( pbUnmanaged != IntPtr.Zero )
					{
						Marshal.FreeHGlobal( pbUnmanaged );
					}
				}
			}
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Clears all buffers for the current stream and causes any buffered
		/// data to be written to the underlying device.
		/// </summary>
		public override void Flush()
		{
			// Data goes straight to the driver in Write, so no buffer is kept here and Flush only
			// checks for disposal.
			if ( m_bDisposed )
			{
				throw new ObjectDisposedException( "SystemFileStream" );
			}		
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Seeks to the given stream position. Not supported
		/// </summary>
		public override long Seek( long offset, SeekOrigin origin )
		{
			throw new NotSupportedException();
		}

		public override void SetLength( long value )
		{
			throw new NotSupportedException();
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Determines if the current stream supports reading.
		/// </summary>
		public override bool CanRead
		{

			get
			{
				if ( m_bDisposed )
				{
					throw new ObjectDisposedException( "SystemFileStream" );
				}

				return true;
			}

		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Determines if the current stream supports writing.
		/// </summary>
		public override bool CanWrite
		{

			get
			{
				if ( m_bDisposed )
				{
					throw new ObjectDisposedException( "SystemFileStream" );
				}

				return true;
			}

		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Determines if the current stream supports seeking.
		/// </summary>
		public override bool CanSeek
		{

			get
			{
				if ( m_bDisposed )
				{
					throw new ObjectDisposedException( "SystemFileStream" );
				}
				return false;
			}

		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Gets the length in bytes of the stream
		/// </summary>
		public override long Length
		{

			get
			{
				throw new NotSupportedException();
			}

		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Gets the current position in the stream
		/// </summary>
		public override long Position
		{

			get
			{
				throw new NotSupportedException();
			}

			set
			{
				throw new NotSupportedException();
			}

		}

		/// <summary>
		/// Either buffer may be null when its count is zero; that side then goes to the driver as a
		/// null pointer with length 0. The return value is the byte count the driver reported into
		/// the output buffer, and only that many bytes starting at OutOffset are overwritten. For
		/// example, InCount 0 and OutCount 16 send no input, give the driver a 16-byte output
		/// block, and copy back the reported bytes.
		/// </summary>
		public int DeviceIoControl( uint CtrlCode, 
			byte[] InBuffer, int InOffset, int InCount, 
			byte[] OutBuffer, int OutOffset, int OutCount )
		{
			uint cbWritten = 0;
			IntPtr pbUnmanagedIn = IntPtr.Zero;
			IntPtr pbUnmanagedOut = IntPtr.Zero;

			if ( m_bDisposed )
			{
				throw new ObjectDisposedException( "SystemFileStream" );
			}

			if ( InOffset < 0 )
			{
				throw new ArgumentOutOfRangeException( "InOffset" );
			}
			if ( InCount < 0 )
			{
				throw new ArgumentOutOfRangeException( "InCount" );
			}
			if ( InCount > 0 )
			{
				if ( InBuffer == null )
				{
					throw new ArgumentNullException( "InBuffer" );
				}
				if ( InOffset + InCount > InBuffer.Length )
				{
					throw new ArgumentException( "InOffset+InCount exceeds the InBuffer size" );
				}
			}

			if ( OutOffset < 0 )
			{
				throw new ArgumentOutOfRangeException( "OutOffset" );
			}
			if ( OutCount < 0 )
			{
				throw new ArgumentOutOfRangeException( "OutCount" );
			}
			if ( OutCount > 0 )
			{
				if ( OutBuffer == null )
				{
					throw new ArgumentNullException( "OutBuffer" );
				}
				if ( OutOffset + OutCount > OutBuffer.Length )
				{
					throw new ArgumentException( "OutOffset+OutCount exceeds the OutBuffer size" );
				}
			}


			// Both blocks are freed in finally, whichever allocation, copy or driver call fails.
			try
			{
				// Map the temporary input buffer
				if ( InCount > 0 )
				{
					pbUnmanagedIn = Marshal.AllocHGlobal( InCount );
					if ( pbUnmanagedIn == IntPtr.Zero )
					{
						throw new IOException( "unable to allocate an unmanaged buffer" );
					}

					Marshal.Copy( InBuffer, InOffset, pbUnmanagedIn, InCount );
				}

				// Map the temporary out buffer
				if ( OutCount > 0 )
				{
					pbUnmanagedOut = Marshal.AllocHGlobal( OutCount );
					if ( pbUnmanagedOut == IntPtr.Zero )
					{
						throw new IOException( "unable to allocate an unmanaged buffer" );
					}
				}

				bool bPerformedOk = SystemFileAPI.DeviceIoControl( m_hFile, CtrlCode, 
					pbUnmanagedIn, (uint)InCount, pbUnmanagedOut, (uint)OutCount, 
					ref cbWritten, IntPtr.Zero );

				if ( !bPerformedOk )
				{
					throw new IOException( "DeviceIoControl operation failed" );
				}

				// Nothing is copied when the driver reports no output, which is also the case
				// whenever OutCount is zero and no output block exists.
				if ( cbWritten > 0 )
				{
					Marshal.Copy( pbUnmanagedOut, OutBuffer, OutOffset, (int)cbWritten );
				}
			}
			finally
			{
				if ( pbUnmanagedIn != IntPtr.Zero )
				{
					Marshal.FreeHGlobal( pbUnmanagedIn );
				}

				if ( pbUnmanagedOut != IntPtr.Zero )
				{
					Marshal.FreeHGlobal( pbUnmanagedOut );
				}
			}

			return (int)cbWritten;
		}

		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Destructor for the File Stream object
		/// </summary>
		~SystemFileStream()
		{
			// Call the private dispose stream method
			Dispose( false );				
		}			
		
		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Disposes the FileStream and releases all associated resources
		/// </summary>
		public void Dispose()
		{
			// Call the private dispose stream method
			Dispose( true );	
			// Once the handle is closed, the finalizer has nothing left to release.
			GC.SuppressFinalize(this);			
		}


		//////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Private method to dispose the file stream object and release any 
		/// associated resources
		/// </summary>
		private void Dispose( bool bDisposing )
		{
			// Test if the stream is already disposed of
			if ( !m_bDisposed )
			{			
				// Resetting the handle and setting m_bDisposed makes repeated Dispose, Close or
				// finalizer calls close the handle only once.
				if ( m_hFile != SystemFileAPI.INVALID_HANDLE_VALUE )
				{					
					//Close the file handle
					SystemFileAPI.CloseHandle( m_hFile );
					m_hFile = SystemFileAPI.INVALID_HANDLE_VALUE;
				}

				// Note that the object has been disposed of
				m_bDisposed = true;
			}
		}
	}
}
