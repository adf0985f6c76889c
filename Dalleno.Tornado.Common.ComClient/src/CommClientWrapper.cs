using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Dalleno.Tornado.Common.ComClient
{
	/// <summary>
	/// Win32 device-notification calls and error text used by TpComClient for the USB connection.
	/// </summary>
	public class CommClientWrapper
	{
		#region Constants
		/// <summary>
		/// Win32 value marking the filter as a device interface broadcast.
		/// </summary>
		public const int DBT_DEVTYP_DEVICEINTERFACE = 5;

		/// <summary>
		/// Device interface class of the instrument's USB connection (the value the desktop's
		/// USBCommWrapper uses under the same name).
		/// </summary>
		public static Guid GUID_DEVINTERFACE_HID = new Guid("30FD431D-A40F-4BF0-9218-951AB57A888F");
		#endregion

		#region Structures
		/// <summary>
		/// Declared as a sequential class so it can be marshalled to a pointer for
		/// RegisterDeviceNotification. dbcc_size must be set to the marshalled size before the call.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class DEV_BROADCAST_DEVICEINTERFACE
		{
			public int dbcc_size;
			public int dbcc_devicetype;
			public int dbcc_reserved;
			public Guid dbcc_classguid;
			public short dbcc_names;
		}
		#endregion

		#region PInvoke methods
		[DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
		public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

		[DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
		public static extern IntPtr UnregisterDeviceNotification(IntPtr Handle);
		#endregion

		#region Error text
		/// <summary>
		/// The error code the last call above left (they are declared with SetLastError).
		/// </summary>
		public static int GetLastError()
		{
			return Marshal.GetLastWin32Error();
		}

		/// <summary>
		/// Gives the system's text for a Win32 error code.
		/// </summary>
		/// <param name="ErrorCode">A Win32 error code.</param>
		/// <param name="Message">Returns the error text.</param>
		public static void FormatMessage(int ErrorCode, out string Message)
		{
			Message = new Win32Exception(ErrorCode).Message;
		}
		#endregion
	}
}
