using System;
using System.Runtime.InteropServices;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers

{
  /// <summary>
  /// Win32 serial and device-notification interop, plus the one-byte command and response codes
  /// exchanged with the instrument.
  /// </summary>
  public class USBCommWrapper
    {
    // Communication event mask values

    public const uint EV_RXCHAR = 0x0001;
    /// <summary>
    /// Bit flags for SetCommMask and WaitCommEvent, combined with bitwise OR.
    /// </summary>
    public const uint EV_RXFLAG = 0x0002;
    public const uint EV_TXEMPTY = 0x0004;
    public const uint EV_CTS = 0x0008;
    public const uint EV_DSR = 0x0010;
    public const uint EV_RLSD = 0x0020;
    public const uint EV_BREAK = 0x0040;
    public const uint EV_ERR = 0x0080;
    public const uint EV_RING = 0x0100;
    public const uint EV_PERR = 0x0200;
    public const uint EV_RX80FULL = 0x0400;
    public const uint EV_EVENT1 = 0x0800;
    public const uint EV_EVENT2 = 0x1000;

    #region WiN32 commCommand String
    //Pupose : The WaitCommEvent function waits for an event on a communication device.
    //Defination : WINBASEAPI  BOOL WINAPI WaitCommEvent(IN  HANDLE hFile,OUT LPDWORD lpEvtMask,IN LPOVERLAPPED lpOverlapped);
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern int WaitCommEvent(IntPtr hDevice, ref uint ulStatus, int Overlapped);

    //Purpose : Specifies the set of events to be monitored for a communications device.
    //Defination : WINBASEAPI BOOL WINAPISetCommMask(IN HANDLE hFile,IN DWORD dwEvtMask);
    [DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern int SetCommMask(System.IntPtr hDevice, uint ulMask);

    //Purpose : Configures a communications device according to the specifications in a device control block.
    //Defination : WINBASEAPI BOOL WINAPI SetCommState(IN HANDLE hFile,IN LPDCB lpDCB);
    [DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern Int32 SetCommState(IntPtr hDevice, IntPtr ptrBuffer);

    //Purpose : Fills a specified device control block (DCB) with values that specify the 
    //current state of the communications device. 
    //Defination : WINBASEAPI BOOL WINAPI GetCommState(IN  HANDLE hFile,OUT LPDCB lpDCB);
    [DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern Int32 GetCommState(IntPtr hDevice, IntPtr ptrBuffer);

    //Purpose : Initializes the communications parameters (queue sizes) for a specified communications device.
    //Defination : WINBASEAPI BOOL WINAPI SetupComm(IN HANDLE hFile,IN DWORD dwInQueue,IN DWORD dwOutQueue);
    [DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern int SetupComm(IntPtr hDevice, int InQueueSize, int OutQueueSize);

    //Purpose : Discards all characters from the output or input buffer of a specified communications resource.
    //Defination : WINBASEAPI BOOL WINAPI PurgeComm(IN HANDLE hFile,IN DWORD dwFlags);
    [DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern int PurgeComm(System.IntPtr hDevice, uint iFlag);

    //Purpose :Registers the device interface notifications for a channel after your application is started.
    [DllImport(@"User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

    /// <summary>
    /// Takes the handle returned by RegisterDeviceNotification, not the window handle.
    /// </summary>
    [DllImport(@"User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    public static extern IntPtr UnregisterDeviceNotification(IntPtr hRecipient);
    #endregion

    /// <summary>
    /// Declared as a sequential class so it can be marshalled to a pointer for
    /// RegisterDeviceNotification. dbcc_size must be set to the marshalled size before the call.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    public class DEV_BROADCAST_DEVICEINTERFACE
    {
      public int dbcc_size;
      public int dbcc_devicetype;
      public int dbcc_reserved;
      public Guid dbcc_classguid;
      public short dbcc_names;
    }
    /// <summary>
    /// Win32 value marking the filter as a device interface broadcast.
    /// </summary>
    public const int DBT_DEVTYP_DEVICEINTERFACE = 5;
    public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
    //Define Guid for the USB Device
    public static Guid GUID_DEVINTERFACE_HID = new Guid("30FD431D-A40F-4BF0-9218-951AB57A888F");

        //Flags
    public const uint PURGE_RXABORT = 0x0002;   // Kill the pending/current reads
    /// <summary>
    /// Bit flags for PurgeComm. The abort and clear flags are usually combined so that no stale
    /// bytes remain before a new command.
    /// </summary>
    public const uint PURGE_RXCLEAR = 0x0008;   // Kill the read buffer
    public const uint PURGE_TXABORT = 0x0001;   // Kill the pending/current writes
    public const uint PURGE_TXCLEAR = 0x0004;   // Kill the transmit queue if there

    // Commands and responses
    public const byte PCActionDone = 0xFD;
    public const byte PCDisplay = 0xFE;
    public const byte PCStopPing = 0xFF;

    /// <summary>
    /// PCToTDR and TDRToPC are distinct values, so they show the direction of travel. The codes
    /// after each one are read in that context.
    /// </summary>
    public const byte PCToTDR = 0x11;
    public const byte PCDoPing = 0x01;
    public const byte PCRequestVersionNumber = 0x02;
    public const byte PCRequestStorageStatus = 0x03;
    public const byte PCRequestDownload = 0x04;
    public const byte PCDoUpload = 0x05;
    public const byte PCRequestCleanAllMemories = 0x06;

    /// <summary>
    /// Same value as PCRequestTotalNumberOfTraces, so a switch statement cannot hold case labels
    /// for both.
    /// </summary>
    public const byte PCRequestCleanMemory = 0x09;
    public const byte PCNotifyComplete = 0x07;
    public const byte PCAssignGUID = 0x08;
    public const byte PCRequestTotalNumberOfTraces = 0x09;


    /// <summary>
    /// Responses count down from 0xFE, away from the 0x01-based request codes.
    /// </summary>
    public const byte TDRToPC = 0x22;
    public const byte TDRPingAnswer = 0xFE;
    public const byte TDRSendVersionNumber = 0xFD;
    public const byte TDRSendStorageData = 0xFC;
    public const byte TDRDownloadTraceData = 0xFB;
    public const byte TDRUploadComplete = 0xFA;
    /// <summary>
    /// Out of the descending order: 0xF6 sits below TDRGUIDAssigned.
    /// </summary>
    public const byte TDRCleanMemory = 0xF6;
    public const byte TDRCleanAllMemories = 0xF9;
    public const byte TDRSessionDone = 0xF8;
    public const byte TDRGUIDAssigned = 0xF7;
    /// <summary>
    /// Same value as TDRSessionDone, so the byte alone does not tell these two replies apart.
    /// </summary>
    public const byte TDRSendTotalNumberOfTraces = 0xF8;


    /// <summary>
    /// These are ints above the byte range, so they can never clash with a one-byte device code.
    /// </summary>
    public const int Completed = 0xFF00;
    public const int PCSaveTraceToDatabase = 0xFF01;
    }
}
