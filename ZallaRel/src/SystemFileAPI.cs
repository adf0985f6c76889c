/*
 * Declares kernel32 entry points for raw handle I/O: a handle from CreateFile is compared with
 * INVALID_HANDLE_VALUE, then used for reads, writes and control codes, and released with
 * CloseHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace ZallaRel
{
	/// <summary>
	/// The Win32 file calls that SystemFileStream makes on a device handle.
	/// </summary>
	internal class SystemFileAPI
	{
		/// <summary>
		/// The handle CreateFile returns when it fails.
		/// </summary>
		public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr( -1 );

		/// <summary>
		/// CharSet.Auto binds the Unicode CreateFileW on Windows NT, and SetLastError lets
		/// Marshal.GetLastWin32Error report why a call failed.
		/// </summary>
		[DllImport( "kernel32.dll", CharSet = CharSet.Auto, SetLastError = true )]
		public static extern IntPtr CreateFile( string lpFileName, uint dwDesiredAccess, uint dwShareMode,
			IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile );

		/// <summary>
		/// Buffers are unmanaged pointers, so callers must pin or allocate the memory; a zero
		/// lpOverlapped makes the call synchronous.
		/// </summary>
		[DllImport( "kernel32.dll", SetLastError = true )]
		public static extern bool ReadFile( IntPtr hFile, IntPtr lpBuffer, uint nNumberOfBytesToRead,
			ref uint lpNumberOfBytesRead, IntPtr lpOverlapped );

		[DllImport( "kernel32.dll", SetLastError = true )]
		public static extern bool WriteFile( IntPtr hFile, IntPtr lpBuffer, uint nNumberOfBytesToWrite,
			ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped );

		[DllImport( "kernel32.dll", SetLastError = true )]
		public static extern bool DeviceIoControl( IntPtr hDevice, uint dwIoControlCode, IntPtr lpInBuffer, uint nInBufferSize,
			IntPtr lpOutBuffer, uint nOutBufferSize, ref uint lpBytesReturned, IntPtr lpOverlapped );

		[DllImport( "kernel32.dll", SetLastError = true )]
		public static extern bool CloseHandle( IntPtr hObject );
	}
}
