using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.IO;
using ZallaRel;
using System.Runtime.InteropServices;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ComClient
{
	/// <summary>
	/// Client for one instrument over Ethernet (TCP, with UDP multicast discovery) or USB.
	/// _ConnectionType selects which path the listener thread acts on.
	/// </summary>
	public class TpComClient
	{
		//
		// Events which will fire when something occurrs
		//
		public delegate void DeviceEvent (String COMMAddress, String DeviceName, String DeviceID);
		/// <summary>
		/// Handlers get the payload and device string parsed from one complete received message.
		/// Both are passed by ref, so a handler may replace them.
		/// </summary>
		public delegate bool ProcessDataEvent(ref byte[] BytData, ref String DeviceString);
        public delegate void ShowSplashWindowEvent(String Msg);
        public delegate void HideSplashWindowEvent();
        public delegate bool MonitorOpenEvent();
        public delegate void GetMsgTypeEvent(out String MsgType);
        public delegate void LANViewSimpleLoggingOutputEvent(String FileName, String LogInfo);
		public event DeviceEvent OnDeviceEvent;
		public event ProcessDataEvent OnProcessDataEvent;
        public event LANViewMonitorOutputEvent OnLANViewMonitorOutputEvent;
        public event MonitorOpenEvent OnMonitorOpenEvent;
        public event LANViewSimpleLoggingOutputEvent OnLANViewSimpleLoggingOutputEvent;
		
		/// <summary>
		/// Discovery packets from devices arrive on this port, which is also the default TCP port.
		/// </summary>
		private const Int32 UdpLocalPort = 51907;          //local udp port to bind to
		private const Int32 UdpRemotePort = 11000;         //inepdevice udp port 
		
		private Int32 PortNumber = 51907;                  //Port number to connect to
		private String HostNameOrIP = "";                  //IP address to connect to;
		private String lastErrorMessage = "";              //Last error message
		private String lastErrorMessageSource = "";        //Last error message source
		private TcpClient tcpClient;                       //Tcpclient object
		private NetworkStream networkStream;               //connection stream
		private BinaryReader _BinaryReader;                //binary reader to get data
		private BinaryWriter _BinaryWriter;                //binary writer to send data
		private bool _EthernetDeviceConnected;             //Device flag
		private bool _UsbDeviceConnected;                  //Device flag
		private bool waitThreadInitiated;                  //Waitthread initiated
		private IPEndPoint _RemoteIpEndPoint;              //Udp end point remote
		private IPEndPoint _LocalIpEndPoint;               //Upd end point local
		private UdpClient udpListener;                     //udp object

        public String _ConnectionType = "";                     //Connection type
		
		//These variables are used for USB device handling
		private ZallaRelStream m_USBStream;                    // Device HID handle
        /// <summary>
        /// Cleared after each USB write and set again once the device answers. It starts true so
        /// the first read after connecting or an upgrade is not held back.
        /// </summary>
        private bool _DeviceRespondedByUsb = true;              // Set to true at new SCT connection, to make sure we can read inital data from the device after an upgrade
        /// <summary>
        /// Manual-reset event that releases the USB device thread for one receive pass. The thread
        /// resets it itself before waiting.
        /// </summary>
        private ManualResetEvent _AutoUsbEvent = new ManualResetEvent(false);  // Indicates to start getting data at startup --
		private bool exitThread = false;                        // Exit Thread
		private bool _LoadApplicationFinished = false;
		private String _LastErrorMessage = "";
		/// <summary>
		/// True while the USB device thread is blocked on _AutoUsbEvent. CheckWaitState polls it
		/// before the USB handle is disposed.
		/// </summary>
		private bool _WaitState = true;
		private bool _ExitUsbThread = false;

        private object _FlashTimer;                             //Reference to a flash-timer object if it exists (only used in Primary application)
        private object _NotifyWindow;                           //Reference to the notify window object

		/// <summary>
		/// Copied from the pending flag in the last parsed device string, so callers can tell
		/// another message is still to come.
		/// </summary>
		private bool _MoreDataPending = false;
		private bool _TransferDataInProcess = false;
        private bool _IsDeviceRegistered = false;

        public ShowSplashWindowEvent ShowSplashWindow;
        public HideSplashWindowEvent HideSplashWindow;
        public GetMsgTypeEvent GetSendMsgType;
		
		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="paramPortNumber"></param>
		/// <param name="paramHostNameOrIP"></param>
		
		public TpComClient() //USB Constructor
		{
            // "USB" makes the discovery thread ignore multicast announcements.
            _ConnectionType = "USB";
		}		
		public TpComClient(String paramHostNameOrIP) //TCP Constructor 
		{
			this.HostNameOrIP = paramHostNameOrIP;
            _ConnectionType = "Ethernet";
        }		
		public TpComClient(Int32 paramPortNumber, String paramHostNameOrIP) //TCP Constructor
		{
			this.PortNumber = paramPortNumber;
			this.HostNameOrIP = paramHostNameOrIP;
            _ConnectionType = "Ethernet";
        }

		/// <summary>
		/// Connects the communication object by Ethernet to the indicated IP-address
		/// </summary>
		/// <returns></returns>
		public bool ConnectByEthernet()
		{
			try
			{
				// This constructor resolves the host and connects synchronously, so the call
				// blocks until it connects or fails.
				tcpClient = new TcpClient(HostNameOrIP, PortNumber);
                networkStream = tcpClient.GetStream();
                _BinaryWriter = new BinaryWriter(networkStream);
                _BinaryReader = new BinaryReader(networkStream);
                // Set only after the stream, reader and writer all exist, so a failed connect
                // never leaves the flag true.
                _EthernetDeviceConnected = true;
			}
			catch (ArgumentNullException e)
			{
				lastErrorMessage = e.Message;				
				lastErrorMessageSource = "TpComClient.Connect()";
				_EthernetDeviceConnected = false;
				return false;
			}
			catch (SocketException e) 
			{
				lastErrorMessage = e.Message;				
				lastErrorMessageSource = "TpComClient.Connect()";
				_EthernetDeviceConnected = false;
				return false;
			}
            return true;
		}		

		/// <summary>
		/// Disconnects the communication object from the device 
		/// </summary>
		/// <returns></returns>
		public bool DisconnectByEthernet()
		{
			bool success = true;
						
            try
            {
                // The reader and writer are closed before the stream and client they wrap. The
                // fields are then nulled, so later sends see a null writer.
                if (_BinaryReader != null)
                {
                    _BinaryReader.Close();
                }
                if (_BinaryWriter != null)
                {
                    _BinaryWriter.Close();
                }
                if (networkStream != null)
                {
                    networkStream.Close();
                }
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }

                _BinaryReader = null;
                _BinaryWriter = null;
                networkStream = null;
                tcpClient = null;

                _EthernetDeviceConnected = false;
            }

            catch (Exception e)
            {
                _LastErrorMessage = e.Message;
                success = false;
            }
			
			return success;
		}		

		/// <summary>
		/// Sends data by Ethernet through the communication channel (network stream)
		/// </summary>
		/// <param name="BytStream"></param>
		/// <returns></returns>
		public bool SendByEthernet(Byte[] BytStream)		
		{
			try
			{
				// With no open connection nothing is written and the method returns false.
				if (_BinaryWriter != null)
				{
					_BinaryWriter.Write(BytStream);
					_BinaryWriter.Flush();
				}
				else
				{
					lastErrorMessage = "No open connection";
					return false;
				}
			}
			catch (Exception e)
			{
				lastErrorMessage = e.Message;				
				return false;
			}
			
			return true;
		}

		
		/// <summary>
		/// Receives data by Ethernet through the communication channel (network stream)
		/// </summary>
		/// <param name="BytStream"></param>
		/// <returns></returns>
		public bool ReceiveByEthernet(out Byte[] BytStream)
		{
			// Reads one length-prefixed message. The first four bytes give the length, and that
			// many further bytes follow in blocks of at most 1500. The whole message goes to
			// OnProcessDataEvent. Returns false on any error, with the text in LastErrorMessage.
			bool success = false;			
			Int32 initBytesToRead = 4;
			Int32 byteLengthInfoReaded = initBytesToRead;		// the length prefix is read first
			Int32 byteLengthInfo; 
			MemoryStream memoryStream = null;		
			Byte[] InitBytStream = null;

			Int32 totalBytesToRead;
			Int32 theRestToRead;
			
			Int32 EthernetReceiveSizeLimit = 1500;
			
			Byte[] szBuffer;
			
			bool tempMoreDataPending = false;

			BytStream = null;

			try
			{
				// Read first four bytes, it's length of Byte[] stream, used for create the correct size for MemoryStream
				InitBytStream = _BinaryReader.ReadBytes(initBytesToRead);		

				// Create a MemoryStream with the first four bytes of Byte[] array stream
				memoryStream = new MemoryStream(InitBytStream);

				// Read from first four bytes of MemoryStream to get the length of Byte[] array stream
				DeviceMessage.ParseByteStream(ref memoryStream, out byteLengthInfo);	
				// A negative length would make the block arithmetic below meaningless, so it is
				// rejected as an error.
				if (byteLengthInfo < 0)
				{
					throw new InvalidDataException("Invalid message length: " + byteLengthInfo.ToString());
				}
				// The stream is rebuilt starting with the prefix, because ParseByteStream expects
				// the whole message, length included.
				memoryStream = new MemoryStream();				
				memoryStream.Write(InitBytStream, 0, InitBytStream.Length);									

				// How many bytes we are going to read
				totalBytesToRead = byteLengthInfo - byteLengthInfoReaded;
				string DeviceString;
				if (totalBytesToRead > EthernetReceiveSizeLimit)				
				{
					// For a length of 3200, the loop reads 1500 (1700 left), then 1500 (200 left),
					// then 200, and exits because theRestToRead is -1300.
					do
					{							
						// The rest of bytes to read
						theRestToRead = totalBytesToRead - EthernetReceiveSizeLimit;
						
						// If the rest size less than 0, we read the rest size directly from networkstream
						if (theRestToRead <= 0)
						{
							// This is the final, short block. theRestToRead <= 0 also ends the
							// loop.
							initBytesToRead = totalBytesToRead;							
						}
						else				
						{							
							initBytesToRead = EthernetReceiveSizeLimit;
							totalBytesToRead -= EthernetReceiveSizeLimit;														
						}

						// Read bytes from stream and write bytes to memory steam
						BytStream = _BinaryReader.ReadBytes(initBytesToRead);					
						memoryStream.Write(BytStream, 0, BytStream.Length);
					}
						// Control to exit the reading steam loop
					while(theRestToRead > 0);

					// Put all the data back to BytStream
					DeviceMessage.ParseByteStream(ref memoryStream, out DeviceString, out szBuffer);
					DeviceMessage.ParseDeviceStringGetPendingInfo (DeviceString, out tempMoreDataPending);

                    // Updated before the handler runs, so the handler already sees the new pending
                    // state.
                    _MoreDataPending = tempMoreDataPending;

					OnProcessDataEvent(ref szBuffer, ref DeviceString);						
				}
				else
				{				
					// A length of 1500 or less is read in a single call.
					initBytesToRead = totalBytesToRead;
					BytStream = _BinaryReader.ReadBytes(initBytesToRead);
					memoryStream.Write(BytStream, 0, BytStream.Length);

					DeviceMessage.ParseByteStream (ref memoryStream, out DeviceString, out szBuffer);
					DeviceMessage.ParseDeviceStringGetPendingInfo (DeviceString, out tempMoreDataPending);

                    _MoreDataPending = tempMoreDataPending;

					OnProcessDataEvent(ref szBuffer, ref DeviceString);			
				}

				success = true;
			}
			catch (Exception e)
			{
				lastErrorMessage = e.Message;
			}
			
			return success;
		}

		/// <summary>
		/// Broadcasts messages by Ethernet across the network.
		/// </summary>
		/// <param name="Message"></param>
		/// <returns></returns>		
		public bool BroadcastByEthernet(String Message) 
		{
			IPEndPoint localIpEndPoint;
			Byte[] sendBytes;
			UdpClient udpClient;
			IPAddress ipsend;
			bool success = false;
									
			//convert the string to be broadcasted to ascii
			sendBytes = Encoding.ASCII.GetBytes(Message);
			
			//create a udp client
			udpClient = new UdpClient();
			
			//the IP Multicast address to send data to - 239.255.255.255 reserved for 
			//local multicasts     
			ipsend = IPAddress.Parse("239.255.255.255");
						
			//create an ip endpoint for the multicast - 239.255.255.255 on UdpRemotePort 11000
			localIpEndPoint = new IPEndPoint(ipsend, UdpRemotePort);
						
			//try to send the data
			try 
			{						
				// Goes to the multicast group on the device port (UdpRemotePort), not the port the
				// listener uses.
				udpClient.Send(sendBytes, sendBytes.Length, localIpEndPoint);											
				udpClient.Close();
				success = true;
			}
			
			//catch any exceptions
			catch (Exception e) 
			{
				lastErrorMessage = e.Message;				
				lastErrorMessageSource = "TpComClient.StartBroadcast()";
				success = false;
			}
			
			return success;
		}


        /// <summary>
        /// Starts the wait thread
        /// </summary>
        /// <returns></returns>
        public bool StartWaitThread()
        {
            bool success = false;

            try
            {
                //create a thread object that will be used to wait for LAN devices trying to connect. 
                //the procedure that will be executed is specified.
                ThreadStart myThreadDelegate = new ThreadStart(WaitThreadProc);
                //create the thread the above procedure will be executed on.
                Thread myThread = new Thread(myThreadDelegate);
                // Lowest priority, because the thread mostly blocks in Receive.
                myThread.Priority = System.Threading.ThreadPriority.Lowest;
                myThread.Start(); // start the thread
                success = true;
            }
            catch (Exception e)
            {
                lastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }

		/// <summary>
		/// Waits for LAN devices trying to connect.
		/// </summary>
		private void WaitThreadProc() 
		{			
			// Binding the fixed local port fails if another listener already holds it. In that
			// case the error is recorded and the thread ends.
			try
			{
				udpListener = new UdpClient(UdpLocalPort);
			}
			catch (SocketException e)
			{
				lastErrorMessage = e.Message;
				lastErrorMessageSource = "TpComClient.WaitAndConnectThreadProc()";
				return;
			}
			
			//Join multicast 
			IPAddress groupIp = IPAddress.Parse("239.255.255.255");      //multicast group the devices are looking on
			// The second argument is the multicast time-to-live.
			udpListener.JoinMulticastGroup(groupIp, 100);       //time to live = 100
			
			//Create endpoint
			IPEndPoint remoteIpEndPoint	;
			IPEndPoint localIpEndPoint ;

			remoteIpEndPoint = new IPEndPoint(groupIp, UdpRemotePort);
			// StopListener sends its wake-up datagram to this endpoint (group address, local port)
			// so the blocking Receive returns.
			localIpEndPoint = new IPEndPoint(groupIp, UdpLocalPort);

			//save the endpoints
			_RemoteIpEndPoint = remoteIpEndPoint;
			_LocalIpEndPoint = localIpEndPoint; 
			
			//set wait thread initiated equal to true
			waitThreadInitiated = true;
			
			//try to wait for data from a client
			try
			{
				Byte[] receiveBytes;
				while (true)
				{
					//Wait until data is received
                    receiveBytes = udpListener.Receive(ref remoteIpEndPoint);

                    // exitThread is checked only after a datagram arrives. StopListener therefore
                    // sets the flag before sending its own packet.
                    if (exitThread)
                    {
                        udpListener.Close();
                        break;
                    }

                    // In USB mode announcements are received but ignored.
                    if (_ConnectionType != "USB")
                    {	
                        //translate the bytes to the IP Address
                        string returnData = Encoding.ASCII.GetString(receiveBytes, 0, receiveBytes.Length);
						
						// Only when someone subscribes to OnDeviceEvent is the current TCP
						// connection dropped and the subscriber told of the announcing device,
						// so it can be connected next.
						if (OnDeviceEvent != null)
						{
							//Disconnect the current connection, we want the last one
							DisconnectByEthernet();
							OnDeviceEvent(returnData, "", "");
						}
						// Waits half a second between handled announcements, which spaces out
						// repeated disconnects.
						Thread.Sleep (500);
					} 
				}
				
				udpListener.Close();
			}
			catch (Exception e) 
			{
				lastErrorMessage = e.Message;				
				lastErrorMessageSource = "TpComClient.WaitAndConnectThreadProc()";
				_EthernetDeviceConnected = false;
			}
		}


		/// <summary>
		/// This function stops the Connection by udp listener (WaitThreadProc())
		/// </summary>
		/// <returns></returns>
		public bool StopListener()
		{
			bool success = false;

			//the data expected from a device, will stop Udpclient
			Byte[] sendBytes = Encoding.ASCII.GetBytes ("Stop the udp listener and exit listening thread");
			
			//try to sent data to stop udp-listener 
			try 
			{						
				if (udpListener != null && _LocalIpEndPoint != null)
				{
					// Must be set before the send, or the woken thread would keep listening.
					exitThread = true;
                    //Send a fake udp message waking up the wait thread.
					udpListener.Send(sendBytes, sendBytes.Length, _LocalIpEndPoint);
					success = true;
				}
				else
				{
					success = false;
					lastErrorMessage = "udpListener or _RemoteIpEndPoint doesn't point to object reference";
					lastErrorMessageSource = "TpComClient.StopListener()";
				}
			}
			
			//catch any exceptions
			catch (Exception e) 
			{
				lastErrorMessage = e.Message;				
				lastErrorMessageSource = "TpComClient.StartBroadcast()";
				success = false;
			}
			
			return success;
		}

		/// <summary>
		/// Connect to device and start a device thread to process(send and receive) data with device by USB
		/// </summary>
		/// <returns></returns>
		public bool ConnectByUsb()
		{
			bool success = true;

			// An already open USB stream is reused; only the flag is refreshed.
			if (m_USBStream != null)
			{
				_UsbDeviceConnected = true;
				return true;
			}	

			{
				//open an instance of the USB_Stream specified by VID and PID values for use.
				m_USBStream = ZallaRel.ZallaRel.Open (5194, 21846);

				//if the stream value is null, then no communication has been initiated.
				if (m_USBStream == null)
				{
					success = false;
					_UsbDeviceConnected = false;
				}
				else
				{
					_UsbDeviceConnected = true;
					// A fresh connection must not be held back waiting for a response to an
					// earlier write.
					_DeviceRespondedByUsb = true;
				}
			}
			return success;
		}

		/// <summary>
		/// Disconnects from the USB device.
		/// </summary>
		/// <returns></returns>
		public bool DisconnectByUsb()
		{
			bool success = true;

			{
				try
				{
					//If the USB is set to null, then there is no communication with the device established.
					// So disconnect device
					if (m_USBStream != null)
					{
						((SystemFileStream)m_USBStream).Dispose();				
						m_USBStream = null;
					}
				}
				catch (Exception e)
				{
					success = false;
					_LastErrorMessage = e.Message;
				}

			}
			
			// Cleared even when disposing throws, so the next send tries to reconnect.
			_UsbDeviceConnected = false;

			return success;
		}

		/// <summary>
		/// Sends data through the USB channel.
		/// </summary>
		/// <param name="BytStream"></param>
		public bool SendByUsb(ref byte[] BytStream)
		{
			bool success = false;			
			int NrBytesWritten = 0;

			int totalBytesToWrite;			
			int theRestToWrite;
			int initBytesToWrite;
			int byteLengthInfo;
			int sendByteLength;
			int USBSendSizeLimit = 1500;
			const int initBytesToRead = 4;

			MemoryStream memoryStream;
			BinaryReader SendReader;

			if (_UsbDeviceConnected == false)
			{
				LANViewMonitorOutput("ComClient.cs", "SendByUsb()", "_UsbDeviceConnected is false, meaning no USB connection. Start to connect by USB.");
				this.ConnectByUsb();
			}

            // Checked again because ConnectByUsb may have failed.
            if (_UsbDeviceConnected == false)
            {
                LANViewMonitorOutput("ComClient.cs", "SendByUsb()", "_UsbDeviceConnected is still false after ConnectByUsb() is called., meaning no USB connection. return false, stopping sending data.");
                _LastErrorMessage = "USB file handler equals to null";
                return false;
            }

			_TransferDataInProcess = true;

			// Adds a fixed 100 ms pause before each transfer.
			Thread.Sleep(100);
            {
				try
				{
					// How many bytes we are going to write
					totalBytesToWrite = BytStream.Length;
					byteLengthInfo = BytStream.Length;

					sendByteLength = BytStream.Length;
					
					// If the total bytes is longer than the limit size (1500 bytes)
					if (sendByteLength > USBSendSizeLimit)
					{
						// Get which type of image we transfer
						// This information was stored as _MessgeType in GetProductImageAny()
						string MsgType;
						// Must be set by the caller for large sends. MsgType chooses which
						// progress text, if any, is shown.
						GetSendMsgType( out MsgType );

						// Create a memoryStream for the buffer 
						memoryStream = new MemoryStream(BytStream);

						// Create a BinaryReader for the memoryStream
						SendReader = new BinaryReader(memoryStream);

						// Do the initial reading of 1500 bytes
						initBytesToWrite = USBSendSizeLimit;

						// Start transfer loop
						while(true)
						{
                            //read a block of bytes and memorize it for later writing in the transferloop
                            byte[] TheBuffer = SendReader.ReadBytes(initBytesToWrite);

                            LANViewMonitorOutput("ComClient.cs", "SendByUsb", "Before m_USBStream.Write() is called.", "TheBuffer.Length", TheBuffer.Length.ToString());

                            //writing the buffer to the device
                            m_USBStream.Write(TheBuffer, 0, TheBuffer.Length);

                            NrBytesWritten = TheBuffer.Length;

							// Send while loops flags
							_DeviceRespondedByUsb = false;

							// Calculate the total bytes we need to write;
							totalBytesToWrite -= NrBytesWritten;

							LANViewMonitorOutput("ComClient.cs", "SendByUsb", "After m_USBStream.Write() is called", "NumberOfBytesWritten", NrBytesWritten.ToString(), "RemainingBytesToWrite", totalBytesToWrite.ToString());

							// Which type of transfer delegate do we need to show
							// Information updated in this.GetSendMsgType()
							int BytesSent = byteLengthInfo - totalBytesToWrite;
							if (MsgType == "DownloadPrimaryApplication")
							{
								ShowSplashWindow("Downloading SCT Primary Application(" + byteLengthInfo.ToString() + "): " + BytesSent.ToString() );
							}
							else if (MsgType == "DownloadSecondaryApplication")
							{
								ShowSplashWindow("Downloading SCT Secondary Application(" + byteLengthInfo.ToString() + "): " + BytesSent.ToString() );
							}

							// If the reset bytes down to 0, stop the send while loop
							if (totalBytesToWrite <= 0)
							{					
								// Send while loops flags
								success = true;		
								// Only cleared on this large-send path. Small sends leave
								// _TransferDataInProcess true.
								_TransferDataInProcess = false;

                                LANViewMonitorOutput("ComClient.cs", "SendByUsb", "RemainingBytesToWrite <= 0, break out of loop");
								break;
							}
							
							// How many bytes we are going to sent next loop
							theRestToWrite = totalBytesToWrite - USBSendSizeLimit;
							if (theRestToWrite <= 0)
							{
								// The next block is shorter than the limit, so only the remainder
								// is read from SendReader.
								initBytesToWrite = totalBytesToWrite;
							}
							else				
							{							
								initBytesToWrite = USBSendSizeLimit;
							}

							// Read the feedback from device; in call the response function, if there is an error response, it throws an exception
							// So we don't need to handle any thing here, let upper modules to do that
							// Reset bytes here is *4; 4 is a normal feedback response 
							BytStream = new Byte[initBytesToRead];

                                LANViewMonitorOutput("ComClient.cs", "SendByUsb", "Before m_USBStream.Read()is called");

                                // Blocks until the device acknowledges the block. Errors raised
                                // here end the transfer through the catch below.
                                m_USBStream.Read(BytStream, 0, BytStream.Length);

                                LANViewMonitorOutput("ComClient.cs", "SendByUsb", "After m_USBStream.Read()is called");

							// Set to true, so that the DeviceResponseThreadProc can keep running
							_DeviceRespondedByUsb = true;
						}
						// Close SendReader
						SendReader.Close();
					}
					else
					{
                        LANViewMonitorOutput("ComClient.cs", "SendByUsb", "Before m_USBStream.Write()is called");

							// Send all the data
							m_USBStream.Write(BytStream, 0, BytStream.Length); 
                            
                            LANViewMonitorOutput("ComClient.cs", "SendByUsb", "After m_USBStream.Write()is called");

						// Send while loops flags
						_DeviceRespondedByUsb = false;
						success = true;
					}

					lastErrorMessage = "Success";
					lastErrorMessageSource = "SendByUsb()";
				}
				catch (Exception e)
				{
					success = false;
					lastErrorMessage = e.Message;
					lastErrorMessageSource = "SendByUsb()";
                    LANViewMonitorOutput("ComClient.cs", "SendByUsb", "Exception: " + e.Message);
                }
			
			}			
			return success;
		}

		/// <summary>
		/// Receives and deal with data by usb.
		/// </summary>
		/// <returns></returns>
		public bool ReceiveAndProcessDataByUsb()
		{
			bool success = false;
			bool tempSuccess = false;
			
			int bytesToAllocate;
			Int32 NrBytesRead = 0;						
			int byteLengthInfo;
			MemoryStream theMemoryStream = null;
			
			Byte[] theInitBufferToBeRead = null;
			Byte[] bufferToBeRead = null;

			int totalBytesToRead;
			int theRestToRead;
			
			Int32 USBReceiveSizeLimit = 1500;
			bool tempMoreDataPending = false;

			Byte[] szBuffer = null;

			if (m_USBStream != null)
			{
				theInitBufferToBeRead = new Byte[4]; 
				
				// Create a buffer to receive initialization size of return string, 4 bytes
				try
				{
					LANViewMonitorOutput("ComClient.cs", "ReceiveAndProcessDataByUsb()", "Before m_USBStream.Read(InitBytStream, 0, InitBytStream.Length) is called.");
                    OnLANViewSimpleLoggingOutputEvent("ComClient.cs", "Before m_USBStream.Read() is called in ReceiveAndProcessDataByUsb");
                    NrBytesRead = m_USBStream.Read(theInitBufferToBeRead, 0, theInitBufferToBeRead.Length);
                    OnLANViewSimpleLoggingOutputEvent("ComClient.cs", "After m_USBStream.Read() is called in ReceiveAndProcessDataByUs");
                    LANViewMonitorOutput("ComClient.cs", "ReceiveAndProcessDataByUsb()", "After m_USBStream.Read(InitBytStream, 0, InitBytStream.Length) is called.");

					// Any data from the device counts as a response, which re-enables waiting
					// logic elsewhere.
					_DeviceRespondedByUsb = true;
												
					theMemoryStream = new MemoryStream(theInitBufferToBeRead);
					DeviceMessage.ParseByteStream(ref theMemoryStream, out byteLengthInfo);	
					if (byteLengthInfo < 0)
					{
						throw new InvalidDataException("Invalid message length: " + byteLengthInfo.ToString());
					}
					theMemoryStream = new MemoryStream();
					// Only the bytes actually read are kept. If fewer than four arrived, the
					// remaining count below grows by the same amount.
					theMemoryStream.Write(theInitBufferToBeRead, 0, NrBytesRead);
					
					// How many bytes we are going to read
					totalBytesToRead = byteLengthInfo - NrBytesRead;
					while(totalBytesToRead >0)
					{
						// How many bytes we are going to sent next loop
						theRestToRead = totalBytesToRead - USBReceiveSizeLimit;
						if (theRestToRead <= 0)
						{
							bytesToAllocate = totalBytesToRead;
						}
						else				
						{							
							bytesToAllocate = USBReceiveSizeLimit;
						}
						
						bufferToBeRead = new Byte[bytesToAllocate];											
						// Read may return fewer bytes than requested. The loop subtracts the real
						// count and asks again for the rest.
						NrBytesRead = m_USBStream.Read(bufferToBeRead, 0, bufferToBeRead.Length);
						
						// Write incoming bytes to memory steam
						theMemoryStream.Write(bufferToBeRead, 0, NrBytesRead);
						
						totalBytesToRead -= NrBytesRead;
					}

					tempSuccess = true;

					// Put all the data back to BytStream
					string DeviceString;
					DeviceMessage.ParseByteStream(ref theMemoryStream, out DeviceString, out szBuffer);

					DeviceMessage.ParseDeviceStringGetPendingInfo( DeviceString, out tempMoreDataPending);

					_MoreDataPending = tempMoreDataPending;

					OnProcessDataEvent (ref szBuffer, ref DeviceString);											
				}
				catch (Exception e)
				{
					LANViewMonitorOutput("ComClient.cs", "ReceiveAndProcessDataByUsb()", "Exception: " + e.Message);
					return false;
				}
			}
			else
			{
				LANViewMonitorOutput("ComClient.cs", "ReceiveAndProcessDataByUsb()", "m_USBStream == null");
			}
			success = tempSuccess;
			
			return success;
		}

        /// <summary>
        /// Returns false and fills _LastErrorMessage from the Win32 error when the wrapper returns
        /// zero.
        /// </summary>
        public bool UnregisterDeviceNotification(IntPtr Handle)
        {
            bool success;
            IntPtr notificationHandle = CommClientWrapper.UnregisterDeviceNotification(Handle);
            if (notificationHandle == IntPtr.Zero)
            {
                // Return value is 0, failure
                success = false;
                CommClientWrapper.FormatMessage(CommClientWrapper.GetLastError(), out _LastErrorMessage);
            }
            else
            {
                // Return value is 1, success
                success = true;
            }

            return success;
        }
		

        /// <summary>
        /// Registers the window Handle for HID device-interface arrival and removal notifications.
        /// hRegister receives the handle to pass when unregistering, or zero on failure.
        /// </summary>
        public bool RegisterDeviceNotification(IntPtr Handle, out IntPtr hRegister)
        {
            hRegister = IntPtr.Zero;
            bool success;
            CommClientWrapper.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new CommClientWrapper.DEV_BROADCAST_DEVICEINTERFACE();

            int size = Marshal.SizeOf(devBroadcastDeviceInterface);
            // The size must equal the marshalled struct size, or registration is rejected.
            devBroadcastDeviceInterface.dbcc_size = size;
            devBroadcastDeviceInterface.dbcc_devicetype = CommClientWrapper.DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = CommClientWrapper.GUID_DEVINTERFACE_HID;
            devBroadcastDeviceInterface.dbcc_names = 0;

            // Native buffer sized to the struct. It is filled by StructureToPtr before the call.
            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);
            // Flag 0 means Handle is a window handle.
            hRegister = CommClientWrapper.RegisterDeviceNotification(Handle, devBroadcastDeviceInterfaceBuffer, 0);

            if (hRegister == IntPtr.Zero)
            {
                // Return value is 0, failure
                success = false;
                CommClientWrapper.FormatMessage(CommClientWrapper.GetLastError(), out _LastErrorMessage);
            }
            else
            {
                // Return value is 1, success
                success = true;
            }

            return success;
        }	
	
		/// <summary>
        /// This function sends data to and receives data from a device connected with USB.
        /// </summary>
        private void DeviceThreadProcByUsb()
        {		
            try
            {
                while (true)		
                {	
                    //Wait modal
                    this.LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb", "Before _AutoUsbEvent.WaitOne() is called");
                    _WaitState = true;
                    OnLANViewSimpleLoggingOutputEvent("ComClient.cs", "Before _AutoUsbEvent.Reset(); _AutoUsbEvent.WaitOne(); in DeviceThreadProcByUsb");
                    // The reset comes before the wait, so a Set issued before the thread gets here
                    // is discarded. Callers use CheckWaitState to wait for _WaitState first.
                    _AutoUsbEvent.Reset();
                    _AutoUsbEvent.WaitOne();
                    OnLANViewSimpleLoggingOutputEvent("ComClient.cs", "After _AutoUsbEvent.Reset(); _AutoUsbEvent.WaitOne(); in DeviceThreadProcByUsb");
                    this.LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb", "After _AutoUsbEvent.WaitOne() is called");
                    _WaitState = false;

                    // The exit flag is only seen after a signal, so stopping needs both
                    // ExitUsbThread and a Set.
                    if (_ExitUsbThread)
                    {													
                        break;
                    }
                    
                    // Send and Receive data to and from device
                    if (_UsbDeviceConnected)
                    {												
                        this.LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb()", "_UsbDeviceConnected == true, Before this.ReceiveAndProcessDataByUsb() is called.");
                        this.ReceiveAndProcessDataByUsb();
                        // Short pause after each receive pass before waiting again.
                        Thread.Sleep(50);
			            this.LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb", "After this.ReceiveAndProcessDataByUsb() is called");
                    }
		            else
		            {
                        this.LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb()", "_UsbDeviceConnected == false.");
		            }
                }
            }
            catch (Exception e)
            {
                LANViewMonitorOutput("ComClient.cs", "DeviceThreadProcByUsb", "Exception: " + e.Message);

            }
        }

        public bool StartDeviceThreadByUsb()
        {
            bool success = false;

            try
            {
                //create a thread object that will be used to receive data from the USB device.
				ThreadStart receiveThread = new ThreadStart(DeviceThreadProcByUsb);           // the procedure that will be executed is specified.	
                Thread deviceThread = new Thread(receiveThread);                  // create the thread the above procedure will be executed on.
                deviceThread.Name = "DeviceCommunicaionThread";
                deviceThread.Priority = System.Threading.ThreadPriority.Normal;
                deviceThread.Start();                                                    // start the thread
                success = true;
            }
            catch (Exception e)
            {
                _LastErrorMessage = e.Message;
                success = false;
            }

            return success;
        }


		/// <summary>
		/// This method is called to check whether the DeviceThreadProcByUsb 
		/// entered the Wait state before Usb Resource Handle is disposed.
		/// </summary>
		/// <returns></returns>
		public bool CheckWaitState()
		{
			bool waitState = false;
			const int maxAttempts = 30;
			int attemptsCount = 0;

			while(true)
			{
				// Waiting to see if it has entered wait state
				if (_WaitState)
				{
					// Break sucess
					waitState = true;
					break;
				}

				// Exit the while loop
				if (attemptsCount == maxAttempts)
				{
					// Failure
					break;
				}

				attemptsCount++;
				
				// Sleep 20 msec
				System.Threading.Thread.Sleep(20);
			}

			return waitState;
		}

		/// <summary>
		/// Property used to determine whether an Ethernet device is connected
		/// </summary>
		public bool EthernetDeviceConnected {
			get {
				return _EthernetDeviceConnected;
			}
		}

		/// <summary>
		/// Property used to determine whether an USB device is connected
		/// </summary>
		public bool UsbDeviceConnected {
			set {
				_UsbDeviceConnected = value;
			}
			get{
				return _UsbDeviceConnected;
			}
		}		

		/// <summary>
		/// Property used to determine whether to exit USB thread
		/// </summary>
		public bool ExitUsbThread {
			set {
				_ExitUsbThread = value;
			}
			get{
				return _ExitUsbThread;
			}
		}		

		/// <summary>
		/// Property returning the last error message
		/// </summary>
		public string LastErrorMessage {get{return lastErrorMessage;}}
		
		/// <summary>
		/// Property returning the last error message source
		/// </summary>
		public string LastErrorMessageSource {get{return lastErrorMessageSource;}}
		
		/// <summary>
		/// Property returning whether a wait thread is initiated
		/// </summary>
		public bool WaitThreadInitiated {get{return waitThreadInitiated;}}

		/// <summary>
		/// Property for setting the host name or IP address
		/// </summary>
		public string HostNameOrIPAddress
		{
			set{HostNameOrIP = value;}
			get{return HostNameOrIP;}
		}
        /// <summary>
        /// Property for setting the FlashTimer
        /// </summary>
        public object FlashTimer
        {
            set { _FlashTimer = value; }
            get { return _FlashTimer; }
        }
        /// <summary>
        /// Property for setting the NotifyWindow
        /// </summary>
        public object NotifyWindow
        {
            set { _NotifyWindow = value; }
            get { return _NotifyWindow; }
        }

        /// <summary>
        /// Property for setting the _ConnectionType
        /// </summary>
        public string ConnectionType
        {
            set { _ConnectionType = value; }
            get { return _ConnectionType; }
        }

		public bool LoadApplicationFinished
		{
			set {_LoadApplicationFinished = value;}
			get {return _LoadApplicationFinished;}
		}

		public bool DeviceRespondedByUsb
		{
			set { _DeviceRespondedByUsb = value; }
			get { return _DeviceRespondedByUsb; }
		}

		/// <summary>
		/// Replacing the event while the device thread waits leaves that thread waiting on the old
		/// one.
		/// </summary>
		public ManualResetEvent AutoUsbEvent
		{
			set {_AutoUsbEvent = value; }
			get { return _AutoUsbEvent; }
		}

		public bool MoreDataPending
		{
			set{ _MoreDataPending = value; }
			get{ return _MoreDataPending; }
		}

		public bool TransferDataInProcess
		{
			set{ _TransferDataInProcess = value; }
			get{ return _TransferDataInProcess; }
		}

        public bool IsDeviceRegistered
        {
            set { _IsDeviceRegistered = value; }
            get { return _IsDeviceRegistered; }
        }
		
		//---------------------------------------Monitorhandling

        public void LANViewMonitorOutput(String File, String Function, String Description)
		{
            if (OnMonitorOpenEvent() == false)
            {
                return;
            }
			MonitorInfo TheMonitorInfo;

			TheMonitorInfo = new MonitorInfo();

			TheMonitorInfo.File = File;
			TheMonitorInfo.Function = Function;
			TheMonitorInfo.Description = Description;

			OnLANViewMonitorOutputEvent(ref TheMonitorInfo);
		}
		public void LANViewMonitorOutput(String File, String Function, String Description, String Variable, String Value)
		{
            if (OnMonitorOpenEvent() == false)
            {
                return;
            }
			MonitorInfo TheMonitorInfo;

			TheMonitorInfo = new MonitorInfo();

			TheMonitorInfo.File = File;
			TheMonitorInfo.Function = Function;
			TheMonitorInfo.Description = Description;
			// Each name and value pair is added in order to the monitor record.
			TheMonitorInfo.SetVariableAndValue(Variable, Value);

			OnLANViewMonitorOutputEvent(ref TheMonitorInfo);
		}
		public void LANViewMonitorOutput(String File, String Function, String Description, String Variable1, String Value1, String Variable2, String Value2)
		{
            if (OnMonitorOpenEvent() == false)
            {
                return;
            }
			MonitorInfo TheMonitorInfo;

			TheMonitorInfo = new MonitorInfo();

			TheMonitorInfo.File = File;
			TheMonitorInfo.Function = Function;
			TheMonitorInfo.Description = Description;
			TheMonitorInfo.SetVariableAndValue(Variable1, Value1);
			TheMonitorInfo.SetVariableAndValue(Variable2, Value2);

			OnLANViewMonitorOutputEvent(ref TheMonitorInfo);
		}
		public void LANViewMonitorOutput(String File, String Function, String Description, String Variable1, String Value1, String Variable2, String Value2, String Variable3, String Value3)
		{
            if (OnMonitorOpenEvent() == false)
            {
                return;
            }
			MonitorInfo TheMonitorInfo;

			TheMonitorInfo = new MonitorInfo();

			TheMonitorInfo.File = File;
			TheMonitorInfo.Function = Function;
			TheMonitorInfo.Description = Description;
			TheMonitorInfo.SetVariableAndValue(Variable1, Value1);
			TheMonitorInfo.SetVariableAndValue(Variable2, Value2);
			TheMonitorInfo.SetVariableAndValue(Variable3, Value3);

			OnLANViewMonitorOutputEvent(ref TheMonitorInfo);
		}
		public void LANViewMonitorOutput(String File, String Function, String Description, String Variable1, String Value1, String Variable2, String Value2, String Variable3, String Value3, String Variable4, String Value4)
		{
            if (OnMonitorOpenEvent() == false)
            {
                return;
            }
			MonitorInfo TheMonitorInfo;

			TheMonitorInfo = new MonitorInfo();

			TheMonitorInfo.File = File;
			TheMonitorInfo.Function = Function;
			TheMonitorInfo.Description = Description;
			TheMonitorInfo.SetVariableAndValue(Variable1, Value1);
			TheMonitorInfo.SetVariableAndValue(Variable2, Value2);
			TheMonitorInfo.SetVariableAndValue(Variable3, Value3);
			TheMonitorInfo.SetVariableAndValue(Variable4, Value4);

			OnLANViewMonitorOutputEvent(ref TheMonitorInfo);
		}
    }
}
