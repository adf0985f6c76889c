/*
 * Posts custom window messages to a stored window handle and, separately, maps small status IDs to
 * fixed display texts. LCMDWindowMessage holds the target handle, and its PostMessage overloads
 * convert the message number to unsigned and pass it to LCMDWinMsg.PostMessage. LCMDWinMsg calls
 * User32 PostMessage. If that library or entry point cannot be loaded, it instead queues the
 * message to the matching Windows Forms control on that control's UI thread. UIMsgType is a
 * two-way lookup between integer IDs and status strings.
 */
using System;
using System.Windows.Forms ;
using System.Runtime.InteropServices;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class LCMDWindowMessage
    {
        /// <summary>
        /// WM_USER (0x0400) starts the range Windows leaves for a window class's private messages,
        /// so the constants below run from 1025 to 1035 and stay clear of system message numbers.
        /// </summary>
        private const int WM_USER = 1024;
        public const int WM_LANVIEW_MONITOROUTPUT = WM_USER + 1;
        public const int WM_SCT_MONITOROUTPUT = WM_USER + 2;
        public const int WM_SHOW_SPLASHWINDOW = WM_USER + 3;
        public const int WM_HIDE_SPLASHWINDOW = WM_USER + 4;
        public const int WM_CLOSE_SPLASHWINDOW = WM_USER + 5;
        public const int WM_REFRESH_PROJECTVIEW = WM_USER + 6;
        public const int WM_UPDATE_DATABASEHOME = WM_USER + 7;
        public const int WM_REFRESH_TRACELISTVIEW = WM_USER + 8;
        public const int WM_LOADTRACE_PROGRESS = WM_USER + 9;
        public const int WM_EXPORTTRACE_PROGRESS = WM_USER + 10;
        public const int WM_IMPORTTRACE_PROGRESS = WM_USER + 11;

        public string MsgString;
        /// <summary>
        /// Zero means no target; every PostMessage overload then skips the call and returns true.
        /// </summary>
        private IntPtr _hWnd = new IntPtr(0);

        public LCMDWindowMessage()
        {
        }
        public LCMDWindowMessage(IntPtr hWnd)
        {
            _hWnd = hWnd;
        }

        /// <summary>
        /// Passes wParam and lParam through unchanged. The unchecked cast keeps the bit pattern, so
        /// -1 becomes 0xFFFFFFFF rather than throwing under checked arithmetic. Returns the result
        /// of LCMDWinMsg.PostMessage, or false if that call throws.
        /// </summary>
        public bool PostMessage( int WinMsg, IntPtr wParam, IntPtr lParam )
        {
            bool IsSuccess = true;
            try
            {
                if (_hWnd != new IntPtr(0))
                {
                    IsSuccess = LCMDWinMsg.PostMessage(_hWnd, unchecked((UInt32)WinMsg), wParam, lParam); 
                }
            }
            catch (Exception err)
            {
                string Msg = err.Message; 
                IsSuccess = false; 
            }
            return (IsSuccess ); 
        }
        /// <summary>
        /// Same as the three-argument form with both parameters zero.
        /// </summary>
        public bool PostMessage( int WinMsg )
        {
            bool IsSuccess = true; 
            IntPtr wParam = new IntPtr(0);
            IntPtr lParam = new IntPtr(0);
            try
            {
                if (_hWnd != new IntPtr(0))
                {
                    IsSuccess = LCMDWinMsg.PostMessage(_hWnd, unchecked((UInt32)WinMsg), wParam, lParam); 
                }
            }
            catch (Exception err)
            {
                string Msg = err.Message;
                IsSuccess = false; 
            }
            return (IsSuccess ); 
        }
        public bool PostMessage( int WinMsg , string Msg)
        {
            bool IsSuccess = true;
            IntPtr wParam = new IntPtr(0);
            IntPtr lParam = new IntPtr(0);
            try
            {
                if (_hWnd != new IntPtr(0))
                {
                    IsSuccess = LCMDWinMsg.PostMessage(_hWnd, unchecked((UInt32)WinMsg), wParam, lParam);
                }
            }
            catch (Exception err)
            {
                string Msg1 = err.Message;
                IsSuccess = false;
            }
            return (IsSuccess); 

        }

        /// <summary>
        /// Can be replaced after construction; the next PostMessage call uses the new handle.
        /// </summary>
        public IntPtr hWnd
        {
            get { return _hWnd; }
            set { _hWnd = value; }
        }

    }

    public class LCMDWinMsg
    {
        public string Msg;
        /// <summary>
        /// SetLastError lets a caller read the Win32 error code through Marshal.GetLastWin32Error
        /// after a false return.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool NativePostMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Where User32 is missing (Mono), the message is queued on the program's own window through
        /// Windows Forms and handed to that window's WndProc.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam)
        {
            // Only load failures fall back; a false result from User32 itself is returned as is.
            try
            {
                return NativePostMessage(hWnd, Msg, wParam, lParam);
            }
            catch (DllNotFoundException)
            {
                return PostToOwnWindow(hWnd, Msg, wParam, lParam);
            }
            catch (EntryPointNotFoundException)
            {
                return PostToOwnWindow(hWnd, Msg, wParam, lParam);
            }
        }

        private static bool PostToOwnWindow(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam)
        {
            // FromHandle finds only controls created by this process's Windows Forms, so the
            // handle of another program's window, or an unknown one, yields false.
            Control Target = Control.FromHandle(hWnd);
            if (Target == null || !Target.IsHandleCreated)
                return false;
            // The cast back to int is unchecked, so message numbers above int.MaxValue keep their
            // bits.
            Message WinMessage = Message.Create(hWnd, unchecked((int)Msg), wParam, lParam);
            // WndProc is protected on Control, so reflection is needed to reach it; invoking the
            // MethodInfo dispatches virtually, so an override in the target's own class receives
            // the message.
            System.Reflection.MethodInfo WndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // BeginInvoke queues the call on the control's UI thread and returns at once, like
            // PostMessage; true therefore means queued, not handled.
            Target.BeginInvoke(new MethodInvoker(delegate { WndProc.Invoke(Target, new object[] { WinMessage }); }));
            return true;
        }

    }

    public class UIMsgType
    {
        public const int UploadSCTResult = 1;
        public const string StrUploadSCTResult = "Uploading SCT Result..."; 
        public const int DownloadSCTPrimaryCab = 2;
        public const string  StrDownloadSCTPrimaryCab = "Downloading SCT Primary Application..." ; 
        public const int DownloadSCTSecondaryCab = 3;
        public const string  StrDownloadSCTSecondaryCab = "Downloading SCT Secondary Application..." ; 
        public const int DownloadSCTLimitCab = 4;
        public const string  StrDownloadSCTLimitCab = "Downloading Limit Library..." ; 
        public const int UpdateSCTCableLibrary = 5; 
        public const string  StrUpdateSCTCableLibrary = "Updating Cable Library..." ;
        public const int DownloadSCTSerialNumber = 6;
        public const string StrDownloadSCTSerialNumber = "Downloading SCT Serial Number...";
        public const int  UploadSCTProject = 7 ; 
        public const string  StrUploadSCTProject = "Uploading SCT Projects..." ;
        
        public UIMsgType()
        {
        }
        /// <summary>
        /// Unknown IDs, including 0, give an empty string. Example: GetMsgString(4) returns
        /// StrDownloadSCTLimitCab, and GetMsgID of that text returns 4 again.
        /// </summary>
        public static string  GetMsgString(int  MsgID)
        {
            string strMsg =""; 
            switch (MsgID)
            {
                case UIMsgType.UploadSCTResult :
                    strMsg = StrUploadSCTResult; 
                    break;
                case UIMsgType.DownloadSCTPrimaryCab  : 
                    strMsg = StrDownloadSCTPrimaryCab ; 
                    break; 
                case UIMsgType.DownloadSCTSecondaryCab  : 
                    strMsg = StrDownloadSCTSecondaryCab; 
                    break;
                case UIMsgType.DownloadSCTLimitCab :
                    strMsg = StrDownloadSCTLimitCab ; 
                    break; 
                case UIMsgType.UpdateSCTCableLibrary :
                    strMsg = StrUpdateSCTCableLibrary ; 
                    break;  
                case UIMsgType.DownloadSCTSerialNumber :
                    strMsg = StrDownloadSCTSerialNumber; 
                    break;   
                case UIMsgType.UploadSCTProject :
                    strMsg = StrUploadSCTProject ; 
                    break; 
            }
            return (strMsg ); 
        }
        /// <summary>
        /// Matching is exact and case-sensitive. Any other text, or null, returns 0, which no ID
        /// above uses.
        /// </summary>
        public static int GetMsgID(string  Msg)
        {
            int MsgID = 0;
            switch (Msg)
            {
                case StrUploadSCTResult:
                    MsgID = UIMsgType.UploadSCTResult;
                    break;
                case StrDownloadSCTPrimaryCab :
                    MsgID = UIMsgType.DownloadSCTPrimaryCab ; 
                    break; 
                case StrDownloadSCTSecondaryCab  : 
                    MsgID = UIMsgType.DownloadSCTSecondaryCab; 
                    break;
                case StrDownloadSCTLimitCab :
                    MsgID = UIMsgType.DownloadSCTLimitCab ; 
                    break; 
                case StrUpdateSCTCableLibrary  :
                    MsgID = UIMsgType.UpdateSCTCableLibrary; 
                    break;   
                case StrDownloadSCTSerialNumber :
                    MsgID = UIMsgType.DownloadSCTSerialNumber ; 
                    break; 
                case StrUploadSCTProject :
                    MsgID = UIMsgType.UploadSCTProject ; 
                    break; 
             }  
            return ( MsgID ); 
        }
    }  
}
