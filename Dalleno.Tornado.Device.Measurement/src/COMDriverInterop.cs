/*
 * Wraps the Open, Close, Ioctl, Read and Write functions exported by drvcom.dll behind instance
 * methods that share one integer driver handle. OpenHardware lets the native Open write that
 * handle through its ref argument, and the other methods pass the stored value back, so
 * OpenHardware has to run first and CloseHardware last.
 */
using System.Runtime.InteropServices;

// This port uses "DllImport" to call "C" functions for execute tasks.
namespace Dalleno.Tornado.Device.Measurement
{
    public enum IoctlCommandType
    {
        RunMeasurement = 0x0
    }

    public class COMDriverInterop
    {
        /// <summary>
        /// Filled in by the native Open. Until OpenHardware runs, it keeps the int default of 0,
        /// and that 0 is what the other calls would pass.
        /// </summary>
        private int DriverHandle;

        [DllImport("drvcom.dll")]
        private static extern int Open([In, Out] ref int DriverHandle);

        [DllImport("drvcom.dll")]
        private static extern void Close(int DriverHandle);

        [DllImport("drvcom.dll")]
        private static extern void Ioctl(int DriverHandle, int ioctlCommand);

        /// <summary>
        /// Read and Write take the array together with its length, so the native side knows how
        /// many bytes it may touch.
        /// </summary>
        [DllImport("drvcom.dll")]
        private static extern int Read(int DriverHandle, [In, Out] byte[] array,
                                       int ArraySize);

        [DllImport("drvcom.dll")]
        private static extern int Write(int DriverHandle, [In] byte[] array,
                                        int BufferSize);


        public COMDriverInterop()
        {

        }

        public void OpenHardware()
        {
            Open(ref DriverHandle);
        }

        public void CloseHardware()
        {
            Close(DriverHandle);
        }

        public int SendHardwareCommand(IoctlCommandType ioctlCommand)
        {
            Ioctl(DriverHandle, 0x00);
            return 0;
        }


        public int ReadFromHardware(ref byte[] buffer)
        {
            byte[] bufferLocal = new byte[4096];

            int x;

            for (x = 0; x < 4096; x++)
                bufferLocal[x] = 0x6;


            Read(DriverHandle, bufferLocal, bufferLocal.Length);

            return 0;
        }

        public int WriteToHardware(byte[] buffer)
        {
            byte[] bufferLocal = new byte[4096];

            int x;

            for (x = 0; x < 4096; x++)
                bufferLocal[x] = 0x6;


            Write(DriverHandle, bufferLocal, bufferLocal.Length);

            return 0;
        }
    }; // end of class COMDriverInterop
} // end namespace
