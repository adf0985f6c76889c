/*
 * Runs one communication session between the device and a desktop peer, over either a TCP
 * connection or USB, and reads and answers messages on a thread of its own. A receive loop
 * (RunSessionProc for TCP, RunSessionProcByUsb for USB) splits each incoming byte stream into a
 * device string and a body, takes the message type from the device string and dispatches to a
 * Process handler. Handlers build or parse payloads through the shared DesktopDeviceComm instance
 * and the device-comm implementation. They reply through a SendMessage overload, which frames the
 * reply and hands it to SendOnSessionLink for whichever link the session serves. ComServer and
 * DeviceMonitor must be assigned through their properties before RunSession, because the loops and
 * every reply use both. Either loop ends by calling ShutdownSession, which passes the session ID
 * to the notification receiver.
 */
using System;
using System.Net.Sockets;
using System.Collections;
using System.IO;
using System.Threading;
using Dalleno.Tornado.Common.ComServer;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.ComServer
{
	/// <summary>
	/// One instance serves one link. The TCP and USB paths share the handlers and differ only in
	/// how they receive messages and, through whether tcpClient is set, in how SendOnSessionLink
	/// sends replies.
	/// </summary>
	public class Session
    {
        const string SEPERATOR = "+";
        const int WaitTime = 4;

        #region Private memeber variables

		/// <summary>
		/// The TCP loop checks this at the top of each pass, and ShutdownSession clears it. The USB
		/// loop never reads it and stops only on the ComServer's end-of-session flag.
		/// </summary>
		private bool RunSessionThread = true;
		/// <summary>
		/// Only the TCP RunSession overload sets this. SendOnSessionLink sends replies over USB
		/// whenever it is null.
		/// </summary>
		private TcpClient tcpClient;
		private NetworkStream networkStream;
		private Thread ServerSessionThread;
        private Thread UsbServerSessionThread;
        
        private ICommMessageHandler commMessageHandler;
        /// <summary>
        /// ShutdownSession calls this with the session ID, so RunSession must set it before either
        /// loop can end.
        /// </summary>
        private ICommServerNotificationReceiver commServerNotificationReceive;

        /// <summary>
        /// Returned unchanged by SessionIdentifier and passed to OnSessionShutdown.
        /// </summary>
        private int SessionID;
        /// <summary>
        /// Supplies the DeviceID placed in every outgoing device string, the send and receive
        /// calls, the AXT test state, and the error text copied into _LastErrorMessage when a send
        /// fails.
        /// </summary>
        private TpComServer _ComServer;
        /// <summary>
        /// Every handler on this session uses this one instance, including the reset that runs
        /// before swept-result builds.
        /// </summary>
        private DesktopDeviceComm _DesktopDeviceComm = new DesktopDeviceComm();
        /// <summary>
        /// Passed by ref to each ParseStream call, so that call can replace the reference. It stays
        /// null when the parameterless constructor is used.
        /// </summary>
        private IDesktopDeviceCommImplementation _DeviceCommImplementation;

        /// <summary>
        /// Used for logging and for recording the connection type. Both loops and several handlers
        /// dereference it, so it must be assigned through DeviceMonitor before messages arrive.
        /// </summary>
        private DeviceMonitor _DeviceMonitor;
        /// <summary>
        /// Each later failure overwrites this, so it holds only the most recent handler exception
        /// message or ComServer error.
        /// </summary>
        private string _LastErrorMessage = String.Empty;
        private string _LastErrorMessageSource = String.Empty;

        /// <summary>
        /// The USB loop compares this with the exact string "Primary". The empty default and every
        /// other value send messages to the secondary dispatcher.
        /// </summary>
        private string _DeviceType = String.Empty;

        /// <summary>
        /// Created unsignaled and exposed through CommEvent, whose setter can replace it.
        /// </summary>
        private ManualResetEvent  _CommEvent = new ManualResetEvent(false);

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the device-comm implementation null, so ParseStream then receives a null
        /// reference by ref.
        /// </summary>
        public Session()
        {
        }

        public Session(IDesktopDeviceCommImplementation DeviceCommImplementation)
        {
            _DeviceCommImplementation = DeviceCommImplementation;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Answers a broadcast with an empty body under the same message type. The reply carries
        /// only the device string that SendMessage builds from the type and ComServer.DeviceID.
        /// </summary>
        private bool ProcessBroadcast(string MsgType)
        {
            bool IsSuccessful = false;
            byte[] DataList = null;
            // DataList stays null, so SendMessage frames the reply with a data length of 0.
            IsSuccessful = SendMessage(ref DataList, MsgType, DesktopDeviceComm.OutActionEnum.None);
            return IsSuccessful;
        }

        /// <summary>
        /// Passes the request body to ParseStream, which may rewrite the stream, and sends back the
        /// whole resulting stream. A null body returns false and sends no reply. An exception
        /// records its message and also sends nothing. The finally block closes the stream whether
        /// or not parsing succeeded.
        /// </summary>
        private bool ProcessGetDeviceAndProjectNames(ref byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;
            MemoryStream Stream = null;

            if (BytData == null)
            {
                return false;
            }

            DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
            try
            {
                Stream = new MemoryStream(BytData);
                _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);

                // MemoryStream.ToArray copies the full contents regardless of the current
                // position, so the reply holds everything ParseStream left in the stream.
                BytData = Stream.ToArray();
                // The reply type is this literal, which equals the only value the dispatchers pass
                // in as MsgType.
                IsSuccessful = SendMessage(ref BytData, "GetDeviceAndProjectNamess", DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;
            }
            finally
            {
                if (Stream != null)
                    Stream.Close();
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Uses the same request-and-reply shape as ProcessGetDeviceAndProjectNames. It also logs
        /// the null-body and exception cases to the device monitor and replies under the incoming
        /// MsgType.
        /// </summary>
        private bool ProcessGetAllProjectNames(ref byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;

            if (BytData == null)
            {
                _DeviceMonitor.SCTMonitorOutput("Session.cs", "ProcessGetAllProjectNames", "BytData == null, return false at the beginning of the function.");
                return false;
            }

            DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
            try
            {
                MemoryStream Stream = new MemoryStream(BytData);
                _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);

                BytData = Stream.ToArray();
                Stream.Close();

                IsSuccessful = SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception e)
            {
                _DeviceMonitor.SCTMonitorOutput("Session.cs", "ProcessGetAllProjectNames", "Exception: " + e.Message);
                _LastErrorMessage = e.Message;
            }

            return IsSuccessful;
        }


        /// <summary>
        /// Builds a project request from the device string, lets ParseStream answer it, and sends
        /// the answer. ParseDeviceString yields a name, a revision string and an integer location.
        /// The name becomes the project key's Oid, the revision string becomes Project.Name, and
        /// the integer is cast to ProjectLocationEnum, a cast that accepts any integer value.
        /// </summary>
        private bool ProcessGetSpecifiedProject(string DeviceString, string MsgType)
        {
            bool IsSuccessful = false;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            MemoryStream Stream = null;
            // Any exception in the steps below is swallowed, so a malformed device string produces
            // no reply at all.
            try
            {
                DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
                Project Proj = new Project();
                Proj.ProjectKey = new KeyGenerator.Oid(DeviceName);
                Proj.Name = RevNumber;
                Proj.projectLocation = (Project.ProjectLocationEnum)ProjectLocation;
                // Stream is null here, and the builder assigns it through ref, so ParseStream
                // receives a freshly built request.
                _DesktopDeviceComm.BuildStreamGetSpecifiedProject(ref Stream, ref Proj);
                DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
                _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);
                byte[] BytData = Stream.ToArray();
                SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception)
            {
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Follows the same steps as ProcessGetSpecifiedProject, using the cable-list builder
        /// instead of the single-project builder.
        /// </summary>
        private bool ProcessGetAllCablesForSpecifiedProject(string DeviceString, string MsgType)
        {
            bool IsSuccessful = false;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            MemoryStream Stream = null;
            try
            {
                DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
                Project Proj = new Project();
                Proj.ProjectKey = new KeyGenerator.Oid(DeviceName);
                Proj.Name = RevNumber;
                Proj.projectLocation = (Project.ProjectLocationEnum)ProjectLocation;
                _DesktopDeviceComm.BuildStreamGetAllCablesForSpecifiedProject(ref Stream, ref Proj);
                DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
                _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);
                byte[] BytData = Stream.ToArray();
                SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception)
            {
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Follows the same steps again, using the test-configuration builder.
        /// </summary>
        private bool ProcessGetAllTestConfigurationsForSpecifiedProject(string DeviceString, string MsgType)
        {
            bool IsSuccessful = false;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            MemoryStream Stream = null;
            try
            {
                DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
                Project Proj = new Project();
                Proj.ProjectKey = new KeyGenerator.Oid(DeviceName);
                Proj.Name = RevNumber;
                Proj.projectLocation = (Project.ProjectLocationEnum)ProjectLocation;
                _DesktopDeviceComm.BuildStreamGetAllTestConfigurationsForSpecifiedProject(ref Stream, ref Proj);
                DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
                _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);

                byte[] BytData = Stream.ToArray();
                SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception)
            {
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Sends certification results in rounds. Each pass sends the parsed stream, or an empty
        /// body when ParseStream returns false, tagged with the OutAction that ParseStream chose.
        /// While that action is WaitTwoWayMessage, the method waits on USB for the peer's reply,
        /// rebuilds the request for the same project and repeats. Any other action ends the loop.
        /// </summary>
        private bool ProcessGetAllCertificationResultsForSpecifiedProject(string DeviceString, string MsgType)
        {
            bool IsSuccessful = false;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            MemoryStream Stream = null;
            try
            {
                DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
                Project Proj = new Project();
                Proj.ProjectKey = new KeyGenerator.Oid(DeviceName);
                Proj.Name = RevNumber;
                Proj.projectLocation = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum)ProjectLocation;
                _DesktopDeviceComm.BuildStreamGetAllCertificationResultsForSpecifiedProject(ref Stream, ref Proj);
                DesktopDeviceComm.OutActionEnum OutAction = DesktopDeviceComm.OutActionEnum.None;
                while (true)
                {
                    if (_DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref OutAction))
                    {                        
                        byte[] ByteData = Stream.ToArray();
                        // Because OutAction is passed on, SendMessage sets the request-response
                        // flag in the device string exactly when another round follows.
                        SendMessage(ref ByteData, MsgType, OutAction);
                    }
                    else
                    {
                        byte[] ByteData = null;
                        SendMessage(ref ByteData, MsgType, OutAction);
                    }

                    // Example: if ParseStream sets WaitTwoWayMessage twice and then Normal, three
                    // messages are sent, and ReceiveByUsb is called once after each of the first
                    // two.
                    if (OutAction == DesktopDeviceComm.OutActionEnum.WaitTwoWayMessage)
                    {
                        Stream.Close();
                        MemoryStream DstrmStream;
                        // Blocks on the USB receive whichever link this session uses. Only the
                        // success flag is kept, and the received stream is not parsed here.
                        IsSuccessful = _ComServer.ReceiveByUsb(out DstrmStream);
                        // Stream was closed just above, and the builder assigns a new one through
                        // ref before the next ParseStream call.
                        _DesktopDeviceComm.BuildStreamGetAllCertificationResultsForSpecifiedProject(ref Stream, ref Proj);
                    }
                    else
                        break;
                }
            }
            catch (Exception)
            {
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Runs the same round-based exchange as the certification handler. Here IsSuccessful
        /// starts true, becomes false on any exception, and otherwise holds the result of the last
        /// ReceiveByUsb call.
        /// </summary>
        private bool ProcessGetAllSweptResultsForSpecifiedProject(string DeviceString, string MsgType)
        {
            bool IsSuccessful = true;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            MemoryStream Stream = null;
            Project Proj;
            DesktopDeviceComm.OutActionEnum OutAction = DesktopDeviceComm.OutActionEnum.None;
            try
            {
                DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
                Proj = new Project();
                Proj.ProjectKey = new KeyGenerator.Oid(DeviceName);
                Proj.Name = RevNumber;
                Proj.projectLocation = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum)ProjectLocation;

                // Runs once per request, before the first build. The rebuilds inside the loop do
                // not reset it again.
                _DesktopDeviceComm.ResetOidsLeftToSendArray();
                _DesktopDeviceComm.BuildStreamGetAllSweptResultsForSpecifiedProject(ref Stream, ref Proj);

                while (true)
                {
                    if (_DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref OutAction))
                    {
                        byte[] ByteData = Stream.ToArray();
                        SendMessage(ref ByteData, MsgType, OutAction);
                    }
                    else
                    {
                        byte[] ByteData = null;
                        SendMessage(ref ByteData, MsgType, OutAction);
                    }

                    if (OutAction == DesktopDeviceComm.OutActionEnum.WaitTwoWayMessage)
                    {
                        Stream.Close();
                        MemoryStream DstrmStream;
                        IsSuccessful = _ComServer.ReceiveByUsb(out DstrmStream);
                        _DesktopDeviceComm.BuildStreamGetAllSweptResultsForSpecifiedProject(ref Stream, ref Proj);
                    }
                    else
                        break;
                }
            }
            catch (Exception)
            {
                IsSuccessful = false;
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Writes the received body as the primary application package to a fixed file, then
        /// acknowledges with an empty body. FileMode.Create truncates any existing file, so earlier
        /// contents are replaced. A null body returns false before the file is touched. A failure
        /// inside the try returns false and sends no reply. An exception while opening the file
        /// happens outside the try and reaches the caller.
        /// </summary>
        private bool ProcessDownloadPrimaryApplication(ref byte[] BytData)
        {
            bool IsSuccessful = true;
            if (BytData == null)
            {
                return false;
            }

            FileStream FileStm = new FileStream(@"\IPSM\DeviceGUI_WCE4.ARMV4.CAB", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);            
            BinaryWriter BinWriter = new BinaryWriter(FileStm);

            try
            {
                BinWriter.Write(BytData);
                BinWriter.Flush();

                Thread.Sleep(1000);

                // BytData is a ref parameter, so clearing it also clears the caller's array
                // reference before the empty acknowledgement is framed.
                BytData = null;
                SendMessage(ref BytData, "Acknowledge", DesktopDeviceComm.OutActionEnum.Normal);
            }
            catch (Exception)
            {
                IsSuccessful = false;
            }
            finally
            {
                FileStm.Close();
                BinWriter.Close();
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Follows the same steps as the primary download, for the secondary application package,
        /// but without a null check. A null body makes BinaryWriter.Write throw
        /// ArgumentNullException, which the catch turns into false with no acknowledgement.
        /// </summary>
        private bool ProcessDownloadSecondaryApplication(ref byte[] BytData)
        {
            bool IsSuccessful = true;
            FileStream FileStm = new FileStream(@"\IPSM\SecondaryDevelopmentGUI_WCE4.ARMV4.CAB", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            BinaryWriter BinWriter = new BinaryWriter(FileStm);

            try
            {
                BinWriter.Write(BytData);
                BinWriter.Flush();

                Thread.Sleep(1000);

                BytData = null;
                SendMessage(ref BytData, "Acknowledge", DesktopDeviceComm.OutActionEnum.Normal);
            }
            catch (Exception)
            {
                IsSuccessful = false;
            }
            finally
            {
                FileStm.Close();
                BinWriter.Close();
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Runs the same write, pause and acknowledge sequence for a cable package file, also
        /// without a null check.
        /// </summary>
        private bool ProcessDownloadCable(ref byte[] BytData)
        {
            bool IsSuccessful = true;
            FileStream FileStm = new FileStream(@"\IPSM\Cable.ARMV4.CAB", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            BinaryWriter BinWriter = new BinaryWriter(FileStm);

            try
            {
                BinWriter.Write(BytData);
                BinWriter.Flush();

                Thread.Sleep(1000);

                BytData = null;
                SendMessage(ref BytData, "Acknowledge", DesktopDeviceComm.OutActionEnum.Normal);
            }
            catch (Exception)
            {
                IsSuccessful = false;
            }
            finally
            {
                FileStm.Close();
                BinWriter.Close();
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Runs the same write, pause and acknowledge sequence for a limit package file. The caught
        /// exception's message is copied into a local and goes no further.
        /// </summary>
        private bool ProcessDownloadLimit(ref byte[] BytData)
        {

            bool IsSuccessful = true;

            FileStream FileStm;
            BinaryWriter BinWriter;
             
            //Limit.ARMV4.CAB has to be deleted fist if it exists.
             
            string LimitFileName = @"\IPSM\Limit.ARMV4.CAB";

            if( File.Exists(LimitFileName ) )
               File.Delete( LimitFileName ) ;

            FileStm = new FileStream(LimitFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
             
            BinWriter = new BinaryWriter(FileStm);

            try
            {
                BinWriter.Write(BytData);
                BinWriter.Flush();

                Thread.Sleep(1000);

                BytData = null;
                SendMessage(ref BytData, "Acknowledge", DesktopDeviceComm.OutActionEnum.Normal);
            }
            catch (Exception ex)
            {
                IsSuccessful = false;
                string ErrMsg = ex.Message;

            }
            finally
            {
                FileStm.Close();
                BinWriter.Close();
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Handles DownloadLimit. The device string supplies a target file name and an info string.
        /// ParseLimitInfo turns the info and the body into label and number lists, and
        /// CompareAndSaveLimitInfo runs only if that parse succeeded. The empty-bodied reply reads
        /// Acknowledge when both steps succeed and Error otherwise. An exception returns false and
        /// sends no reply.
        /// </summary>
        private bool ProcessDownloadLimitLibraryFiles(ref byte[] LimitDataList, string DeviceString)
        {

            bool IsSuccessful = true;
            

            // Stays null, so the reply carries only the device string.
            byte[] BytData = null;
            
            string LimitFileName = null;
            string LimitInfo = null;
            ArrayList LimitLabelList = null;
            ArrayList LimitDataNumList = null;

            try
            {

                DeviceMessage.ParseDeviceStringGetLimitFileInfo(DeviceString, out LimitFileName, out LimitInfo);

                 IsSuccessful = Limit.ParseLimitInfo(LimitInfo, ref LimitDataList, out LimitLabelList, out LimitDataNumList);
                 if(IsSuccessful) IsSuccessful = Limit.CompareAndSaveLimitInfo(LimitFileName, ref LimitLabelList, ref LimitDataNumList);
                 SendMessage(ref BytData, IsSuccessful ? "Acknowledge" : "Error", DesktopDeviceComm.OutActionEnum.Normal);
             }
             catch (Exception ex )
             {
                 IsSuccessful = false;
                 string ErrMsg = ex.Message;
             }
          
             return IsSuccessful;
        }


        /// <summary>
        /// Mirrors the limit handler for DownloadCable, using the Cable parser and saver. It has
        /// the same Acknowledge-or-Error reply and the same silent exception path.
        /// </summary>
        private bool ProcessDownloadCableLibraryFiles(ref byte[] CableDataList, string DeviceString)
        {

            bool IsSuccessful = true;


            byte[] BytData = null;

            string CableFileName = null;
            string CableInfo = null;
            ArrayList  CableLabelList = null;
            ArrayList  CableDataNumList = null;
             

            try
            {

                DeviceMessage.ParseDeviceStringGetCableFileInfo(DeviceString, out CableFileName, out CableInfo);
                IsSuccessful = Cable.ParseCableInfo(CableInfo, ref  CableDataList , out  CableLabelList, out CableDataNumList );
                if (IsSuccessful) IsSuccessful = Cable.CompareAndSaveCableInfo(CableFileName, ref  CableLabelList, ref  CableDataNumList );
                SendMessage(ref BytData, IsSuccessful ? "Acknowledge" : "Error", DesktopDeviceComm.OutActionEnum.Normal);
            }
            catch (Exception ex)
            {
                IsSuccessful = false;
                string ErrMsg = ex.Message;
            }

            return IsSuccessful;
        }


        /// <summary>
        /// Writes the serial number taken from the device string through
        /// Device.WriteDeviceSerialNumber, pauses 200 ms, then replies Acknowledge or Error with an
        /// empty body. Nothing here catches exceptions, so a parse or write failure reaches the
        /// receive loop, which swallows it without replying.
        /// </summary>
        private bool ProcessDownloadSerialNumber(string DeviceString)
        {
            bool IsSuccessful = true;

            string StrSerialNum = null;
            DeviceMessage.ParseDeviceStringGetSerialNumberInfo(DeviceString, out StrSerialNum );


           
            Device Dn = new Device();
             IsSuccessful = Dn.WriteDeviceSerialNumber(StrSerialNum);
            Thread.Sleep(200);

             byte[] DataList = null;
             if (IsSuccessful)
                SendMessage(ref DataList , "Acknowledge", DesktopDeviceComm.OutActionEnum.Normal);
            else
                SendMessage( ref DataList , "Error", DesktopDeviceComm.OutActionEnum.Normal);


            return IsSuccessful;
        }

        /// <summary>
        /// Sets the monitor's enabled flag from the request, but forces it off while an auto test
        /// is in progress. It then swaps the monitor files, reads the file contents into DataList
        /// and sends them under the request's type. Example: a request to enable monitoring during
        /// an auto test still gets the file contents back, but monitoring stays disabled.
        /// </summary>
        private bool ProcessMonitorOutput(string MsgType, bool MonitorEnabled)
        {
            bool IsSuccessful = true;
            
            byte[] DataList = null;

            try
            {
                if (!_DeviceMonitor.IsAutoTestInProgress)
                    _DeviceMonitor.MonitorEnabled = MonitorEnabled;
                else
                    _DeviceMonitor.MonitorEnabled = false;

                _DeviceMonitor.SwapFiles();
                _DeviceMonitor.ReadFile(out DataList);
                IsSuccessful = SendMessage(ref DataList, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception e)
            {
                IsSuccessful = false;
                _DeviceMonitor.SCTMonitorOutput("Session.cs", "ProcessMonitorOutput()", "Exception: " + e.Message);
                _LastErrorMessage = e.Message;
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Echoes the received body back under the same message type.
        /// </summary>
        private bool ProcessMonitorCommunication(string MsgType, ref byte[] BytData)
        {
            bool IsSuccessful = true;

            try
            {
                IsSuccessful = SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
            }
            catch (Exception e)
            {
                IsSuccessful = false;
                _DeviceMonitor.SCTMonitorOutput("Session.cs", "ProcessMonitorOutput()", "Exception: " + e.Message);
                _LastErrorMessage = e.Message;
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Passes the body to ParseStream and, only if that returns true, echoes the original body
        /// back as RequestResponse. The two-argument SendMessage always sends the request-response
        /// flag as false. The return value is false if either parsing or sending fails.
        /// </summary>
        private bool ProcessPutProject(string DeviceString, byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;

            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
            MemoryStream Stream = new MemoryStream(BytData);
            DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
            IsSuccessful = _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);
            if (IsSuccessful)
            {
                IsSuccessful = SendMessage(ref BytData, "RequestResponse");
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Works like ProcessPutProject, for a cable payload.
        /// </summary>
        private bool ProcessPutCableForSpecifiedProject(string DeviceString, byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;

            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
            MemoryStream Stream = new MemoryStream(BytData);
            DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
            IsSuccessful = _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);
            if (IsSuccessful)
            {
                IsSuccessful = SendMessage(ref BytData, "RequestResponse");
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Works like ProcessPutProject, for a test configuration, but ignores the send result. The
        /// return value reports only whether ParseStream succeeded.
        /// </summary>
        private bool ProcessPutTestConfigurationForSpecifiedProject(string DeviceString, byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;
            string DeviceName = null;
            string RevNumber = null;
            int ProjectLocation = 0;
            DeviceMessage.ParseDeviceString(DeviceString, out DeviceName, out RevNumber, out ProjectLocation);
            MemoryStream Stream = new MemoryStream(BytData);
            DesktopDeviceComm.OutActionEnum NextAction = DesktopDeviceComm.OutActionEnum.None;
            IsSuccessful = _DesktopDeviceComm.ParseStream(ref Stream, ref _DeviceCommImplementation, ref NextAction);
            if (IsSuccessful)
            {
                SendMessage(ref BytData, "RequestResponse");
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Answers a connection check with an empty body under the same message type.
        /// </summary>
        private bool ProcessCheckConnection(string MsgType)
        {
            bool IsSuccessful = false;

            byte[] BytData = null;
            IsSuccessful = SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);

            return IsSuccessful;
        }

        /// <summary>
        /// Dispatches USB messages when DeviceType is anything other than "Primary". It handles a
        /// subset of the primary types. GetAllProjectNames gets an empty body instead of a project
        /// list, and any type not listed is ignored without a reply.
        /// </summary>
        public void ProcessSecondaryDeviceMessage(string MsgType, string DeviceString, ref byte[] BytData)
        {
            bool MonitorEnabled = false;
            switch (MsgType)
            {
                case "MonitorOutput":
                    DeviceMessage.ParseDeviceStringGetMonitorInfo(DeviceString, out MonitorEnabled);
                    ProcessMonitorOutput(MsgType, MonitorEnabled);
                    break;
                case "Broadcast":
                    ProcessBroadcast(MsgType);
                    break;
                case "GetAllProjectNames":
                    BytData = null;
                    SendMessage(ref BytData, MsgType, DesktopDeviceComm.OutActionEnum.None);
                    break;
                case "DownloadSecondaryApplication":
                    ProcessDownloadSecondaryApplication(ref BytData);
                    break;
                case "DownloadSerialNumber":
                    ProcessDownloadSerialNumber(DeviceString);
                    break;
            }
        }

        /// <summary>
        /// Dispatches USB messages when DeviceType is exactly "Primary". Besides the project and
        /// connection types the TCP loop handles, it routes monitoring, broadcast, swept results,
        /// downloads, serial numbers and the five LCMD commands. Types not listed are dropped
        /// without a reply. DownloadCable and DownloadLimit go to the library-file handlers, which
        /// split the body into lists.
        /// </summary>
        public void ProcessPrimaryDeviceMessage(string MsgType, string DeviceString, ref byte[] BytData)
        {
            bool MonitorEnabled = false;
            switch (MsgType)
            {
                case "MonitorOutput":
                    DeviceMessage.ParseDeviceStringGetMonitorInfo(DeviceString, out MonitorEnabled);
                    ProcessMonitorOutput(MsgType, MonitorEnabled);
                    break;
                case "MonitorCommunication":
                    ProcessMonitorCommunication(MsgType, ref BytData);
                    break;
                case "Broadcast":
                    ProcessBroadcast(MsgType);
                    break;
                case "GetAllProjectNames":
                    ProcessGetAllProjectNames(ref BytData, MsgType);
                    break;
                case "GetDeviceAndProjectNamess":
                    ProcessGetDeviceAndProjectNames(ref BytData, MsgType);
                    break;
                case "GetSpecifiedProject":
                    ProcessGetSpecifiedProject(DeviceString, MsgType);
                    break;
                case "GetAllCablesForSpecifiedProject":
                    ProcessGetAllCablesForSpecifiedProject(DeviceString, MsgType);
                    break;
                case "GetAllTestConfigurationsForSpecifiedProject":
                    ProcessGetAllTestConfigurationsForSpecifiedProject(DeviceString, MsgType);
                    break;
                case "GetAllCertificationResultsForSpecifiedProject":
                    ProcessGetAllCertificationResultsForSpecifiedProject(DeviceString, MsgType);
                    break;
                case "PutProject":
                    ProcessPutProject(DeviceString, BytData, MsgType);
                    break;
                case "PutCableForSpecifiedProject":
                    ProcessPutCableForSpecifiedProject(DeviceString, BytData, MsgType);
                    break;
                case "PutTestConfigurationForSpecifiedProject":
                    ProcessPutTestConfigurationForSpecifiedProject(DeviceString, BytData, MsgType);
                    break;
                case "CheckConnection":
                    ProcessCheckConnection(MsgType);
                    break;
                case "GetAllSweptResultsForSpecifiedProject":
                    ProcessGetAllSweptResultsForSpecifiedProject(DeviceString, MsgType);
                    break;
                case "DownloadPrimaryApplication":
                    ProcessDownloadPrimaryApplication(ref BytData);
                    break;                 
                case "DownloadSecondaryApplication":
                    ProcessDownloadSecondaryApplication(ref BytData);
                    break;
                case "DownloadCable":
                    ProcessDownloadCableLibraryFiles(ref BytData, DeviceString);
                    break;
                case "DownloadLimit":
                    ProcessDownloadLimitLibraryFiles(ref BytData, DeviceString);
                    break;
                case "DownloadSerialNumber":
                    ProcessDownloadSerialNumber(DeviceString);
                break;
                // These five types share one handler, which switches on the type a second time.
                case "LCMDInitiateAXTTest":
                case "LCMDRequestUploadAXTResult":
                case "LCMDCheckAXTTestStatus":
                case "LCMDExitAXTTest":
                case "LCMDCheckAquisition":
                    ProcessAXTRequestFromLCMD(MsgType, DeviceString, ref BytData);
                    break;
            }
        }

        /// <summary>
        /// Switches again over the LCMD commands. Only the initiate command reads a value from the
        /// device string: the test type.
        /// </summary>
        private void ProcessAXTRequestFromLCMD(string MsgType, string DeviceString, ref byte[] BytData)
        {
            string TestType = null;
            switch (MsgType)
            {
                case "LCMDInitiateAXTTest":
                    DeviceMessage.ParseDeviceStringGetAXTInfo(DeviceString, out TestType);
                    InitiateAXTTest(TestType, ref BytData);
                    break;
                case "LCMDRequestUploadAXTResult":
                    UploadAXTResultToLCMD(MsgType);
                    break;
                case "LCMDCheckAXTTestStatus":
                    ReportAXTTestStatusToLCMD();
                    break;
                case "LCMDExitAXTTest":
                    ExitAXTTest();
                    break;
                case "LCMDCheckAquisition":
                    ReportAXTAquisitionStatusToLCMD();
                    break;
            }
        }

        /// <summary>
        /// Ends the test in the ComServer, tells the peer, then shows the home screen. The reply is
        /// sent after the test has ended and before the screen changes.
        /// </summary>
        private void ExitAXTTest()
        {
            byte[] BytData = null;
            _ComServer.EndAXTTest();
            SendMessage(ref BytData, "SCTExitAXTTest", DesktopDeviceComm.OutActionEnum.None);
            _ComServer.GoHomeScreen();
        }

        /// <summary>
        /// Starts a test of the requested type and blocks, with no timeout, until the ComServer
        /// signals AXTEvent. The event is reset before starting, so a signal left over from an
        /// earlier test cannot release the wait early. Afterwards, TestInProgress sends
        /// SCTAXTTestStart, TestError sends the error code and returns to the home screen, and any
        /// other status sends nothing.
        /// </summary>
        private void InitiateAXTTest(string TestType, ref byte[] BytData)
        {
            byte[] XmlBytData = null;
            _ComServer.AXTEvent.Reset();
            _ComServer.StartAXTTest(TestType);
            _ComServer.AXTEvent.WaitOne();

            if (_ComServer.TestStatus == TestStatusEnum.TestInProgress)
            {
                SendMessage(ref XmlBytData, "SCTAXTTestStart", DesktopDeviceComm.OutActionEnum.None);
            }
            else if (_ComServer.TestStatus == TestStatusEnum.TestError)
            {
                SendAXTErrMsg("SCTAXTTestError", (int)_ComServer.ErrMsg);
                _ComServer.GoHomeScreen();
            }
        }

        /// <summary>
        /// Collects the sweep data and the xml and mdb file and path names from the ComServer and
        /// sends them in one message. The four strings fill the SendMessage parameters that are
        /// named for serial numbers, in the order xml file, xml path, mdb file, mdb path.
        /// </summary>
        private void UploadAXTResultToLCMD(string MsgType)
        {
            byte[] ByteDataList = null;
            string xmlFile = "";
            string xmlPath = "";
            string mdbFile;
            string mdbFilePath;

            _ComServer.GetAXTSweepPairData(out ByteDataList, out xmlFile, out xmlPath, out mdbFile, out mdbFilePath);
            SendMessage(ref ByteDataList, "SCTAXTUploadResult", xmlFile, xmlPath, mdbFile, mdbFilePath);
        }

        /// <summary>
        /// Reads the current acquisition value and sends it in an SCTAquisition message with no
        /// body.
        /// </summary>
        private void ReportAXTAquisitionStatusToLCMD()
        {
            int Acquisition;
            _ComServer.GetAquisition(out Acquisition);
            SendMessageGetSCTAquisition("SCTAquisition", Acquisition);
        }

        /// <summary>
        /// Replies SCTAXTTestEnd, SCTAXTTestInProcess or the error code, depending on TestStatus.
        /// After an error is reported, TestStatus and ErrMsg are both reset to None. None matches
        /// no branch, so the next check sends nothing until a new status is set. Example: status
        /// TestError, one check reports the error, and a second check gets no reply.
        /// </summary>
        private void ReportAXTTestStatusToLCMD()
        {
            byte[] ByteDataList = null;
            string MsgString = ""; ;

            if (_ComServer.TestStatus == TestStatusEnum.TestComplete)
            {
                MsgString = "SCTAXTTestEnd";
                SendMessage(ref ByteDataList, MsgString, DesktopDeviceComm.OutActionEnum.None);
            }
            else if (_ComServer.TestStatus == TestStatusEnum.TestInProgress)
            {
                MsgString = "SCTAXTTestInProcess";
                SendMessage(ref ByteDataList, MsgString, DesktopDeviceComm.OutActionEnum.None);
            }
            else if (_ComServer.TestStatus == TestStatusEnum.TestError)
            {
               MsgString = "SCTAXTTestError";
               SendAXTErrMsg(MsgString, (int)_ComServer.ErrMsg);

               _ComServer.TestStatus = Dalleno.Tornado.Common.ClassLibrary.TestStatusEnum.None;
               _ComServer.ErrMsg = Dalleno.Tornado.Common.ClassLibrary.ErrMsgEnum.None;

            }
        }

        /// <summary>
        /// The USB loop registers this for ComServer.OnAXTTestEnd, so the peer gets SCTAXTTestEnd
        /// whenever the ComServer raises that event.
        /// </summary>
        private void AXTTestEndHandler()
        {
            byte[] ByteDataList = null;
            SendMessage(ref ByteDataList, "SCTAXTTestEnd", DesktopDeviceComm.OutActionEnum.None);
        }

        /// <summary>
        /// Builds a device string holding the message type and acquisition value and frames it with
        /// length 0 and a null body, so the message is the device string alone. A failed send
        /// copies the ComServer's last error and its source into this session.
        /// </summary>
        public bool SendMessageGetSCTAquisition(string MsgType, int Acquisition)
        {
            bool IsSuccessful = false;
            string MsgTypeString;
            byte[] ByteMsgType;

            byte[] BytData = null;
            int DataLength = 0;
            MsgTypeString = DeviceMessage.BuildDeviceStringGetAquisitionInfo(MsgType, Acquisition);
            ByteMsgType = DeviceMessage.CombineIntoByteStream(DataLength, MsgTypeString, ref BytData);

            IsSuccessful = SendOnSessionLink(ref ByteMsgType);
            if (!IsSuccessful)
            {
                _LastErrorMessage = _ComServer.LastErrorMessage;
                _LastErrorMessageSource = _ComServer.LastErrorMessageSource;
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Frames a message whose device string is built from the type and four extra strings.
        /// DataLength is the body length, or 0 when the body is null, and CombineIntoByteStream
        /// receives the body by ref. Failure handling matches the other overloads.
        /// </summary>
        public bool SendMessage(ref byte[] BytData, string MsgType, string PrimaryDeviceSerialNumber, string SecondaryDeviceSerialNumber, string PrimaryAdapterSerialNumber, string SecondaryAdapterSerialNumber) 
        {

            bool IsSuccessful = false;
            string MsgTypeString = DeviceMessage.BuildDeviceStringGetSerialNumberInfo(MsgType, PrimaryDeviceSerialNumber, SecondaryDeviceSerialNumber, PrimaryAdapterSerialNumber , SecondaryAdapterSerialNumber );

            byte[] MsgTypeByte;
            int DataLength;
            if (BytData != null) DataLength= BytData.Length;
            else                 DataLength = 0;

            MsgTypeByte = DeviceMessage.CombineIntoByteStream(DataLength , MsgTypeString, ref BytData);
             
            IsSuccessful = SendOnSessionLink(ref MsgTypeByte);
            if (!IsSuccessful)
            {
                _LastErrorMessage = _ComServer.LastErrorMessage;
                _LastErrorMessageSource = _ComServer.LastErrorMessageSource;
            }

            return IsSuccessful;
        }


        /// <summary>
        /// Main reply path. The request-response flag in the device string is true only for
        /// WaitTwoWayMessage, and every other action, None and Normal included, sends false. The
        /// device string also carries a fixed sender tag and ComServer.DeviceID, so ComServer must
        /// be set before any reply. Example: a 120-byte body sent with action Normal gives
        /// DataLength 120 and a false flag.
        /// </summary>
        public bool SendMessage(ref byte[] BytData, string MsgType, DesktopDeviceComm.OutActionEnum Action)
        {
            bool IsSuccessful = false;

            bool RequestResponse;
            if (Action == DesktopDeviceComm.OutActionEnum.WaitTwoWayMessage)
                RequestResponse = true;
            else
                RequestResponse = false;

            string MsgTypeString = DeviceMessage.BuildDeviceString(MsgType, "SCT-Device", _ComServer.DeviceID, RequestResponse);
            byte[] MsgTypeByte;
            int DataLength;
            if (BytData != null)
                DataLength = BytData.Length;
            else
                DataLength = 0;
            MsgTypeByte = DeviceMessage.CombineIntoByteStream(DataLength, MsgTypeString, ref BytData);
            IsSuccessful = SendOnSessionLink(ref MsgTypeByte);
            if (!IsSuccessful)
            {
                _LastErrorMessage = _ComServer.LastErrorMessage;
                _LastErrorMessageSource = _ComServer.LastErrorMessageSource;
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Matches the three-argument overload with the request-response flag fixed at false. The
        /// Put handlers use it for their RequestResponse echo.
        /// </summary>
        private bool SendMessage(ref byte[] BytData, string MsgType)
        {
            bool IsSuccessful = false;
            string MsgTypeString = DeviceMessage.BuildDeviceString(MsgType, "SCT-Device", _ComServer.DeviceID, false);
            byte[] MsgTypeByte;
            int DataLength;
            if (BytData != null)
                DataLength = BytData.Length;
            else
                DataLength = 0;
            MsgTypeByte = DeviceMessage.CombineIntoByteStream(DataLength, MsgTypeString, ref BytData);
            IsSuccessful = SendOnSessionLink(ref MsgTypeByte);
            if (!IsSuccessful)
            {
                _LastErrorMessage = _ComServer.LastErrorMessage;
                _LastErrorMessageSource = _ComServer.LastErrorMessageSource;
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Sends on the link this session serves: the desktop's TCP connection or the USB port.
        /// </summary>
        private bool SendOnSessionLink(ref byte[] BytStream)
        {
            // A TCP session keeps its client here. The USB session never sets it, so its replies
            // go out on the USB port.
            if (tcpClient != null)
                return _ComServer.SendByEthernet(ref BytStream);
            return _ComServer.SendByUsb(ref BytStream);
        }

        /// <summary>
        /// The USB RunSession overload subscribes this to ComServer.OnSendAXTErrMsg, so the
        /// ComServer can push test errors out through this session.
        /// </summary>
        private bool SendAXTErrMsgEventHandler(string MsgType, int ErrMsg)
        {
            return SendAXTErrMsg(MsgType, ErrMsg);
        }

        /// <summary>
        /// Sends a body-less message whose device string holds the type and an integer error code.
        /// BytData is a null local, so DataLength is 0 on every call.
        /// </summary>
        private bool SendAXTErrMsg(string MsgType, int ErrMsg)
        {
            bool IsSuccessful = false;
            string MsgTypeString;
            byte[] MsgTypeByte;
            byte[] BytData = null;
            int DataLength;
            MsgTypeString = DeviceMessage.BuildDeviceStringGetErrInfo(MsgType, ErrMsg);
            if (BytData != null)
                DataLength = BytData.Length;
            else
                DataLength = 0;
            MsgTypeByte = DeviceMessage.CombineIntoByteStream(DataLength, MsgTypeString, ref BytData);
            IsSuccessful = SendOnSessionLink(ref MsgTypeByte);
            if (!IsSuccessful)
            {
                _LastErrorMessage = _ComServer.LastErrorMessage;
                _LastErrorMessageSource = _ComServer.LastErrorMessageSource;
            }

            return IsSuccessful;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The session server uses this function to start running a session and save all the data
        /// needed by the session.
        /// </summary>
        /// <param name="tcpclient">A TCP client used for communications.</param>
        /// <param name="SessionID">An identifier used by all communication to refer to a session.</param>
        /// <param name="commMessageHandler">The message handler kept by the session.</param>
        /// <param name="commServerNotificationReceiver">An object notified when the session shuts down.</param>
		public void RunSession(ref TcpClient tcpclient, int SessionID, ref ICommMessageHandler commMessageHandler, ref ICommServerNotificationReceiver commServerNotificationReceiver)
		{
			// Stores the client and starts RunSessionProc. It does not set the ComServer, so the
			// ComServer property must already be assigned, or the thread returns at once without
			// reading and without calling ShutdownSession.
			tcpClient = tcpclient;
			this.commMessageHandler = commMessageHandler;
			this.SessionID = SessionID;
            this.commServerNotificationReceive = commServerNotificationReceiver;
			ThreadStart threadListener = new ThreadStart(RunSessionProc);
			ServerSessionThread = new Thread(threadListener);
            ServerSessionThread.Start();
		}

        /// <summary>
        /// USB overload: connects the ComServer's error event to this session and starts
        /// RunSessionProcByUsb. The ComServer comes from the ComServer property, so that property
        /// must be assigned before this call.
        /// </summary>
        public void RunSession(int SessionID, ref ICommMessageHandler commMessageHandler, ref ICommServerNotificationReceiver commServerNotificationReceiver)
        {
            _ComServer = ComServer;
            this.commMessageHandler = commMessageHandler;
            this.SessionID = SessionID;
            this.commServerNotificationReceive = commServerNotificationReceiver;
            _ComServer.OnSendAXTErrMsg += new Dalleno.Tornado.Common.ClassLibrary.SendAXTErrMsgEvent(SendAXTErrMsgEventHandler);
            ThreadStart threadListener = new ThreadStart(RunSessionProcByUsb);
            UsbServerSessionThread = new Thread(threadListener);
            UsbServerSessionThread.Start();
        }

        /// <summary>
        /// This function contains the main body of the new thread. It reads the socket and
        /// dispatches each incoming message. This function is running in a new thread.
        /// </summary>
		private void RunSessionProc()
		{
            string MsgType = null;
            // The reader and writer share the socket's stream. The writer is stored in the
            // ComServer before the first read, and this session writes replies only through
            // ComServer.SendByEthernet.
            networkStream = tcpClient.GetStream();
			BinaryReader binRead = new BinaryReader(networkStream);
            BinaryWriter binWrite = new BinaryWriter(networkStream);
            if (_ComServer != null)
                _ComServer.BinaryWriter = binWrite;
            else
                return;
            // Ends when ShutdownSession clears the flag or the peer closes the connection. Every
            // exception from parsing or from a handler is swallowed, and the loop moves on to the
            // next message.
            while (RunSessionThread)
			{
                try
                {
                    // One message: its total size (the first four bytes, which it includes), then the rest.
                    byte[] SizeBytes = binRead.ReadBytes(4);
                    if (SizeBytes.Length < 4)
                        break;      // the desktop closed the connection
                    // BitConverter reads the prefix in the machine's byte order, and the count
                    // includes the prefix's own four bytes. Math.Max keeps the buffer at least
                    // four bytes long for a zero, negative or too-small size. Example: a prefix of
                    // 20 gives a 20-byte buffer and reads 16 more bytes, while a prefix of 2 gives
                    // 4 bytes and reads nothing more.
                    byte[] TmpByteStream = new byte[Math.Max(4, BitConverter.ToInt32(SizeBytes, 0))];
                    Buffer.BlockCopy(SizeBytes, 0, TmpByteStream, 0, 4);
                    byte[] RestBytes = binRead.ReadBytes(TmpByteStream.Length - 4);
                    // ReadBytes returns fewer bytes than requested if the stream ends, and only
                    // those are copied, leaving the rest of the buffer zero.
                    Buffer.BlockCopy(RestBytes, 0, TmpByteStream, 4, RestBytes.Length);
                    // Set again for every message. The USB loop sets the same property to USB.
                    _DeviceMonitor.ConnectionType = "Ethernet";
                    byte[] BytData;
                    MemoryStream ReceivedStream = new MemoryStream(TmpByteStream);
                    string DeviceString;
                    DeviceMessage.ParseByteStream(ref ReceivedStream, out DeviceString, out BytData);
                    DeviceMessage.ParseDeviceStringGetMsgType(DeviceString, out MsgType);
                    // Over TCP, only the project types and the connection check are handled.
                    // Monitoring, downloads and the LCMD commands reach their handlers only
                    // through the USB dispatchers, and any other type is dropped without a reply.
                    switch (MsgType)
                    {
                        case "GetAllProjectNames":
                            ProcessGetAllProjectNames(ref BytData, MsgType);
                            break;
                        case "GetDeviceAndProjectNamess":
                            ProcessGetDeviceAndProjectNames(ref BytData, MsgType);
                            break;
                        case "GetSpecifiedProject":
                            ProcessGetSpecifiedProject(DeviceString, MsgType);
                            break;
                        case "GetAllCablesForSpecifiedProject":
                            ProcessGetAllCablesForSpecifiedProject(DeviceString, MsgType);
                            break;
                        case "GetAllTestConfigurationsForSpecifiedProject":
                            ProcessGetAllTestConfigurationsForSpecifiedProject(DeviceString, MsgType);
                            break;
                        case "GetAllCertificationResultsForSpecifiedProject":
                            ProcessGetAllCertificationResultsForSpecifiedProject(DeviceString, MsgType);
                            break;
                        case "PutProject":
                            ProcessPutProject(DeviceString, BytData, MsgType);
                            break;
                        case "PutCableForSpecifiedProject":
                            ProcessPutCableForSpecifiedProject(DeviceString, BytData, MsgType);
                            break;
                        case "PutTestConfigurationForSpecifiedProject":
                            ProcessPutTestConfigurationForSpecifiedProject(DeviceString, BytData, MsgType);
                            break;
                        case "CheckConnection":
                            ProcessCheckConnection(MsgType);
                            break;
                    }
                }
                catch (IOException)
                {
                }
                catch (System.Exception)
                {
                }
            }

            // The client is closed here and closed again in ShutdownSession, which then notifies
            // the receiver.
            tcpClient.Close();
            binRead.Close();
            binWrite.Close();

            ShutdownSession();
        }

        /// <summary>
        /// USB receive loop. It subscribes to test-end events, connects, and sets the port's event
        /// mask before the first receive, then waits for messages indefinitely. A message is
        /// dispatched only when the device is connected, no end of session has been requested, and
        /// RunUsbSessionThread is true. Otherwise the loop simply receives again. The EndUSBSession
        /// flag is the only way out, after which ShutdownSession runs.
        /// </summary>
        private void RunSessionProcByUsb()
        {
            MemoryStream DstrmStream = null;
            string MsgType = null;
            string DeviceString;
            byte[] BytData;
            _ComServer.OnAXTTestEnd += new TpComServer.AXTTestEnd(this.AXTTestEndHandler);

            _ComServer.ConnectByUsb();
            _ComServer.SetCommMask();
            while (true)
            {
                try
                {
                    // The return value is ignored. The flags checked next decide whether
                    // DstrmStream is used.
                    _ComServer.ReceiveByUsb(out DstrmStream);

                    if (_ComServer.UsbDeviceConnected)
                    {
                        if (_ComServer.EndUSBSession)
                        {
                            _DeviceMonitor.SCTMonitorOutput("Session.cs", "RunSessionProcByUsb()", "Disconnect request received from LANView");
                            break;    //Jump out of while loop
                        }
                        else
                        {
                            if (_ComServer.RunUsbSessionThread)
                            {
                                _DeviceMonitor.ConnectionType = "USB";
                                DeviceMessage.ParseByteStream(ref DstrmStream, out DeviceString, out BytData);
                                DeviceMessage.ParseDeviceStringGetMsgType(DeviceString, out MsgType);
                                // Example: with DeviceType "Primary", DownloadCable goes to the
                                // cable library handler. With "primary" or an unset type it goes
                                // to the secondary dispatcher, which ignores that type.
                                if (_DeviceType == "Primary")
                                    ProcessPrimaryDeviceMessage(MsgType, DeviceString, ref BytData);
                                else
                                    ProcessSecondaryDeviceMessage(MsgType, DeviceString, ref BytData);

                                // Closed here and again in the finally block, and closing a
                                // MemoryStream twice is harmless.
                                DstrmStream.Close();
                            }
                            else
                                _DeviceMonitor.SCTMonitorOutput("Session.cs", "RunSessionProcByUsb()", "RunUsbSessionThread == false, continue to ReceiveByUsb");
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Also runs after an exception, so the stream from a failed dispatch is
                    // released before the next receive.
                    if (DstrmStream != null)
                        DstrmStream.Close();
                }
            }

            ShutdownSession();
        }

        /// <summary>
        /// This function will be used by the session server to shutdown a session and perform
        /// appropriate clean up.
        /// </summary>
        public void ShutdownSession()
		{
			// Clearing the flag stops the TCP loop at its next check, but the USB loop does not
			// read it. The receiver is given the session ID last, after the client is closed.
			RunSessionThread = false;
			if (tcpClient != null)
				tcpClient.Close();
            commServerNotificationReceive.OnSessionShutdown(SessionID);
		}

        /// <summary>
        /// Read-only view of the ID passed to RunSession. It is 0 until RunSession is called.
        /// </summary>
        public int SessionIdentifier
        {
            get
            {
                return SessionID;
            }
        }

        /// <summary>
        /// Must be set before USB messages arrive, because it selects the primary or secondary
        /// dispatcher for each one.
        /// </summary>
        public string DeviceType
        {
            get  
            {
                return _DeviceType; 
            }
            set  
            {
                _DeviceType = value;
            }
        }

        /// <summary>
        /// Must be assigned before either RunSession overload runs, because both loops and every
        /// reply go through it.
        /// </summary>
        public TpComServer ComServer
        {
            get 
            {
                return _ComServer;
            }
            set 
            {
                _ComServer = value;
            }
        }

        public DeviceMonitor DeviceMonitor
        {
            get 
            {
                return _DeviceMonitor; 
            }
            set 
            {
                _DeviceMonitor = value;
            }
        }

        public ManualResetEvent CommEvent
        {
            get 
            {
                return _CommEvent; 
            }
            set 
            {
                _CommEvent = value;
            }
        }

        #endregion

    }
}
