using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ZallaRel
{
	/// <summary>
	/// Finds a USB HID device by its vendor and product ID and opens it as a stream.
	/// </summary>
	public class ZallaRel
	{
		#region Constants
		/// <summary>
		/// SetupDiGetClassDevs flags: only devices present now, and the GUID is an interface class.
		/// </summary>
		private const uint DIGCF_PRESENT			= 0x00000002;
		private const uint DIGCF_DEVICEINTERFACE	= 0x00000010;
		#endregion Constants

		#region Structures
		[StructLayout( LayoutKind.Sequential )]
		private struct SP_DEVICE_INTERFACE_DATA
		{
			public int		cbSize;
			public Guid		InterfaceClassGuid;
			public int		Flags;
			public IntPtr	Reserved;
		}

		[StructLayout( LayoutKind.Sequential )]
		private struct HIDD_ATTRIBUTES
		{
			public int		Size;
			public ushort	VendorID;
			public ushort	ProductID;
			public ushort	VersionNumber;
		}
		#endregion Structures

		#region PInvoke methods
		[DllImport( "hid.dll", SetLastError = true )]
		private static extern void HidD_GetHidGuid( out Guid HidGuid );

		[DllImport( "hid.dll", SetLastError = true )]
		private static extern bool HidD_GetAttributes( IntPtr HidDeviceObject, ref HIDD_ATTRIBUTES Attributes );

		[DllImport( "setupapi.dll", CharSet = CharSet.Auto, SetLastError = true )]
		private static extern IntPtr SetupDiGetClassDevs( ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, uint Flags );

		[DllImport( "setupapi.dll", SetLastError = true )]
		private static extern bool SetupDiEnumDeviceInterfaces( IntPtr DeviceInfoSet, IntPtr DeviceInfoData,
			ref Guid InterfaceClassGuid, int MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData );

		[DllImport( "setupapi.dll", CharSet = CharSet.Auto, SetLastError = true )]
		private static extern bool SetupDiGetDeviceInterfaceDetail( IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
			IntPtr DeviceInterfaceDetailData, int DeviceInterfaceDetailDataSize, ref int RequiredSize, IntPtr DeviceInfoData );

		[DllImport( "setupapi.dll", SetLastError = true )]
		private static extern bool SetupDiDestroyDeviceInfoList( IntPtr DeviceInfoSet );
		#endregion PInvoke methods

		#region Public Methods
		/// <summary>
		/// Opens the first present HID device with the given vendor and product ID.
		/// </summary>
		/// <param name="VendorID">USB vendor ID.</param>
		/// <param name="ProductID">USB product ID.</param>
		/// <returns>The open device stream, or null when no such device is present or the
		/// system offers no HID enumeration.</returns>
		public static ZallaRelStream Open( int VendorID, int ProductID )
		{
			IntPtr DeviceInfoSet = IntPtr.Zero;
			try
			{
				Guid HidGuid;
				HidD_GetHidGuid( out HidGuid );
				DeviceInfoSet = SetupDiGetClassDevs( ref HidGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE );
				if ( DeviceInfoSet == IntPtr.Zero || DeviceInfoSet == new IntPtr( -1 ) )
				{
					return null;
				}

				SP_DEVICE_INTERFACE_DATA InterfaceData = new SP_DEVICE_INTERFACE_DATA();
				InterfaceData.cbSize = Marshal.SizeOf( InterfaceData );
				for ( int Index = 0; SetupDiEnumDeviceInterfaces( DeviceInfoSet, IntPtr.Zero, ref HidGuid, Index, ref InterfaceData ); Index++ )
				{
					string DevicePath = GetDevicePath( DeviceInfoSet, ref InterfaceData );
					if ( DevicePath == null )
					{
						continue;
					}

					ZallaRelStream Stream;
					try
					{
						Stream = new ZallaRelStream( DevicePath );
					}
					catch ( IOException )
					{
						// In use by another program or gone meanwhile: try the next device.
						continue;
					}

					HIDD_ATTRIBUTES Attributes = new HIDD_ATTRIBUTES();
					Attributes.Size = Marshal.SizeOf( Attributes );
					if ( HidD_GetAttributes( Stream.hFile, ref Attributes )
						&& Attributes.VendorID == VendorID && Attributes.ProductID == ProductID )
					{
						return Stream;
					}
					Stream.Dispose();
				}
			}
			catch ( DllNotFoundException )
			{
				// No HID support on this system, so no device can be present.
			}
			catch ( EntryPointNotFoundException )
			{
			}
			finally
			{
				if ( DeviceInfoSet != IntPtr.Zero && DeviceInfoSet != new IntPtr( -1 ) )
				{
					SetupDiDestroyDeviceInfoList( DeviceInfoSet );
				}
			}
			return null;
		}
		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// Reads the device path of one enumerated interface, or null when it cannot be read.
		/// </summary>
		private static string GetDevicePath( IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA InterfaceData )
		{
			int RequiredSize = 0;
			SetupDiGetDeviceInterfaceDetail( DeviceInfoSet, ref InterfaceData, IntPtr.Zero, 0, ref RequiredSize, IntPtr.Zero );
			if ( RequiredSize <= 0 )
			{
				return null;
			}

			IntPtr Detail = Marshal.AllocHGlobal( RequiredSize );
			try
			{
				// cbSize of SP_DEVICE_INTERFACE_DETAIL_DATA: 8 on 64-bit, 4 + one character on 32-bit.
				Marshal.WriteInt32( Detail, IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize );
				if ( !SetupDiGetDeviceInterfaceDetail( DeviceInfoSet, ref InterfaceData, Detail, RequiredSize, ref RequiredSize, IntPtr.Zero ) )
				{
					return null;
				}
				return Marshal.PtrToStringAuto( new IntPtr( Detail.ToInt64() + 4 ) );
			}
			finally
			{
				Marshal.FreeHGlobal( Detail );
			}
		}
		#endregion Private Methods
	}

	/// <summary>
	/// An open USB HID device, read and written as a file stream.
	/// </summary>
	public class ZallaRelStream : SystemFileStream
	{
		/// <summary>
		/// Opens the HID device at the given device path.
		/// </summary>
		/// <param name="DevicePath">Device interface path from the HID enumeration.</param>
		public ZallaRelStream( string DevicePath ) : base( DevicePath )
		{
		}
	}
}
