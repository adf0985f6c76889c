using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using System.IO.Ports;
using System.Collections;
using Dalleno.Tornado.Common.ComServer;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm;
using System.IO;

namespace Dalleno.Tornado.Common.ComServer
{
	/// <summary>
	/// Serves the desktop link over three paths at once: a TCP listener, a serial/USB handle and a
	/// multicast discovery responder. It also relays test-control calls from sessions to the host
	/// through the events below.
	/// </summary>
	public class TpComServer
    // 06 - June .14. Adding correction
        :ICommServerNotificationReceiver
	{
		#region Exposed delegates
        public delegate void CommunicatingWithDesktop(object sender, CommWithDesktopEventArgs e);
        public delegate bool ProcessDataEvent(ref byte[] BytData, ref string DeviceString);
        public delegate void ShowSplashMessageEvent(string Msg);
        public delegate void HideSplashMessageEvent();
        public delegate bool ReadSCTAppData(string ProjectKey, out SCTAppData AppData);
        public delegate bool InitiateAXTTest(string TestType);
        public delegate void AXTTestEnd();
        public delegate bool AXTSweepPairData(out byte[] AXTSweepPairData, out string PrimaryDeviceSerialNumber, out string SecondaryDeviceSerialNumber, out string PrimaryAdapterSerialNumber, out string SecondaryAdapterSerialNumber);
        public delegate bool HomeScreenEvent();
        public delegate bool ExitAXTTest();
        public delegate bool AquisitionEvent(out int Acquisition);
        public delegate void MonitorEvent(int MonitorType, string MonitorData);
        public delegate bool UploadAXTResult();
        #endregion



		#region Public Events
        public event CommunicatingWithDesktop OnCommunicatingWithDesktop; 
        public event InitiateAXTTest OnInitiateAXTTest;
        public event AXTTestEnd OnAXTTestEnd;
        public event AXTSweepPairData OnAXTSweepPairData;
        public event HomeScreenEvent OnHomeScreen;
        public event SendAXTErrMsgEvent OnSendAXTErrMsg;
        public event ExitAXTTest OnExitAXTTest;
        public event AquisitionEvent OnAquisition;
        public event MonitorEvent OnMonitor;
        #endregion


        public ShowSplashMessageEvent ShowSplashMessageBox;
        public HideSplashMessageEvent HideSplashMessageBox;

        #region Private Member Variables



        /// <summary>
        /// Not used by the send paths shown, which chunk at 1500 bytes instead.
        /// </summary>
        const int MAX_BYTES_TO_WRITE = 8192;

        TcpListener tcpListener; 
        
        // Flag to control whether listener thread should be running or not
        // false if we want to stop the thread
        bool RunServerThread;

        // Arraylist containing currently executing sessions
        ArrayList listSessions = new ArrayList();
        /// <summary>
        /// The TCP listener always binds this port. StartServer ignores its ListenPort argument,
        /// and StopServer connects back to this same port to wake the accept loop.
        /// </summary>
        int ServerListenPort = 51907;

        // Thread handler for main server thread
        Thread ServerThread;
        ICommMessageHandler commMessageHandler;
        int CurrentSessionID;

        // Local Port and Remote port for broadcasting / receiving
        // data related to locating this device
        int UdpLocalPort = 11000;
        /// <summary>
        /// Discovery replies go to this port on the multicast group. Requests are received on
        /// UdpLocalPort instead.
        /// </summary>
        int UdpRemotePort = 51907;

        /// <summary>
        /// Multicast group of the discovery messages. A setting, so that a run without the
        /// tester's network can point it at this machine.
        /// </summary>
        string _DiscoveryGroupAddress = "239.255.255.255";

        /// <summary>
        /// Address the TCP listener binds. A setting; empty means the first address the host
        /// name resolves to.
        /// </summary>
        string _ListenAddress = "";

        string lastErrorMessage="";
        string lastErrorMessageSource = "";

        // Flag to control whether broadcast listener thread should exit or not
        bool exitThread;

        public string _ConnectionType="";
        public IntPtr _hDevice = IntPtr.Zero;	// Handle to device, when device is connected by USB

        /// <summary>
        /// Generated once per server instance, so each instance reports a different ID unless the
        /// host assigns one through DeviceID.
        /// </summary>
        private string _DeviceID = Oid.NewOID().OidToShortString();
        private string _DeviceType = "";

        /// <summary>
        /// Held for the host and sessions to read and write. Nothing in this class changes it.
        /// </summary>
        private TestStatusEnum _TestStatus = TestStatusEnum.None;

        private ErrMsgEnum _ErrMsg = ErrMsgEnum.None;

        private IDesktopDeviceCommImplementation _DeviceCommImplementation;

        public string MonitorData = "";

        #endregion


		#region Public Property Accessors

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
        public bool RunUsbSessionThread
        {
            get
            {
                return _RunUsbSessionThread;
            }
            set
            {
                _RunUsbSessionThread = value;
            }
        }

        public bool MoreDataPending
        {
            get
            {
                return _MoreDataPending;
            }
            set
            {
                _MoreDataPending = value;
            }
        }

        public bool UsbDeviceConnected
        {
            get
            {
                return _UsbDeviceConnected;
            }
            set
            {
                _UsbDeviceConnected = value;
            }
        }

        /// <summary>
        /// Used both as a public call and as the last step of StopServer. It clears the connected
        /// flag before closing the handle, so any code that checks _UsbDeviceConnected stops using
        /// the handle.
        /// </summary>
        public void EndUsbSession()
        {
            _UsbDeviceConnected = false;
            _EndUSBSession = true;
            CommServerWrapper.CloseHandle(_hDevice);
        }

        public bool EndUSBSession
        {
            get
            {
                return _EndUSBSession;
            }
            set
            {
                _EndUSBSession = value;
            }
        }

        #endregion

		#region Attributes

        private bool _RunUsbSessionThread;


        private bool _UsbDeviceConnected;
        
        private BinaryWriter _BinaryWriter;

        private bool _MoreDataPending;

        private bool _EndUSBSession;
        

        private DeviceMonitor _DeviceMonitor;


        public IntPtr hDevice
        {
            get { return _hDevice; }
            set { _hDevice = value; }
        }

        /// <summary>
        /// This writer is only used when device is connected via ethernet cable
        /// </summary>
        public BinaryWriter BinaryWriter
        {
            get { return _BinaryWriter; }
            set { _BinaryWriter = value; }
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

        public string LastErrorMessage
        {
            get
            {
                return lastErrorMessage;
            }
        }
        public string ListenAddress
        {
            get { return _ListenAddress; }
            set { _ListenAddress = value; }
        }

        public string DiscoveryGroupAddress
        {
            get { return _DiscoveryGroupAddress; }
            set { _DiscoveryGroupAddress = value; }
        }

        public string LastErrorMessageSource
		{
            get
            {
                return lastErrorMessageSource;
            }
        }

        /// <summary>
        /// String containing unique ID for this tornado project
        /// </summary>
        public string DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }

        /// <summary>
        /// Starts unsignalled and is only exposed here. Whoever signals or resets it owns that
        /// timing.
        /// </summary>
        private ManualResetEvent _AXTEvent = new ManualResetEvent(false);
        public ManualResetEvent AXTEvent
        {
            get
            {
                return _AXTEvent;
            }
            set
            {
                _AXTEvent = value;
            }
        }

        public TestStatusEnum TestStatus
        {
            get
            {
                return _TestStatus;
            }
            set
            {
                _TestStatus = value;
            }
        }

        public ErrMsgEnum ErrMsg
        {
            get
            {
                return _ErrMsg;
            }
            set
            {
                _ErrMsg = value;
            }
        }
 

        #endregion



		/// <summary>
        /// Constructor to initialize Server communicator object
        /// </summary>
        public TpComServer()
		{
		}

        /// <summary>
        /// Unique session ID generator
        /// </summary>
        int GenerateUniqueSessionID()
        {
            // The first ID handed out is 1. Both the TCP accept thread and the USB thread draw
            // from this counter.
            CurrentSessionID++;

            return CurrentSessionID;
        }

        /// <summary>
        /// Method to run Server thread
        /// When a new connection comes in, instantiate a new 
        /// session object and queue data into session queue
        /// </summary>
        void RunServerThreadProc()
        {
            try
            {
                // The loop only sees RunServerThread turn false after AcceptTcpClient returns.
                // StopServer therefore opens a dummy connection to wake it.
                while ( RunServerThread )
                {

                    TcpClient tcpClient = tcpListener.AcceptTcpClient(); // Blocking call

                    // If we are here after processing current events, just break current loop
                    if ( !RunServerThread )
                        break;

                    // New Connecti0n! Create new session to serve this client
                    Session session = new Session(_DeviceCommImplementation);

                    // Add session info into shared list
                    lock ( listSessions )
                    {
                        // Only TCP sessions are added to this list. The USB session is never
                        // added, so shutdown and OnSessionShutdown do not see it.
                        listSessions.Add(session);
                    }

                    // 06 - June .14. Adding correction
                    if (OnCommunicatingWithDesktop != null)
                        OnCommunicatingWithDesktop(this, new CommWithDesktopEventArgs());
                    
                    // 06 - June .14. Adding correction

                    ICommServerNotificationReceiver CommunicatingWithDeviceNotification = this;
                    // Initialize session
                    session.ComServer = this;
                    session.DeviceType = _DeviceType;
                    session.DeviceMonitor = _DeviceMonitor;
                    // RunSession gets its own ID and a back reference to this server. The ID is
                    // later matched in OnSessionShutdown to remove the session.
                    session.RunSession(ref tcpClient, GenerateUniqueSessionID(), ref commMessageHandler, ref CommunicatingWithDeviceNotification);

                    // Based on current loop speed, get some rest to go
                    Thread.Sleep(250);	// milliseconds
                }

                // Shutdown all sessions
                tcpListener.Stop();

                // Stops every session still registered, then empties the list. Sessions that
                // already reported shutdown were removed from the list earlier.
                lock (this)
                {
                    // Go through entire list and make sure they are all shut down
                    for (int tmp = 0; tmp < listSessions.Count; tmp++)
                    {
                        ((Session)listSessions[tmp]).ShutdownSession();
                    }
                    listSessions.Clear();
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine("Critical Error in Server thread detected!");
                string CriticalError = exp.Message;
            }
        }


        /// <summary>
        /// Method to run the USB session
        /// Instantiates a session object that serves the device connected by USB
        /// </summary>
        void RunServerThreadProcByUsb()
        {
            // Runs once on its own thread. RunSession is expected to hold this thread for the
            // whole USB session, since nothing here loops.
            try
            {
                // New Connecti0n! Create new session to serve this client
                Session session = new Session(_DeviceCommImplementation);
                session.DeviceMonitor = _DeviceMonitor;
                // 06 - June .14. Adding correction
                if (OnCommunicatingWithDesktop != null)
                    OnCommunicatingWithDesktop(this, new CommWithDesktopEventArgs());
                
                // 06 - June .14. Adding correction
                ICommServerNotificationReceiver CommunicatingWithDeviceNotification = this;
                // Initialize session
                session.ComServer = this;
                session.DeviceType = _DeviceType;
                session.RunSession( GenerateUniqueSessionID(), ref commMessageHandler, ref CommunicatingWithDeviceNotification);
            }
            catch (Exception exp)
            {
                Console.WriteLine("Critical Error in Server thread detected! - "+exp.Message);
            }
        }

        /// <summary>
        /// Session shut down notification
        /// When every session is being shut down, this method is called
        /// </summary>
        bool ICommServerNotificationReceiver.OnSessionShutdown(int SessionID)
        {
            // Removes only the first entry with a matching ID. An unknown ID, such as one from the
            // USB session, leaves the list unchanged. It always returns true.
            lock (listSessions)
            {
                for (int tmp = 0; tmp < listSessions.Count; tmp++)
                {
                    if (((Session)listSessions[tmp]).SessionIdentifier == SessionID)
                    {
                        listSessions.RemoveAt(tmp);
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Initialize tcpip server socket
        /// </summary>
        bool InitializeAndStartSocketListener()
        {

            bool bRetVal = false;

            IPAddress localAddr;
            string LocalHostIPAddress;


            // Binds to the ListenAddress setting, or when it is empty to the first address the
            // host name resolves to. Clients reaching the device on any other local address are
            // not accepted.
            IPHostEntry MyHost = Dns.GetHostEntry(Dns.GetHostName());
            LocalHostIPAddress = (_ListenAddress != "") ? _ListenAddress : MyHost.AddressList[0].ToString();

            localAddr = IPAddress.Parse(LocalHostIPAddress);

            try
            {
                tcpListener = new TcpListener(localAddr, ServerListenPort);        	// create the TcpListener
                // A SocketException here, for example when the port is already in use, is recorded
                // in lastErrorMessage and reported as false instead of being thrown.
                tcpListener.Start();                                                // start listening to client

                bRetVal = true;
            }
            catch (SocketException exp)
            {
                lastErrorMessage = exp.Message;
                lastErrorMessageSource = "TpComServer.InitializeAndStartSocketListener()";
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Public method to start Server communicator
        /// 
        /// Parameters :
        ///		ListenPort = Not used; the server listens on its own fixed port
        ///		MaximumConnections = Not used at all. Just leave for the sake of compatibility
        /// </summary>
        public bool StartServer(uint ListentPort, int MaximumConnections,ref ICommMessageHandler commMessageHandler,IDesktopDeviceCommImplementation DeviceCommImplementation)
        {

            bool bRetVal = false;

            try
            {
                _DeviceCommImplementation = DeviceCommImplementation;

                this.commMessageHandler = commMessageHandler;

                // Open Server socket first and start listening thread
                if (InitializeAndStartSocketListener())
                {
                    // Set flag to true to indicate server thread is now running
                    RunServerThread = true;

                    // Create new thread that listens to client connections
                    ThreadStart threadStarter = new ThreadStart(RunServerThreadProc);
                    // ServerThread is overwritten by the USB thread below, so afterwards it refers
                    // only to the last thread started.
                    ServerThread = new Thread(threadStarter);
                    ServerThread.Priority = ThreadPriority.BelowNormal;
                    ServerThread.Start();
                }
                // Create new thread that listens to Desktop broadcast messages
                WaitBroadcastFromClient();

                ThreadStart threadStarter2 = new ThreadStart(RunServerThreadProcByUsb);
                ServerThread = new Thread(threadStarter2);
                ServerThread.Priority = ThreadPriority.BelowNormal;
                ServerThread.Start();

                bRetVal = true;
            }
            catch (Exception exp)
            {
                bRetVal = false;
                string ExceptionStr = exp.Message;
            }

            return bRetVal;
        }




        /// <summary>
        /// Public method to start Server communicator
        /// Parameters :
		///		ListenPort = Not used; the server listens on its own fixed port
        ///		MaximumConnections = Not used at all. Just leave for the sake of compatibility
        /// </summary>
		public bool StartServer(uint ListentPort, int MaximumConnections)
		{
			bool bRetVal = false;

			try
			{
				// Open Server socket first and start listening thread
                if ( InitializeAndStartSocketListener() )
                {
                    // Set flag to true to indicate server thread is now running
                    RunServerThread = true;

                    // Create new thread that listens to client connections
                    ThreadStart threadStarter = new ThreadStart(RunServerThreadProc);
                    ServerThread = new Thread(threadStarter);
                    ServerThread.Priority = ThreadPriority.BelowNormal;
					ServerThread.Start();
				}

				// Create new thread that listens to Desktop broadcast messages
				WaitBroadcastFromClient();

                ThreadStart threadStarter2 = new ThreadStart(RunServerThreadProcByUsb);
                ServerThread = new Thread(threadStarter2);
                ServerThread.Priority = ThreadPriority.BelowNormal;
                ServerThread.Start();

                bRetVal = true; 
			}
			catch (Exception exp)
			{
                bRetVal = false;
                string ExceptionStr = exp.Message;
			}

			return bRetVal;
		}



		/// <summary>
		/// Public method to stop Server communicator
		/// </summary>
        public void StopServer()
        {
            // Broadcast exit thread, because it's blocked by Recieve() call

            byte[] byBroadCastData = Encoding.ASCII.GetBytes("Exit broadcast thread");


            // We have to shutdown broadcast socket first
            // before we shutdown main server thread, or else broadcast thread blocks
            // the execution and doesn't proceed to read data from socket which broadcast thread 
            // reads from.
            RunServerThread = false;
            // The connection exists only to release AcceptTcpClient. It is never read from or
            // written to.
            TcpClient tcpclnt = new TcpClient(((IPEndPoint)tcpListener.LocalEndpoint).Address.ToString(), ServerListenPort);

            // The flag must be set before the datagram below is sent. Otherwise the woken Receive
            // would answer it as an ordinary discovery request.
            exitThread = true;
            byBroadCastData = Encoding.ASCII.GetBytes("DeviceInfo");
            UdpClient udpClnt = new UdpClient();
            IPAddress GroupAddr = IPAddress.Parse(_DiscoveryGroupAddress);
            // Automatically generate remote endpoint and local endpoint
            IPEndPoint remote2 = new IPEndPoint(GroupAddr, UdpLocalPort);
            udpClnt.Send(byBroadCastData, byBroadCastData.Length, remote2); // Can't broadcast
            udpClnt.Close();

            // After broadcast socket is all closed, then finally terminate main thread
 
            EndUsbSession();

        }

        /// <summary>
        /// Host class should call SendByEthernet(), passing ref to byte array to send.
        /// </summary>
        /// <param name="BytStream"> Byte array to send. Passed in by ref to minimize overheads. </param>
        /// <returns> True if operation is successful </returns>
        public bool SendByEthernet(ref byte[] BytStream)
        {
            bool bRetVal = false;
            IntPtr nullPtr = IntPtr.Zero;
            int Bytes2Read;
            int usLen;
            int TxfrSize = 1500;	// Originally, 2048 from standard data transfer size

            // Only valid for an ethernet session that has set BinaryWriter. Without one, nothing
            // is sent and the result is false.
            if (_BinaryWriter == null)
                return false;

            try
            {

                usLen = BytStream.Length;

                // Payloads up to 1500 bytes go out in one write. Larger ones are split into
                // 1500-byte writes with a shorter last write. For example, 3200 bytes are sent as
                // 1500, 1500 and 200. Exactly 3000 bytes are sent as 1500 and 1500.
                if (usLen > TxfrSize)
                    // We are sending DCRM bulk transfer which usually takes more than 2048
                    // See DCRMDataManager.cs for detail, so break down the block 
                    // into smaller ones.
                {
                    int RemainingBytes2Transfer;
                    MemoryStream	MemStrm = new MemoryStream(BytStream);
                    byte[] bytTmp;
                    byte[] byt;
                    BinaryReader reader = new BinaryReader(MemStrm);

                    do
                    {
                        // Calculate remaining bytes to send
                        RemainingBytes2Transfer = usLen - TxfrSize;

                        // Check if remaining bytes is less than or equal to zero because 
                        // we are looping while remaining bytes is larger than zero
                        // We have to check against zero because of last block transfer
                        if (RemainingBytes2Transfer <= 0)
                            Bytes2Read = usLen;
                        else
                        {
                            // Sending size is greater than remaining bytes to send
                            Bytes2Read = TxfrSize;
                            // Update how many remaining bytes to send
                            usLen = usLen - TxfrSize;

                        }

                        // Read the next block of at most TxfrSize bytes
                        bytTmp = reader.ReadBytes(Bytes2Read);

                        // This step should be IMPORTANT as we want byte array size two match size to send
                        byt = (byte[])bytTmp.Clone();
                        _BinaryWriter.Write(byt);
                        // Flushing after each chunk pushes every chunk out separately instead of
                        // letting the writer merge them.
                        _BinaryWriter.Flush();
                    }
                    while (RemainingBytes2Transfer > 0);

                    reader.Close();
                }
                else
                {
                    Bytes2Read = usLen;

                    _BinaryWriter.Write(BytStream);
                    _BinaryWriter.Flush();
                }

                bRetVal = true;
            }
            catch (Exception exp)
            {
                // Any write failure stops the send partway through. Chunks already flushed stay
                // sent, and false is returned.
                lastErrorMessage = exp.Message;
            }
            return bRetVal;
        }
        /// <summary>
        /// Calling this while already connected returns true without reopening. The port name is
        /// fixed here.
        /// </summary>
        public bool ConnectByUsb()
        {
            bool bRetVal = true;
            IntPtr nullPtr = IntPtr.Zero;

            if (_UsbDeviceConnected)
            {
                return true;
            }

            _hDevice = CommServerWrapper.CreateFile("COM5:",
                                                     CommServerWrapper.GENERIC_READ | CommServerWrapper.GENERIC_WRITE,
                                                     3,		// shared read and write access
                                                     nullPtr,	// default security attributes
                                                     CommServerWrapper.OPEN_EXISTING,
                                                     0,		// non overlapped I/O
                                                     nullPtr);	// odd, but it must be 0

            // -1 is the invalid-handle value returned by CreateFile. The handle is still stored in
            // _hDevice, and later calls compare against -1.
            if ( (int)_hDevice == -1 )
            {
                bRetVal = false;
                _UsbDeviceConnected = false;
                _DeviceMonitor.SCTMonitorOutput("TpComServer.cs", "ConnectByUsb()", "ConnectByUsb() failed.");

            }
            else
            {
                _DeviceMonitor.SCTMonitorOutput("TpComServer.cs", "ConnectByUsb()", "ConnectByUsb() is successful.");
                _UsbDeviceConnected = true;
            }

            return bRetVal;
        }

        public bool DisconnectByUsb()
        {
            bool bRetVal = false;

            try
            {
                // A handle of -1 from a failed open, or 0 from never opening, is not closed.
                // Either way the connected flag is cleared below.
                if ((int)_hDevice != -1 && (int)_hDevice != 0)
                {
                    bRetVal = CommServerWrapper.CloseHandle(_hDevice);
                    if (bRetVal)
                    {
                        _DeviceMonitor.SCTMonitorOutput("TpComServer.cs", "DisconnectByUsb()", "DisconnectByUsb() is successful.");
                    }
                }
            }
            catch (Exception exp)
            {
                lastErrorMessage = exp.Message;
            }

            _UsbDeviceConnected = false;
            return bRetVal;
        }

        public bool SendByUsb(ref byte[] BytStream)
        {
            bool bRetVal = false;
            int BytesSent = 0;
            IntPtr nullPtr = IntPtr.Zero;
            uint errorcode;
            IntPtr InBuffer;
            int usLen;
            int Bytes2Read;
            int TxfrSize = 1500;	// Originally, 2048 from standard data transfer size

            try
            {
                if ((int)_hDevice != -1)
                {
                    usLen = BytStream.Length;

                    // Chunking works the same way as in SendByEthernet: 1500-byte writes and a
                    // shorter last one.
                    if (usLen > TxfrSize)
                        // We are sending DCRM bulk transfer which usually takes more than 2048
                        // See DCRMDataManager.cs for detail, so break down the block 
                        // into smaller ones.
                    {
                        int RemainingBytes2Transfer;
                        MemoryStream MemStrm = new MemoryStream(BytStream);
                        byte[] bytTmp;
                        BinaryReader reader = new BinaryReader(MemStrm);

                        do
                        {
                            // Calculate remaining bytes to send
                            RemainingBytes2Transfer = usLen - TxfrSize;

                            // Check if remaining bytes is less than or equal to zero because 
                            // we are looping while remaining bytes is larger than zero
                            // We have to check against zero because of last block transfer
                            if (RemainingBytes2Transfer <= 0)
                                Bytes2Read = usLen;
                            else
                            {
                                // Sending size is greater than remaining bytes to send
                                Bytes2Read = TxfrSize;
                                // Update how many remaining bytes to send
                                usLen = usLen - TxfrSize;

                            }

                            // Read the next block of at most TxfrSize bytes
                            bytTmp = reader.ReadBytes(Bytes2Read);

                            // Copy byte array to unmanaged heap which is going to be dumped out usb port
                            InBuffer = CommServerWrapper.LocalAlloc(Bytes2Read);
                            System.Runtime.InteropServices.Marshal.Copy(bytTmp, 0, InBuffer, Bytes2Read);

                            // bRetVal holds only the result of the latest chunk. An earlier failed
                            // chunk is overwritten when a later chunk succeeds.
                            bRetVal = CommServerWrapper.WriteFile(_hDevice,
                                            InBuffer,
                                            Bytes2Read,
                                            ref BytesSent,
                                            nullPtr);

                            CommServerWrapper.LocalFree(InBuffer);
                            InBuffer = IntPtr.Zero;
                        }
                        while (RemainingBytes2Transfer > 0);

                        reader.Close();

                    }
                    else
                    {
                        // Data to send is less than or equal to TxfrSize

                        Bytes2Read = usLen;

                        // Copy byte array to unmanaged heap which is going to be dumped out usb port
                        InBuffer = CommServerWrapper.LocalAlloc(Bytes2Read);
                        System.Runtime.InteropServices.Marshal.Copy(BytStream, 0, InBuffer, Bytes2Read);
                        bRetVal = CommServerWrapper.WriteFile(_hDevice,
                                        InBuffer,
                                        Bytes2Read,
                                        ref BytesSent,
                                        nullPtr);
                        CommServerWrapper.LocalFree(InBuffer);
                        InBuffer = IntPtr.Zero;
                    }

                    // The error is recorded only from the outcome of the final write.
                    if (bRetVal == false)
                    {
                        errorcode = CommServerWrapper.GetLastError();
                        lastErrorMessage = "WriteFile() generates error. Error Code: " + errorcode.ToString();
                        lastErrorMessageSource = "BroadcastByUsbWithoutActiveSync()";
                    }

                }
            }
            catch (Exception exp)
            {
                string SendByUsb = exp.Message;
            }
            return bRetVal;
        }


        /// <summary>
        /// Sends a 4-byte all-zero block over USB. ReceiveByUsb sends it before each follow-up
        /// chunk, so the sender is paced one chunk at a time. iAckSize is reused to receive the
        /// byte count written.
        /// </summary>
        bool Acknowledge()
        {
            int iAckSize = 4;
            byte[] bytAck;
            IntPtr InBuffer = IntPtr.Zero;
            IntPtr nullPtr = IntPtr.Zero;

            bytAck = new byte[iAckSize];
            InBuffer = CommServerWrapper.LocalAlloc(iAckSize);
            Marshal.Copy(bytAck, 0, InBuffer, bytAck.Length);

            bool retval = CommServerWrapper.WriteFile(_hDevice,
                                                       InBuffer,
                                                       bytAck.Length,
                                                       ref iAckSize,
                                                       nullPtr);

            CommServerWrapper.LocalFree(InBuffer);
            InBuffer = IntPtr.Zero;

            return retval;
           
        }


        /// <summary>
        /// Reads one whole message. The first read of up to 1500 bytes holds a header with the
        /// total size. Further reads fill in the rest, each preceded by an acknowledge. MemStream
        /// stays null unless data arrived.
        /// </summary>
        public bool ReceiveByUsb(out MemoryStream MemStream)
        {
            bool bRetVal = true;
            IntPtr InBuffer = IntPtr.Zero;
            IntPtr nullPtr = IntPtr.Zero;

            int dwRead = 0;
            int ReadSize;
            uint dwStatus = 0;
            int DataSize = 0;
            MemoryStream MemStrmAssembly = null;
            byte[] byMessage = null;
            int UsbReadRemainingBytes;				// Remaining bytes to read for USB
            int UsbReceiveSize = 1500;	// Data transfer size per read


            // Setting this here marks the USB session as active whenever a receive starts.
            RunUsbSessionThread = true;

            MemStream = null;

                ReadSize = 1500;    // First, read the first packet which contains total data size to receive 

            try
            {
                InBuffer = CommServerWrapper.LocalAlloc(ReadSize);

                // Wait until any data is available
                CommServerWrapper.WaitCommEvent(_hDevice, ref dwStatus, 0);
                if (!_UsbDeviceConnected || dwStatus == 0)
                {
                    lastErrorMessage = " Either usb device is disconnected or WaitCoomEvent() return 0 for ulStatus";
                    return false;
                }

                // Re-arms the event mask after every wait so the next WaitCommEvent still reports
                // received characters and errors.
                CommServerWrapper.SetCommMask(_hDevice, 0x81);	// EV_RXCHAR | EV_ERR

                if ((dwStatus & CommServerWrapper.EV_RXCHAR) > 0) // Data available
                {
                    // First, read the first 1500 bytes because the first packet has 4 bytes of data size
                    // which is total size transfered
                    bRetVal = CommServerWrapper.ReadFile(_hDevice, InBuffer, ReadSize, ref dwRead, nullPtr );
                    if (!bRetVal || dwRead == 0)
                    {
                        CommServerWrapper.LocalFree(InBuffer);
                        InBuffer = IntPtr.Zero;

                        return false;
                    }

                    byMessage = new byte[dwRead];
                    Marshal.Copy(InBuffer, byMessage, 0, dwRead);
                    CommServerWrapper.LocalFree(InBuffer);
                    InBuffer = IntPtr.Zero;


                    // Get data in array byte
                    MemStrmAssembly = new System.IO.MemoryStream(byMessage);

                    // Get the toal data size from DeviceMessage header
                    DeviceMessage.ParseByteStream(ref MemStrmAssembly, out DataSize);

                    if (DataSize < 0)
                    {
                        lastErrorMessage = "Invalid data size in received message header: " + DataSize.ToString();
                        return false;
                    }


                    // Now, we are gating the total size of remaining transfer
                    // First, we received 1500 byte at the beginning so we are going to 
                    // discount that much
                    UsbReadRemainingBytes =  DataSize - dwRead;


                    // Create new memory stream that grows as data arrives so as to accomodate all data
                    MemStrmAssembly = new MemoryStream();
                    // Copy the bytes we've read
                    MemStrmAssembly.Write(byMessage, 0, byMessage.Length);


                    // Repeat while remaining bytes to receive is greater than 0
                    while ( UsbReadRemainingBytes > 0 )
                    {
                        // The acknowledge asks the sender for the next chunk. It goes out before
                        // waiting, so the sender is never left waiting for permission.
                        Acknowledge();

                        int RemainingBytes2Transfer = UsbReadRemainingBytes - UsbReceiveSize;
                        // First, check if remaining bytes is less than or equal to zero because 
                        // we are looping while remaing bytes is larger than zero
                        // We have to check against zero because of last block transfer
                        if (RemainingBytes2Transfer <= 0)
                        {
                            ReadSize = UsbReadRemainingBytes;
                        }
                        else
                        {
                            // Receiving size is greater than remaining bytes to receive
                            ReadSize = UsbReceiveSize;
                        }

                        CommServerWrapper.WaitCommEvent(_hDevice, ref dwStatus, 0);
                        if (!_UsbDeviceConnected || dwStatus == 0)
                        {
                            lastErrorMessage = " Either usb device is disconnected or WaitCoomEvent() return 0 for ulStatus";
                            return false;
                        }

                        CommServerWrapper.SetCommMask(_hDevice, 0x81);	// EV_RXCHAR | EV_ERR

                        if ((dwStatus & CommServerWrapper.EV_RXCHAR) <= 0) // No data available
                        {
                            return false;
                        }

                        // Alocate unmanaged heap to receive data read
                        InBuffer = CommServerWrapper.LocalAlloc(ReadSize);
                        // Read data
                        bRetVal = CommServerWrapper.ReadFile(_hDevice, InBuffer, ReadSize, ref dwRead, nullPtr );
                        if (!bRetVal || dwRead == 0)
                        {
                            CommServerWrapper.LocalFree(InBuffer);
                            InBuffer = IntPtr.Zero;

                            // If bRetVal is true and no byte has read, then exit loop (This is the case of receiving 
                            // last chunck of data when size is exactly multiple of UsbReceiveSize )
                            if (bRetVal && dwRead == 0)
                            {
                                bRetVal = true;
                                break;
                            }
                            return false;
                        }
                        byMessage = new byte[dwRead];
                        Marshal.Copy(InBuffer, byMessage, 0, dwRead);

                        // Copy to memory stream together with previously read bytes
                        MemStrmAssembly.Write(byMessage, 0, byMessage.Length);		// Write received data into Memory stream

                        CommServerWrapper.LocalFree(InBuffer);
                        InBuffer = IntPtr.Zero;

                        // Subtracts the bytes actually read, which may be fewer than requested. A
                        // short read just leads to another pass.
                        UsbReadRemainingBytes = UsbReadRemainingBytes - dwRead;
                    }

                    bRetVal = true;

                    MemStream = MemStrmAssembly;

                }	// if ( (dwStatus & EV_RXCHAR) > 0 )
           }
            catch (Exception exp)
            {
                // An exception leaves MemStream null and the result false.
                bRetVal = false;
                string ReceiveExPachMessage = exp.Message;
            }
            return bRetVal;

            }
        #region PInvoke methods


        public bool GetDiskFreeSpaceEx(string DirectoryName, ref long lFreeBytesAvailableToCaller,
                                        ref long lTotalNumberOfBytes, ref long lTotalNumberOfFreeBytes)
        {
            bool bRetVal = CommServerWrapper.GetDiskFreeSpaceEx(DirectoryName, ref lFreeBytesAvailableToCaller,
                                                                ref lTotalNumberOfBytes, ref lTotalNumberOfFreeBytes);
            return bRetVal;
        }

        public void SetCommMask()
        {
            // 0x81 combines EV_RXCHAR and EV_ERR, the same mask ReceiveByUsb sets after each wait.
            CommServerWrapper.SetCommMask(_hDevice, 0x81);	// EV_RXCHAR | EV_ERR
        }


        private bool HalGetSCTUsbDeviceEventHandle(ref IntPtr SCTEventsHandle)
        {
            bool result;
            IntPtr nullPtr = IntPtr.Zero;
            uint bytes = 0;

            // The output size is 4 bytes, which matches a handle only on a 32-bit process.
            result = CommServerWrapper.KernelIoControl(
                CommServerWrapper.IOCTL_GET_SCT_EVENT_HANDLE(),
                nullPtr,
                0,
                ref SCTEventsHandle,
                4,
                ref bytes);

            return result;

        }


        private bool HalGetSCTEvents(ref CommServerWrapper.SctEventMsg SCTEvents)
        {
            bool result;
            uint bytes = 0;
            IntPtr nullPtr = IntPtr.Zero;
            IntPtr SCTEventStructPtr = Marshal.AllocHGlobal(Marshal.SizeOf(SCTEvents));

            result = CommServerWrapper.KernelIoControl(
                CommServerWrapper.IOCTL_GET_SCT_EVENTS(),
                nullPtr,
                0,
                SCTEventStructPtr,
                (uint)Marshal.SizeOf(SCTEvents),
                ref bytes);

            Marshal.PtrToStructure(SCTEventStructPtr, SCTEvents);
            Marshal.FreeHGlobal(SCTEventStructPtr);


            return result;

        }

        private bool DeviceAttachAndDetachThread()
        {
            IntPtr m_SCTEventsHandle = IntPtr.Zero;

            CommServerWrapper.SctEventMsg m_SCTEvent = new CommServerWrapper.SctEventMsg();

            HalGetSCTUsbDeviceEventHandle(ref m_SCTEventsHandle);


            int iTmp = m_SCTEventsHandle.ToInt32();

            // This loop never exits, so the method never returns a value.
            while (true)
            {

                uint wresult = CommServerWrapper.WaitForSingleObject(m_SCTEventsHandle, CommServerWrapper.INFINITE);

                // On an infinite wait, WAIT_TIMEOUT does not occur. Only a signalled event
                // triggers a fetch of the event data.
                if (wresult == CommServerWrapper.WAIT_OBJECT_0)
                {
                    HalGetSCTEvents(ref m_SCTEvent);
                }
                else if (wresult == CommServerWrapper.WAIT_TIMEOUT)
                {
                    continue;
                }
                else if (wresult == CommServerWrapper.WAIT_FAILED)
                {
                }

            }	// while ( ... )
        }



        #endregion

        #region Helpers private methods
        /// <summary>
        /// Sends one datagram to the multicast group on UdpRemotePort. The socket is closed only on
        /// success, and a send error is kept in lastErrorMessage.
        /// </summary>
        bool StartBroadcastByEthernet(string Message)
        {
            IntPtr nullPtr = IntPtr.Zero;
            IPEndPoint remote2;
            byte[] byte_Msg;
            UdpClient udpClnt;
            IPAddress GroupAddr;

            bool bRetVal = false;

            // Encode message that is going to send out
            byte_Msg = Encoding.ASCII.GetBytes(Message);

            // Send the message to the multicast group on the remote port
            // Set up socket comm
            udpClnt = new UdpClient();
            GroupAddr = IPAddress.Parse(_DiscoveryGroupAddress);
            // Automatically generate remote endpoint and local endpoint
            remote2 = new IPEndPoint(GroupAddr, UdpRemotePort);
            try
            {
                udpClnt.Send(byte_Msg, byte_Msg.Length, remote2); // Can't broadcast
                udpClnt.Close();

                bRetVal = true;
            }
            catch (Exception exp)
            {
                lastErrorMessage = exp.Message;
                bRetVal = false;
            }

            return bRetVal;
        }


        /// <summary>
        /// Returns as soon as the thread starts. Errors inside the thread show up later in
        /// lastErrorMessage, not in this result.
        /// </summary>
        bool WaitBroadcastFromClient()
        {
            IntPtr nullPtr = IntPtr.Zero;
            bool bRetVal = false;

            try
            {
                // Listen to Broadcast message from client apps that look for 
                // this hardware device
                ThreadStart threadStarter = new ThreadStart(WaitBroadcastThreadProc);
                Thread broadcastThread = new Thread(threadStarter);
                broadcastThread.Priority = ThreadPriority.BelowNormal;
                broadcastThread.Start();

                bRetVal = true;

            }
            catch (Exception exp)
            {
                lastErrorMessage = exp.Message;
                bRetVal = false;
            }

            return bRetVal;
        }

        void WaitBroadcastThreadProc()
        {
            IntPtr nullPtr = IntPtr.Zero;
            IPEndPoint remote;
            UdpClient udpClnt;
            IPAddress GroupAddr;
            string strSendData = "";

            try
            {
                udpClnt = new UdpClient(UdpLocalPort);	// Setup port number 11000 for temp PC UI
                GroupAddr = IPAddress.Parse(_DiscoveryGroupAddress);
                // Joins with TTL 100 so the group membership covers routed segments and not just
                // the local link.
                udpClnt.JoinMulticastGroup(GroupAddr, 100);

                // Automatically generate remote endpoint and local endpoint
                remote = new IPEndPoint(GroupAddr, UdpLocalPort);	// Port 11000

                while (true)
                {
                    // Wait UDP message here
                    udpClnt.Receive(ref remote);

                    // Break out of local thread loop (Called when Server is being shut down)
                    if (exitThread)
                        break;

                    StartBroadcastByEthernet(strSendData);

                }	// while ( ... )
            }
            catch (Exception exp)
            {
                lastErrorMessage = exp.Message;
                lastErrorMessageSource = "TpComServer.WaitBroadcastThreadProc()";
            }
        }
        #endregion

        // This method calls end of AXT test
        public void EndAXTTest()
        {
            if (OnExitAXTTest != null)
                OnExitAXTTest();


        }

        public void StartAXTTest(string TestType)
        {
            if (OnInitiateAXTTest != null)
                OnInitiateAXTTest(TestType);
        }


        public void SendAXTErrMsg(string MsgType, int ErrMsg)
        {
            if (OnSendAXTErrMsg != null)
                OnSendAXTErrMsg(MsgType, ErrMsg);
        }


        public void AXTTestFinished()
        {
            // Signal test finish event to Desktop code
            if (OnAXTTestEnd != null)
                OnAXTTestEnd();
        }

        /// <summary>
        /// The outputs start as null and empty strings, so callers get defined values even when no
        /// handler is attached.
        /// </summary>
        public void GetAXTSweepPairData(out byte[] AXTSweepPairData, out string PrimaryDeviceSerialNumber, out string SecondaryDeviceSerialNumber, out string PrimaryAdapterSerialNumber
            , out string SecondaryAdapterSerialNumber)
        {
            AXTSweepPairData = null;
            PrimaryDeviceSerialNumber = "";
            SecondaryDeviceSerialNumber = "";
            PrimaryAdapterSerialNumber = "";
            SecondaryAdapterSerialNumber = "";


            if (OnAXTSweepPairData != null)
                OnAXTSweepPairData(out AXTSweepPairData, out PrimaryDeviceSerialNumber, out SecondaryDeviceSerialNumber, out PrimaryAdapterSerialNumber
                    , out SecondaryAdapterSerialNumber);
        }

        public void GoHomeScreen()
        {
            if (OnHomeScreen != null)
                OnHomeScreen();

        }

        public void GetAquisition( out int Aquisition)
        {
            // -1 is what the caller gets when no handler is attached.
            Aquisition = -1;
            if (OnAquisition != null)
                OnAquisition(out Aquisition);
        }

        public void Monitor(int MonitorType, string MonitorData)
        {
            if (OnMonitor != null)
                OnMonitor(MonitorType, MonitorData);
        }
    }

  
    

     #region Event arguments for communicating with desktop event
    public class CommWithDesktopEventArgs : System.EventArgs
    {
        public CommWithDesktopEventArgs()
            : base()
        {
        }
    }
    #endregion
    


}
