/*
 * Coordinates the desktop side of talking to a tester over USB or Ethernet: it frames and sends
 * request messages, waits for replies, and turns reply payloads into database rows and tree
 * updates. Public Start* methods fill shared job fields and signal a long-lived data transfer
 * thread. That thread sends a request and blocks on _TransferEvent. A separate process data thread
 * receives each payload from the communication client, dispatches it in ProcessData by message
 * type and then sets _TransferEvent, so the request and reply steps alternate across the two
 * threads. Project and result streams come back through the IDesktopDeviceCommImplementation
 * callbacks, which insert rows inside transactions. Initialize must run before any transfer, and
 * Uninitialize raises every exit flag before signalling each worker's event.
 */
using System;
using Dalleno.Tornado.Common.ComClient;
using System.Collections;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.DataAccess.Database;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for OperationControlManager.
	/// </summary>
	public class OperationControlManager  : IDesktopDeviceCommImplementation
	{
		#region Constants declaration
		/// <summary>
		/// One second in milliseconds; the reply timeouts below are multiples of it (3 s for test
		/// status, 8 s for the test start, 15 s for the project list).
		/// </summary>
		private const int SLEEPTIME = 1000;
		private const int WAIT_TIMEOUT = 60000;
		private const string DESKTOPREQUEST = "Requesting ";
		private const string DESKTOPRECEIVE = "Receiving ";
		private const string DESKTOPINSERT = "Inserting ";
        /// <summary>
        /// Serves both as the progress bar's full value in EndProgress and as the 100 ms pause each
        /// Start* method takes before it queues a job.
        /// </summary>
        private const int PROGRESSMAX = 100;
        /// <summary>
        /// The step EndProgress restores after it fills the bar in steps of 5.
        /// </summary>
        private const int PROGRESSSTEP = 1;
        private const string TRUE = "True";
        private const string SDMMCID = "SDMMC-0001"; //For SCT SD/MMC Card
        private const string CompactFlashID = "CompactFlashID-0002";

        #endregion
        #region Variables declaration
        /// <summary>
        /// Key into _DeviceIPAddressMap; ConnectDevice uses it to pick the Ethernet host.
        /// </summary>
        private string _CurrentDeviceNodeKey;
		private IApplicationManager managerApplicationManager;
		private string _IpAddress;
		private UltraTreeNode _CurrentDeviceNode;
		/// <summary>
		/// Maps a device node key to its host name or IP string. Hashtable returns null for a
		/// missing key, so ConnectDevice would then hand a null host to the client.
		/// </summary>
		private Hashtable _DeviceIPAddressMap = new Hashtable();
		/// <summary>
		/// Set only by Uninitialize; DeviceCommunicationThreadProc checks it each time it wakes and
		/// returns when it is true.
		/// </summary>
		private bool _GeneralThreadExitSignaled;
		/// <summary>
		/// When true, Uninitialize clears it and pauses 200 ms before it stops the workers.
		/// </summary>
		private bool _NodeFlashed;
		/// <summary>
		/// Gates two things: Initialize returns at once when it is true, and StartConnection shows
		/// its no-communication message only when it is true. Initialize does not set it; it is set
		/// through LoadApplicationFinished.
		/// </summary>
		private bool _LoadApplicationFinished;
		/// <summary>
		/// EndDataProcess rolls the pending transaction back unless this is true; SetEndProcess
		/// clears it after each process.
		/// </summary>
		private bool _SendingMessageCompleted;
		/// <summary>
		/// Holds the message of the last caught exception in this class; most methods that fail
		/// here record it and return false instead of rethrowing.
		/// </summary>
		private string _LastErrorMessage;
		/// <summary>
		/// Exposed as IsSuccess. The communication check thread writes the result of each broadcast
		/// send into it, and StartAXTTest and StartCalibrationTest reset it to true.
		/// </summary>
		private bool _IsSuccess = true;

		/// <summary>
		/// A transaction left open for EndDataProcess to finish; it is nulled once ended, so a
		/// second EndDataProcess call does nothing.
		/// </summary>
		private DbTransactionInfoEx _TransactionInfo;
		/// <summary>
		/// Set by Uninitialize so any thread waiting on it is released at shutdown.
		/// </summary>
		private AutoResetEvent _NotifyEvent = new AutoResetEvent(false);
		/// <summary>
		/// Wakes the Ethernet worker, DeviceCommunicationThreadProc. It is auto-reset, so each Set
		/// releases one cycle.
		/// </summary>
		private AutoResetEvent _AutoEvent = new AutoResetEvent(false);
		private AutoResetEvent _DeviceEvent = new AutoResetEvent(false);
		/// <summary>
		/// Project keys whose project tables UpdateTreeViewAndDatabase refreshes after it rebuilds
		/// the tree.
		/// </summary>
		private ArrayList _ProjectKeyList = new ArrayList();
		private ArrayList _LogicaLDrivesList = new ArrayList();
		/// <summary>
		/// Tree key of the project that the current import writes into. GetSpecifiedProject sets
		/// it, and each certification insert passes it to InsertEndPointData so the end points land
		/// under that project.
		/// </summary>
		private string _EndPointTreeKey = "";
		/// <summary>
		/// Device ID of the most recently parsed reply. ImportAllProjectsFromDevice falls back to
		/// it after it fetches the project list again.
		/// </summary>
		private string _CurrentDeviceID = "";
		/// <summary>
		/// Single parser and stream builder shared by every reply handler and by
		/// ExportProjectToDevice. ParseStream calls back into this object through the interface.
		/// </summary>
		private DesktopDeviceComm _DesktopDeviceComm = new DesktopDeviceComm();
		/// <summary>
		/// Manual-reset signal meaning that a reply has been processed. Senders Reset it and then
		/// WaitOne, and ProcessDataThreadProc Sets it after each ProcessData call, including failed
		/// ones.
		/// </summary>
		private ManualResetEvent _TransferEvent = new ManualResetEvent(false);
		private ManualResetEvent _ProjectImportEvent = new ManualResetEvent(false);
		/// <summary>
		/// This and the next two events are never waited on in this class. USBDisconnect and the
		/// transfer thread's catch set them so outside waiters are released; they are exposed
		/// through read-only properties.
		/// </summary>
		private ManualResetEvent _ImportFromMediaEvent = new ManualResetEvent(false);
        private ManualResetEvent _ImportFromDeviceEvent = new ManualResetEvent(false);
        private ManualResetEvent _LCMDControlDeviceEvent = new ManualResetEvent(false);
        /// <summary>
        /// Auto-reset job signal for DataTransferThreadProc. Being auto-reset, a Set made while no
        /// one waits stays pending until the next WaitOne and is then consumed.
        /// </summary>
        private AutoResetEvent _DataTransferAutoEvent = new AutoResetEvent(false);
		#region declaration 03/2007
		/// <summary>
		/// FIFO queue of DbProjectData for multi-project import. ImportAllProjectsFromDevice
		/// removes the first entry, and ContinueImportProcess removes each later one.
		/// </summary>
		private ArrayList _ProjectInfoList = new ArrayList();
		private MonitorInfo _MonitorInfo = new MonitorInfo();
		/// <summary>
		/// Signals ProcessDataThreadProc that _BytData and _DeviceString hold a new payload;
		/// EndDataTransferThread also sets it so the thread can see the exit flag.
		/// </summary>
		private AutoResetEvent _DataArrivedEvent = new AutoResetEvent(false);
		private AutoResetEvent _MonitorOutputNotifyEvent = new AutoResetEvent(false);
		/// <summary>
		/// Type of the request most recently sent, kept for other code to read through SendMsgType.
		/// Replies are matched through _ReceiveMsgType, not this field.
		/// </summary>
		private string _SendMsgType = "";
        /// <summary>
        /// Library path after the "MANUFACTURERS" marker, passed to OnStartDownloadData for
        /// display.
        /// </summary>
        private string _DownloadData = "";
        /// <summary>
        /// Message type of the last reply, written in ProcessData's finally block so it is set even
        /// when handling throws.
        /// </summary>
        private string _ReceiveMsgType = "";

        //-------------------------------------------------------------------
		private UpdateDeviceEvent _UpdateDevice;
		private UpdateProjectEvent _UpdateProject;

        //--------declaration above added for Go/No-Go Tester
        private ArrayList _LogicaLDriversList = new ArrayList();
        private string _MemCardDrive = "";
        /// <summary>
        /// Drive the MediaProject job reads. It must be set through the Drive property before
        /// StartImportProjectFromMedia queues the job.
        /// </summary>
        private string _Drive = "";
        private string _DMType = "";
        /// <summary>
        /// Set by USBDisconnect to release anything waiting for a project.
        /// </summary>
        private ManualResetEvent _GetProjectEvent = new ManualResetEvent(false);

        //--------declaration above added for SCT AXT Talk Test
        private int _Acquisition = -1;
        private ImportType _ImportType = ImportType.NONE;
        /// <summary>
        /// Window message sink; PostMessage(1030) on it announces that an import finished.
        /// </summary>
        private LCMDWindowMessage _LCMDWindowMessage = new LCMDWindowMessage();
        /// <summary>
        /// Backing delegate for OnFinalUpdate; the constructor subscribes FinalUpdateEventHandler
        /// to it.
        /// </summary>
        private Dalleno.Tornado.Common.ClassLibrary.FinalUpdateEvent _FinalUpdate;
        /// <summary>
        /// Counts the certification results inserted during the current import and is copied to the
        /// data control manager after each one. ImportProjectFromDevice zeroes it before the
        /// certification phase.
        /// </summary>
        private int _CertResultCount;
        /// <summary>
        /// This and the next two fields describe the project for the queued DeviceProject or
        /// MediaProject job; the Start* methods write them before they signal the worker.
        /// </summary>
        private string _ProjectKey;
        private string _ProjectName;
        private int _ProjectLocationEnum;
        /// <summary>
        /// Exit flag shared by two threads: DataTransferThreadProc and ProcessDataThreadProc both
        /// break out of their loops when they see it after waking.
        /// </summary>
        private bool _DataTransferThreadExit;
        /// <summary>
        /// Guards the lazy start of the data transfer thread so each Start* method creates it at
        /// most once.
        /// </summary>
        private bool _DataTransferThreadStarted;

        /// <summary>
        /// Multi-project import timer; ContinueImportProcess stops it when the queue is empty, so
        /// it must be assigned before that happens.
        /// </summary>
        private System.Windows.Forms.Timer _Timer;
        /// <summary>
        /// When true, the end of a project's sweep results starts the next queued project instead
        /// of finishing the import.
        /// </summary>
        private bool _ImportMultiProjectsSelected;
        /// <summary>
        /// True while a project import is receiving data; the import methods set it, and the
        /// certification and sweep handlers clear it when the device signals no more data.
        /// </summary>
        private bool _TransferDataInProcess;
        //For LibraryResultView Usage
        private bool _SCTMonitorRequestSent;
        private bool _TestStarted;

        /// <summary>
        /// Latest payload handed over by ProcessDataEventHandler. ProcessDataThreadProc reads it,
        /// so an arrival that comes before the previous one is processed replaces it.
        /// </summary>
        private byte[] _BytData;
        private string _DeviceString;
        private string _DataFileName;
        private string _DataPathName;
        /// <summary>
        /// Serial number text for the SerialNumber job; StartDownloadData fills it.
        /// </summary>
        private string _DataToDownload;
        /// <summary>
        /// Selects the branch DataTransferThreadProc runs on its next wake-up. Every Start* method
        /// overwrites it, so only the last value set before the worker reads it takes effect.
        /// </summary>
        private DataTransferEnum _DataTransferType;

        /// <summary>
        /// Adapter type from the last SCTCheckAdapterType reply, stored before the adapter type
        /// handler is called.
        /// </summary>
        private int _AdapterType;
        //--------declaration above added for SCT AXT Talk Test

        #endregion
        #region Device Message Events declaration
        private SCTAXTTestProcess _SCTAXTTestProcess;
        /// <summary>
        /// Each test event stores its subscribers in a private delegate through Delegate.Combine
        /// and Remove. ProcessData calls the private field directly when the matching message type
        /// arrives.
        /// </summary>
        public event Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestProcess OnSCTAXTTestProcess
        {
            add
            {
                this._SCTAXTTestProcess = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestProcess)Delegate.Combine(this._SCTAXTTestProcess, value);
            }
            remove
            {
                this._SCTAXTTestProcess = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestProcess)Delegate.Remove(this._SCTAXTTestProcess, value);
            }
        }

        /// <summary>
        /// Called for SCTAXTUploadResult with the payload bytes and the serial number details
        /// parsed from the device string.
        /// </summary>
        private SCTAXTTestDataUpload _SCTAXTTestDataUpload;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestDataUpload OnSCTAXTTestDataUpload
        {
            add
            {
                this._SCTAXTTestDataUpload = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestDataUpload)Delegate.Combine(this._SCTAXTTestDataUpload, value);
            }
            remove
            {
                this._SCTAXTTestDataUpload = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestDataUpload)Delegate.Remove(this._SCTAXTTestDataUpload, value);
            }
        }

        /// <summary>
        /// Called by MonitorAndProcessSCTAXTTest when a status request gets no reply within 3 s.
        /// </summary>
        private USBConnectLostEvent _USBConnectLost;
        public event Dalleno.Tornado.Common.ClassLibrary.USBConnectLostEvent OnUSBConnectLost
        {
            add
            {
                this._USBConnectLost = (Dalleno.Tornado.Common.ClassLibrary.USBConnectLostEvent)Delegate.Combine(this._USBConnectLost, value);
            }
            remove
            {
                this._USBConnectLost = (Dalleno.Tornado.Common.ClassLibrary.USBConnectLostEvent)Delegate.Remove(this._USBConnectLost, value);
            }
        }

        /// <summary>
        /// Called for SCTAXTTestError with the error code parsed from the device string.
        /// </summary>
        private SCTAXTTestError _SCTAXTTestError;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestError OnSCTAXTTestError
        {
            add
            {
                this._SCTAXTTestError = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestError)Delegate.Combine(this._SCTAXTTestError, value);
            }
            remove
            {
                this._SCTAXTTestError = (Dalleno.Tornado.Common.ClassLibrary.SCTAXTTestError)Delegate.Remove(this._SCTAXTTestError, value);
            }
        }

        /// <summary>
        /// Called for each of the calibration start, in-process and end messages with the message
        /// type.
        /// </summary>
        private SCTCalibrationTestProcess _SCTCalibrationTestProcess;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestProcess OnSCTCalibrationTestProcessEvent
        {
            add
            {
                this._SCTCalibrationTestProcess = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestProcess)Delegate.Combine(this._SCTCalibrationTestProcess, value);
            }
            remove
            {
                this._SCTCalibrationTestProcess = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestProcess)Delegate.Remove(this._SCTCalibrationTestProcess, value);
            }
        }

        /// <summary>
        /// Called for SCTUploadSweepResult with the raw sweep payload.
        /// </summary>
        private SCTCalibrationUploadSweepResult _SCTCalibrationUploadSweepResult;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationUploadSweepResult OnSCTCalibrationUploadSweepResultEvent
        {
            add
            {
                this._SCTCalibrationUploadSweepResult = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationUploadSweepResult)Delegate.Combine(this._SCTCalibrationUploadSweepResult, value);
            }
            remove
            {
                this._SCTCalibrationUploadSweepResult = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationUploadSweepResult)Delegate.Remove(this._SCTCalibrationUploadSweepResult, value);
            }
        }

        /// <summary>
        /// Called for SCTCalibrationTestError with the parsed error code.
        /// </summary>
        private SCTCalibrationTestError _SCTCalibrationTestError;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestError OnSCTCalibrationTestErrorEvent
        {
            add
            {
                this._SCTCalibrationTestError = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestError)Delegate.Combine(this._SCTCalibrationTestError, value);
            }
            remove
            {
                this._SCTCalibrationTestError = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationTestError)Delegate.Remove(this._SCTCalibrationTestError, value);
            }
        }

        /// <summary>
        /// Called for SCTCheckAdapterType. Its bool result decides whether the message type is kept
        /// in ReceiveMsgType or cleared to empty.
        /// </summary>
        private SCTCalibrationAdapterType _SCTCalibrationAdapterType;
        public event Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationAdapterType OnSCTCalibrationAdapterTypeEvent
        {
            add
            {
                this._SCTCalibrationAdapterType = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationAdapterType)Delegate.Combine(this._SCTCalibrationAdapterType, value);
            }
            remove
            {
                this._SCTCalibrationAdapterType = (Dalleno.Tornado.Common.ClassLibrary.SCTCalibrationAdapterType)Delegate.Remove(this._SCTCalibrationAdapterType, value);
            }
        }

        /// <summary>
        /// Public delegate fields that are null-checked before each call. The start call receives
        /// the path tail for each library file, and the end call receives false after each file and
        /// true after a whole library job succeeds.
        /// </summary>
        public StartDownloadDataEvent OnStartDownloadData;
        public EndDownloadDataEvent OnEndDownloadData;
        #endregion
        #region declaration added for SCT TraceXpert
        private bool _LCMDExitAXTTest;
        /// <summary>
        /// Cancel request for the recursive library downloads. The next recursive call consumes it,
        /// and USBConnect clears it.
        /// </summary>
        private bool _CancelDownloadLibraryProcess;
        /// <summary>
        /// Import outcome flags read by other code. Each import job clears both at its start and
        /// sets one of them at its end.
        /// </summary>
        private bool _UploadSCTResuleCompleted;
        private bool _UploadSCTResuleFailed;

        private bool _LCMDCheckNextAdapterType;
        private bool _LCMDPerformNextSweepMeasurement;
        private bool _MonitorSCTCalibrationTestEnd;

        /// <summary>
        /// Plug state read and written through CablePlugAction; nothing in this class acts on it.
        /// </summary>
        private PlugActionEnum _CablePlugAction = PlugActionEnum.NONE;

        /// <summary>
        /// Set once the communication check thread has been created, so StartBroadcastByUSB does
        /// not start a second one.
        /// </summary>
        private bool _CheckCommunicationThreadStarted;
        /// <summary>
        /// Read by CheckCommunicationThreadProc after each wake-up; Uninitialize sets it before
        /// signalling.
        /// </summary>
        private bool _CheckCommunicationThreadExit;
        /// <summary>
        /// Manual-reset, but the check thread resets it before each wait, so one Set triggers one
        /// broadcast.
        /// </summary>
        ManualResetEvent _CheckCommunicationEvent = new ManualResetEvent(false);
        #endregion
        #region Events declaration
        /// <summary>
        /// Private event wrappers around the same backing delegates that UpdateDeviceEvt and
        /// UpdateProjectEvt expose.
        /// </summary>
        private event UpdateDeviceEvent _UpdateDeviceEvent
        {
            add { _UpdateDevice += value; }
            remove { _UpdateDevice -= value; }
        }
        private event UpdateProjectEvent _UpdateProjectEvent
        {
            add { _UpdateProject += value; }
            remove { _UpdateProject -= value; }
        }
        private event Dalleno.Tornado.Common.ClassLibrary.FinalUpdateEvent OnFinalUpdate
        {
            add { _FinalUpdate = (Dalleno.Tornado.Common.ClassLibrary.FinalUpdateEvent)Delegate.Combine(_FinalUpdate, value); }
            remove { _FinalUpdate = (Dalleno.Tornado.Common.ClassLibrary.FinalUpdateEvent)Delegate.Remove(_FinalUpdate, value); }
        }
        #endregion


        #region Constructors methods
        /// <summary>
        /// Drives are listed once here, so media inserted later are not in the list.
        /// </summary>
        public OperationControlManager(IApplicationManager parManagerApplicationManager)
        {
            managerApplicationManager = parManagerApplicationManager;

            string[] LogicalDrives;

            LogicalDrives = Environment.GetLogicalDrives();
            for (int i = 0; i < LogicalDrives.Length; i++)
            {
                _LogicaLDriversList.Add(LogicalDrives[i]);
            }

            // Subscribes the tree refresh so that raising OnFinalUpdate reloads the database info
            // shown in the project tree.
            OnFinalUpdate += new Dalleno.Tornado.Common.ClassLibrary.FinalUpdateEvent(FinalUpdateEventHandler);
        }
        #endregion
        #region Methods
        public void FinalUpdateEventHandler()
        {
            // Asks the project and device tree to reload the database information it shows.
            managerApplicationManager.ProjectDeviceTree.UpdateDatabaseInfoInTreeView();
        }
        /// <summary>
        /// This method is only used in Desktop Standard
        /// Returns true if successful
        /// </summary>
        /// <returns></returns>
        public bool ConnectDevice()
        {
            bool Result = true;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ConnectDevice()", "Beginning of the function");
            // Over Ethernet it connects every time, to the host mapped to the current node key.
            // Over USB it connects only when the client is not already connected, and it otherwise
            // returns true untouched.
            if (managerApplicationManager.ComClient.ConnectionType == "Ethernet")
            {
                managerApplicationManager.ComClient.HostNameOrIPAddress = (string)_DeviceIPAddressMap[_CurrentDeviceNodeKey];
                Result = managerApplicationManager.ComClient.ConnectByEthernet();
            }
            else
            {
                if (!managerApplicationManager.ComClient.UsbDeviceConnected)
                    Result = managerApplicationManager.ComClient.ConnectByUsb();
            }

            return Result;
        }
        /// <summary>
        /// This method is used in both Desktop Standard and Desktop Extreme
        /// Returns true if successful
        /// </summary>
        /// <returns></returns>
        public bool ConnectDeviceByUsb()
        {
            // Connects over USB even when a connection already exists and returns the client's
            // result.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ConnectDeviceByUsb()", "Beginning of the function");
            bool Result = managerApplicationManager.ComClient.ConnectByUsb();

            return Result;
        }
        /// <summary>
        /// Sends one framed message and returns whether it was written. Over USB, a failed send is
        /// retried by disconnecting, waiting 500 ms, reconnecting and resending. FailCount starts
        /// at 1 and the loop stops at 3, so there are at most two retries after the first attempt.
        /// </summary>
        public bool SendMessage(ref byte[] BytData, string DeviceString)
        {
            bool IsSuccess = false;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "SendMessage()", "Beginning of the function");
            int Length;
            // A null payload is framed as an empty message, which is how request-only messages
            // such as Broadcast are sent.
            if (BytData != null)
                Length = BytData.Length;
            else
                Length = 0;

            // The payload length goes into the frame header; a null payload is sent as length 0.
            byte[] NewByteData = DeviceMessage.CombineIntoByteStream(Length, DeviceString, ref BytData);
            // The Ethernet path never connects on its own: without a connection it returns false
            // without sending.
            if (managerApplicationManager.ComClient.ConnectionType == "Ethernet")
            {
                if (managerApplicationManager.ComClient.EthernetDeviceConnected)
                {
                    // Over Ethernet, _AutoEvent wakes DeviceCommunicationThreadProc before the
                    // send.
                    _AutoEvent.Set();
                    IsSuccess = managerApplicationManager.ComClient.SendByEthernet(NewByteData);
                }
            }
            else
            {
                // Over USB a missing connection is opened on demand. If that fails, the connected
                // check below skips the send and false is returned.
                if (!managerApplicationManager.ComClient.UsbDeviceConnected)
                    managerApplicationManager.ComClient.ConnectByUsb();

                if (managerApplicationManager.ComClient.UsbDeviceConnected)
                {
                    IsSuccess = managerApplicationManager.ComClient.SendByUsb(ref NewByteData);
                    // Trace of a send that keeps failing: the first failure leaves FailCount at 1
                    // and a retry runs; its failure raises FailCount to 2 and a second retry runs;
                    // that failure raises it to 3 and the loop ends with false.
                    int FailCount = 1;

                    //Check IsSuccess. If it failed we should try at least 3 times
                    if (!IsSuccess)
                    {
                        managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After SendByUsb() is called in SendMessage, IsSuccess: " + IsSuccess.ToString());
                        while (true)
                        {
                            if (IsSuccess || FailCount == 3)
                                break;

                            Thread.Sleep(500);
                            // IsSuccess is overwritten by the disconnect, the reconnect and the
                            // resend in turn, so only the resend's result decides whether the loop
                            // continues.
                            IsSuccess = managerApplicationManager.ComClient.DisconnectByUsb();
                            managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After DisconnectByUsb() is called in SendMessage, IsSuccess: " + IsSuccess.ToString());
                            IsSuccess = managerApplicationManager.ComClient.ConnectByUsb();
                            managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After ConnectByUsb() is called in SendMessage, IsSuccess: " + IsSuccess.ToString());
                            IsSuccess = managerApplicationManager.ComClient.SendByUsb(ref NewByteData);
                            managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After SendByUsb() is called in SendMessage, IsSuccess: " + IsSuccess.ToString());
                            if (!IsSuccess)
                            {
                                FailCount++;
                                managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "Fail Count in  in SendMessage: " + FailCount.ToString());
                            }
                        }
                    }

                    // AutoUsbEvent is signalled only after a successful send, to wake the client's
                    // USB thread to read the reply.
                    if (IsSuccess)
                       managerApplicationManager.ComClient.AutoUsbEvent.Set();
                }
            }

            return IsSuccess;
        }
 		/// <summary>
		/// Conform if Tornado(LCMD) is connected with SCT or not.
		/// This Thread Procedure is called first in RetrieveDevice()
		/// </summary>
		public void CheckCommunicationThreadProc()
		{
            string SendString;
            // No payload is sent with the broadcast; SendMessage frames it with length 0.
            byte[] BytData = null;

			try
			{
				// Each signal of _CheckCommunicationEvent causes one broadcast. Any exception
				// leaves the loop and ends the thread.
				while(true)
				{
					managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "Before _CheckCommunicationEvent.Reset(); _CheckCommunicationEvent.WaitOne() in CheckCommunicationThreadProc()");
					_CheckCommunicationEvent.Reset();
					_CheckCommunicationEvent.WaitOne();
					managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After _CheckCommunicationEvent.Reset(); _CheckCommunicationEvent.WaitOne() in CheckCommunicationThreadProc()");

					// Uninitialize sets this flag and the event so the thread exits instead of
					// sending again.
					if(_CheckCommunicationThreadExit)
						break;

                    SendString = DeviceMessage.BuildDeviceString("Broadcast");
                    // This assigns the IsSuccess property shared with the test code, not a local
                    // variable.
                    IsSuccess = SendMessage(ref BytData, SendString);
                }
			}
			catch(Exception)
			{
			}
		}
		public void StartCheckCommunicationThread()
		{
			// A default Thread is a foreground thread, so it keeps the process alive until
			// Uninitialize makes it exit.
			Thread CheckCommunicationThread = new Thread(new ThreadStart(CheckCommunicationThreadProc));
			CheckCommunicationThread.Start();
		}
        /// <summary>
		/// return true - if the communication between SCT and LCMD is OK
		/// return false - if the communication between SCT and LCMD is not OK
		/// </summary>
		/// <returns></returns>
        public bool StartBroadcastByUSB()
        {
            bool RetValue = true;
            try
            {
                // Shows the wait cursor for the blocking broadcast; nothing here restores it.
                Cursor.Current = Cursors.WaitCursor;

                // Check if Device is connected. Otherwise TransferEvent.WaitOne will last 5 seconds 
                // to get an timeout response.
                if (!StartConnection())
                {
                    return false;
                }

                // SendString is built but not used here; the check thread builds and sends its own
                // broadcast.
                String SendString = DeviceMessage.BuildDeviceString("Broadcast");


                // The check thread is started once. The 1 s sleep gives it time to reach its
                // WaitOne before the event below is set, because it resets the event before
                // waiting and would otherwise miss the signal.
                if (!_CheckCommunicationThreadStarted)
                {
                    StartCheckCommunicationThread();
                    _CheckCommunicationThreadStarted = true;
                    Thread.Sleep(SLEEPTIME);
                }

                _CheckCommunicationEvent.Set();

                // Any reply that ProcessDataThreadProc processes within the next 5 s sets
                // TransferEvent, not only the reply to this broadcast. A timeout shows the
                // no-communication message and returns false.
                TransferEvent.Reset();
                if (!TransferEvent.WaitOne(5000, true))
                {
                    managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "TransferEvent.WaitOne(5000, true) == false in StartBroadcastByUSB()");
                    MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegLCMDAndSCTNoCommunicate") + ", LCMD");
                    return false;
                }
                else
                {
                    managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "TransferEvent.WaitOne(5000, true) == true in StartBroadcastByUSB()");
                }
            }
            catch (Exception Error)
            {
                // Exceptions are reported only through _LastErrorMessage and a false result.
                _LastErrorMessage = Error.Message;
                RetValue = false;
            }

            return RetValue;
        }
        /// <summary>
		/// return true - if the communication between SCT and LCMD is OK
		/// return false - if the communication between SCT and LCMD is not OK
		/// </summary>
		/// <returns></returns>
        public bool StartConnection()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartConnection()", "Beginning of the function", "ComClient.UsbDeviceConnected", managerApplicationManager.ComClient.UsbDeviceConnected.ToString());
            bool RetValue;
            // The client's connected flag, not the return value of ConnectByUsb, decides the
            // outcome.
            if (!managerApplicationManager.ComClient.UsbDeviceConnected)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartConnection()", "Before ComClient.ConnectByUsb() is called.");
                RetValue = managerApplicationManager.ComClient.ConnectByUsb();
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartConnection()", "After ComClient.ConnectByUsb() is called.", "RetValue", RetValue.ToString());
            }
            if (!managerApplicationManager.ComClient.UsbDeviceConnected)
            {
                // During startup, before LoadApplicationFinished is set, a failed connection
                // returns false without a message box.
                if (_LoadApplicationFinished)
                {
                    MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegLCMDAndSCTNoCommunicate")+", LCMD");
                }
                return false;
            }
            return true;
        }
        /// <summary>
		/// This is the first method called from ProjectDeviceTreeView.cs and CommandProcessor.cs
		/// </summary>
		public void Initialize()
		{
            if (_LoadApplicationFinished)
				return;

            IPHostEntry IpHostEntry;
            // Resolves the local host name and keeps the first address in _IpAddress.
            string HostName = Dns.GetHostName();
            IpHostEntry = Dns.GetHostEntry(HostName);
            // Takes the first address the host resolves to, which may be IPv6 or a loopback
            // address.
            _IpAddress = IpHostEntry.AddressList[0].ToString();

            // Starts the Ethernet worker and the process data thread first, so both are waiting
            // before the USB thread can deliver data.
            StartDeviceCommunicationThreadProc();
            CreateProcessDataThread();
            // The data handler is attached before the USB thread starts, so the first incoming
            // message already has a consumer.
            managerApplicationManager.ComClient.OnProcessDataEvent += new TpComClient.ProcessDataEvent(ProcessDataEventHandler);
            managerApplicationManager.ComClient.StartDeviceThreadByUsb();

            #region declaration added 03/20007
            // Attaches the empty pane handlers defined at the end of this class.
            UpdateDeviceEvt += new UpdateDeviceEvent(UpdateDeviceInPaneEvent);
            UpdateProjectEvt += new UpdateProjectEvent(UpdateProjectInPaneEvent);
            #endregion
        }

		/// <summary>
		/// Looks only at the direct children of ParentNode and compares keys exactly.
		/// </summary>
		private bool IsTreeNodeExist(ref UltraTreeNode ParentNode, string Key)
		{
			bool IsFound = false;

			foreach (UltraTreeNode ChildNode in ParentNode.Nodes)
			{
				if (ChildNode.Key == Key)
				{
					IsFound = true;
					break;
				}
			}

			return IsFound;
		}
        /// <summary>
		/// This method is only called in Initialize method.
		/// </summary>
		/// <returns></returns>
		private bool StartDeviceCommunicationThreadProc()
		{
			// Returns false only if creating or starting the thread throws; the error message is
			// then kept in _LastErrorMessage.
			bool IsSuccess = false;

			try
			{
				ThreadStart DeviceCommunicationThreadDelegate = new ThreadStart(DeviceCommunicationThreadProc);
				Thread DeviceReceiveAndProcessThread = new Thread(DeviceCommunicationThreadDelegate);
				DeviceReceiveAndProcessThread.Name = "DeviceCommunicaionThread";
				DeviceReceiveAndProcessThread.Priority = ThreadPriority.Normal;
				DeviceReceiveAndProcessThread.Start();
				IsSuccess = true;

			}
			catch(Exception Error)
			{
				_LastErrorMessage = Error.Message;
				IsSuccess = false;
			}

			return IsSuccess;
		}

        /// <summary>
        /// Ethernet worker: it waits on _AutoEvent and, on every wake-up, disconnects the device in
        /// finally. ReceiveAndProcessDataByEthernet does nothing else and reports WorkDone true, so
        /// the inner loop runs once per wake-up.
        /// </summary>
        private void DeviceCommunicationThreadProc()
		{
			TpComClient ComClient;

			bool WorkDone = false;

			ComClient = managerApplicationManager.ComClient;

			while(true)
			{
					_AutoEvent.WaitOne();
					// Uninitialize sets this flag before signalling _AutoEvent so the thread
					// returns instead of running another cycle.
					if(_GeneralThreadExitSignaled == true)
					{
						return;
					}
				try
				{
					do
					{
						ReceiveAndProcessDataByEthernet(ref ComClient, out WorkDone);
					} while(WorkDone == false);
				}
				catch(Exception ex)
				{
					string errorMsg = ex.Message;
				}
				finally
				{
					// Runs even when processing throws, so every Ethernet wake-up ends with a
					// disconnection request and a closed splash window.
					DisconnectDevice();
					managerApplicationManager.CloseSplashWindow();
				}
			}
		}
        /// <summary>
		/// This function is only used in Desktop standard
		/// </summary>
		/// <returns></returns>
		public bool DisconnectDevice()
		{
			// The send result is ignored; the method returns whether the Ethernet disconnect
			// succeeded. When the connection type is not Ethernet, SendMessage routes the request
			// over USB.
			byte[] BytData = null;
			string DeviceString = DeviceMessage.BuildDeviceString("RequestDisconnection");

			SendMessage(ref BytData,DeviceString);

			return managerApplicationManager.ComClient.DisconnectByEthernet();
		}

        /// <summary>
        /// This function is used in both Desktop Standard and Desktop Extreme
        /// </summary>
        /// <returns></returns>
        public void USBConnect()
        {
            // The application is marked as connected right after the connect call.
            managerApplicationManager.ComClient.ConnectByUsb();
            this.managerApplicationManager.USBConnected = true;
            // A new connection clears any cancel left over from a previous library download.
            _CancelDownloadLibraryProcess = false;
        }

        /// <summary>
        /// This function is used in both Desktop Standard and Desktop Extreme
        /// </summary>
        /// <returns></returns>
        public void USBDisconnect()
        {
            // Marks the device as having responded, then drops the USB link and clears the media
            // pane if it exists.
            managerApplicationManager.ComClient.DeviceRespondedByUsb = true;
            managerApplicationManager.ComClient.DisconnectByUsb();
            if (managerApplicationManager.DeviceAndRemovableMedia != null)
                (managerApplicationManager.DeviceAndRemovableMedia as DeviceRemovableMedia).Clear();

            managerApplicationManager.CloseSplashWindow();
            managerApplicationManager.USBConnected = false;

            // Every manual-reset wait event is set so that any thread blocked on them, such as
            // untimed waits for a reply, is released after the link is gone.
            _TransferEvent.Set();
            _ImportFromDeviceEvent.Set();
            _ImportFromMediaEvent.Set();
            _LCMDControlDeviceEvent.Set();
            _GetProjectEvent.Set();

            // Clears the test flag so code polling TestStarted sees that no test is running.
            _TestStarted = false;
        }

        private void ReceiveAndProcessDataByEthernet(ref TpComClient ComClient, out bool WorkDone)
        {
            // WorkDone is always true, so the calling do-while loop runs exactly once per wake-up.
            WorkDone = true;

            if (ComClient.EthernetDeviceConnected == true)
            {
            }
        }

		private void UpdateTreeViewAndDatabase()
		{
            // Rebuilds the DatabaseRoot branch from scratch: it clears the children, has the tree
            // rebuild them under the root key, expands and repaints, then refreshes the project
            // table for each key in ProjectKeyList.
            UltraTreeNode RootNode = managerApplicationManager.ProjectDeviceTree.PDTree.Nodes["DatabaseRoot"];
			string KeyString;

			RootNode.Nodes.Clear();
			managerApplicationManager.ProjectDeviceTree.BuildDeviceTreeNodes(ref RootNode, RootNode.Key);
			
			RootNode.Expanded = true;

            managerApplicationManager.ProjectDeviceTree.PDTree.Refresh();

            for (int i = 0; i < managerApplicationManager.OperationControlMgr.ProjectKeyList.Count; i++)
            {
                KeyString = managerApplicationManager.OperationControlMgr.ProjectKeyList[i] as string;
                managerApplicationManager.DataControlMgr.UpdateTwistedPairProjectTable(KeyString);
            }
		}
        
		/// <summary>
		/// Both branches clear _SendingMessageCompleted, so an EndDataProcess call after this rolls
		/// back any pending transaction.
		/// </summary>
		private void SetEndProcess()
		{
			if(managerApplicationManager.ProgressBar != null)
			{
				EndProgress();
				managerApplicationManager.ProgressDetailLabel.Text = "";
				managerApplicationManager.ProjectNameLabel.Text = "";
				_SendingMessageCompleted = false;
			}
			else
			{
				managerApplicationManager.CloseSplashWindow();
				_SendingMessageCompleted = false;
			}
		}
		
		/// <summary>
		/// Data is not read; the output table is always null.
		/// </summary>
		private void AddToProjectDataTable(ref string Data, out DataTable ProjectDataTable)
		{
			ProjectDataTable = null;
		}

		private void ShowProgress(string Info)
		{
			// A progress bar in use suppresses the splash window, and nothing else is done in that
			// case.
			if(managerApplicationManager.ProgressBar == null)
			{
                managerApplicationManager.ShowSplashWindow(Info);
				return;
			}
		}
		
		private void StartProgress() 
		{
			// Steps the bar until it reaches 10, pausing 20 ms per step.
			while (managerApplicationManager.ProgressBar.Value < 10) 
			{
				System.Threading.Thread.Sleep(20);
				managerApplicationManager.ProgressBar.PerformStep();
			}
		}
 
		private void EndProgress() 
		{
		    // Fills the bar in steps of 5, then restores a step of 1 and resets the value to 0.
		    while (managerApplicationManager.ProgressBar.Value < PROGRESSMAX) 
		    {
			    System.Threading.Thread.Sleep(1);
			    managerApplicationManager.ProgressBar.Step = 5;
			    managerApplicationManager.ProgressBar.PerformStep();
		    }
		    managerApplicationManager.ProgressBar.Step = PROGRESSSTEP;
		    managerApplicationManager.ProgressBar.Value = 0;
		}
		
		/// <summary>
		/// The "Where 1 = 0" filter returns no rows, so only the table schema is cloned.
		/// </summary>
		private DataTable GetDataTable(string TableName)
		{
			bool Result = false;
			DbSQLResult SQLAdapter = null;
			DataTable DataTable = null;

			// TableName is placed into the SQL text as given, so it must be a plain table name.
			string Cmd = "Select * From " + TableName + " Where 1 = 0";
			SQLAdapter = new DbSQLResult();
			SQLAdapter.DbDataSet = new DataSet();
			Result = managerApplicationManager.ExecuteSQL(Cmd, DbSQLExecuteType.Select, ref SQLAdapter);
			// A failed query returns null rather than an empty table.
			if(!Result)
			{
				return null;
			}

			// DataTable.Clone copies columns and constraints but no rows, which yields an empty
			// table with the schema.
			DataTable = SQLAdapter.DbDataSet.Tables[0].Clone();
			SQLAdapter.DbDataSet.Clear();

			return DataTable;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="ClientKey"></param>
		/// <returns></returns>
		private string RetrieveClientName(string ClientKey)
		{
			string ClientName = "";
			// An empty key returns an empty name without querying.
			if(ClientKey.Length == 0)
				return ClientName;
			// Single quotes in the key are doubled so the value stays inside the SQL string
			// literal.
			string Cmd = "Select Name From Client Where ClientKey='" + ClientKey.Replace("'", "''") + "'";
			DbSQLResult SQLAdapter = new DbSQLResult();
			SQLAdapter.DbDataSet = new DataSet();
			bool Result = managerApplicationManager.ExecuteSQL(Cmd, DbSQLExecuteType.Select, ref SQLAdapter);
			if(!Result)
			{
				// A failed query shows the manager's last error and returns an empty name.
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
			}
			else
			{
				// Rows[0] assumes that a client with this key exists; no matching row makes this
				// throw, which is not caught here.
				ClientName = SQLAdapter.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
			}
			SQLAdapter.DbDataSet.Clear();
			return ClientName;
		}

		/// <summary>
		/// Same direct-child scan as the other overload, but it also returns the matching node, or
		/// null when none matches.
		/// </summary>
		private bool IsTreeNodeExist(ref UltraTreeNode ParentNode, string Key, out UltraTreeNode ChildNodeFound)
		{
			bool IsFound = false;
			ChildNodeFound = null;

			foreach (UltraTreeNode ChildNode in ParentNode.Nodes)
			{
				if (ChildNode.Key == Key)
				{
					IsFound = true;
					ChildNodeFound = ChildNode;
					break;
				}
			}

			return IsFound;
		}

		#endregion

		/// <summary>
		/// A null DataSet is ignored. DTD processing is prohibited while the XML is parsed.
		/// </summary>
		private void ReadXml(string XmlData, ref DataSet XmlDataSet)
		{
			if (XmlDataSet == null)
				return;
			StringReader sreader = new StringReader(XmlData);        
			XmlTextReader xreader = new XmlTextReader(sreader);
			xreader.DtdProcessing = DtdProcessing.Prohibit;
			// DataSet.ReadXml fills tables from the reader, inferring a schema when the data set
			// has none.
			XmlDataSet.ReadXml(xreader);
			sreader.Close();
			xreader.Close();

			return;
		}

		/// <summary>
		/// Sends a cab file to the device.
		/// </summary>
		/// <param name="DataFileName"></param>
		/// <param name="DeviceString"></param>
		/// <returns></returns>
		public bool DownloadCabFile(string DataFileName, string DeviceString)
		{
			byte[] BytData;
			FileStream reader = null;
			BinaryReader BinaryReader = null;
			bool IsSuccess = true;

            try
            {
                // The file is opened read-only and shared for reading, and its whole content is
                // read into one array and sent in a single message.
                reader = new FileStream(DataFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                BinaryReader = new System.IO.BinaryReader(reader);
                // The long length is cast to int unchecked. A file over int.MaxValue bytes wraps
                // to a negative count, ReadBytes throws, and the catch returns false.
                BytData = BinaryReader.ReadBytes((int)BinaryReader.BaseStream.Length);
                IsSuccess = SendMessage(ref BytData, DeviceString);
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
                IsSuccess = false;
            }
            finally
            {
                // Both are closed in finally, so the file handle is freed even if the send throws.
                if (reader != null)
                    reader.Close();

                if (BinaryReader != null)
                    BinaryReader.Close();
            }

			return IsSuccess;
		}
        /// <summary>
        /// A missing folder counts as success, so there is nothing to download.
        /// </summary>
        public bool DownloadLimitLibraryFile(string Path)
        {
            bool IsCompleted = true;
            if (!Directory.Exists(Path))
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DownloadLibraryFile", "Path: " + Path + " doesn't exist.");
                return true;
            }

            // The walk stops at the first file that fails or is cancelled, and that false is
            // returned.
            IsCompleted = RecursiveDownloadLimitLibraryFiles(Path);
            return IsCompleted;
        }
        /// <summary>
        /// Send Each Limit File to SCT
        /// </summary>
        /// <param name="LimitPath"></param>
        /// <returns></returns>
        private bool RecursiveDownloadLimitLibraryFiles(string LimitPath)
        {
            bool IsCompleted = true;
            #region preceded by a lot declarations
            string DataFileName, DeviceString, DirName;
            byte[] BytData;
            string[] dirs;
            #endregion preceded by a lot declarations

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadLimitLibraryFiles", "Beginning of the function", "_CancelDownloadLibraryProcess", _CancelDownloadLibraryProcess.ToString(), "LimitPath", LimitPath);

            // A cancel request is used up on the next call: the flag is cleared and false is
            // returned, which unwinds the whole recursion.
            if (_CancelDownloadLibraryProcess)
            {
                _CancelDownloadLibraryProcess = false;
                return false;
            }

            // A folder whose limit info can be read is treated as a leaf: its file is sent and its
            // subfolders are not visited. Otherwise the subfolders are walked in the order
            // GetDirectories returns. A folder with neither returns true.
            if (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Limit.ReadLimitInfo(LimitPath, out DataFileName, out BytData))
            {
                // Keeps the part of the path after "MANUFACTURERS" for the progress display. For
                // example, C:\Lib\Manufacturers\Acme\Cat6 gives \Acme\Cat6. If the marker is
                // missing, IndexOf returns -1 and the substring starts at offset 12.
                _DownloadData = LimitPath.Substring(LimitPath.ToUpper().IndexOf("MANUFACTURERS") + "MANUFACTURERS".Length);

                if (OnStartDownloadData != null)
                    OnStartDownloadData(_DownloadData);

                DeviceString = DeviceMessage.BuildDeviceStringGetLimitFileInfo("DownloadLimit", LimitPath, DataFileName);
                _SendMsgType = "DownloadLimit";
                IsCompleted = SendMessage(ref BytData, DeviceString);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadLimitLibraryFiles", "After SendMessage() for DownloadLimit is called. Waiting for response from SCT...");
                _TransferEvent.Reset();
                // Waits up to 5 s for the tester's reply. The outcome of the wait is not checked;
                // only the USB state below decides success.
                _TransferEvent.WaitOne(5000, true);

                if (OnEndDownloadData!= null)
                    OnEndDownloadData(false);

                //Check SCT USB Connection
                if (!managerApplicationManager.USBConnected)
                {
                    _TestStarted = false;
                    IsCompleted = false;
                    int i;
                    for (i = 0; i < 10; i++)
                    {
                        Thread.Sleep(SLEEPTIME); ////1 second
                        if (managerApplicationManager.USBConnected)
                        {
                            IsCompleted = true;
                            _TestStarted = true;
                            _CancelDownloadLibraryProcess = true;
                            break;
                        }
                    }

                    if (i >= 10 && !IsCompleted)
                        _CancelDownloadLibraryProcess = true;
                }// End Check SCT USB Connection

                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadCableLibraryFiles", "Get response from SCT.");
                return IsCompleted;
            }
            else
            {
                // Each subfolder's result is checked and the first false is returned at once,
                // which unwinds the recursion through every caller.
                dirs = Directory.GetDirectories(LimitPath);
                if (dirs.Length > 0)
                {
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        DirName = dirs[i];
                        IsCompleted = RecursiveDownloadLimitLibraryFiles(DirName);
                        if (!IsCompleted)
                        {
                            return false;
                        }
                    }
                }
            }
            return IsCompleted;
        }
        public bool DownloadCableLibraryFile(string CablePath)
        {
            bool IsCompleted = true;
            // A missing folder counts as success and sends nothing, the same as for limits.
            if (!Directory.Exists(CablePath))
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DownloadLibraryFile", "CablePath: " + CablePath + " doesn't exist.");
                return true;
            }

            IsCompleted = RecursiveDownloadCableLibraryFiles(CablePath);
            return IsCompleted;
        }
        /// <summary>
        /// Send Each Cable File to SCT
        /// </summary>
        /// <param name="CablePath"></param>
        /// <returns></returns>
        private bool RecursiveDownloadCableLibraryFiles(string CablePath)
        {

            bool IsCompleted = true;
            #region preceded by a lot declarations
            string DataFileName, DeviceString;
            byte[] BytData;
            string[] dirs;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadCableLibraryFiles", "Beginning of the function", "_CancelDownloadLibraryProcess", _CancelDownloadLibraryProcess.ToString(), "CablePath", CablePath);
            // The same consume-on-read cancel as the limit walk: the flag is cleared and false
            // ends the recursion.
            if (_CancelDownloadLibraryProcess)
            {
                _CancelDownloadLibraryProcess = false;
                return false;
            }
            string DirName;
            #endregion preceded by a lot declarations

            if (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable.ReadCableInfo(CablePath, out DataFileName, out BytData))
            {
                // Same path tail as for limits; for example, D:\Lib\Manufacturers\Acme\Cat6 gives
                // \Acme\Cat6.
                _DownloadData = CablePath.Substring(CablePath.ToUpper().IndexOf("MANUFACTURERS") + "MANUFACTURERS".Length);
                if (OnStartDownloadData != null)
                    OnStartDownloadData(_DownloadData);

                DeviceString = DeviceMessage.BuildDeviceStringGetCableFileInfo("DownloadCable", CablePath, DataFileName);
                _SendMsgType = "DownloadCable";
                IsCompleted = SendMessage(ref BytData, DeviceString);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadCableLibraryFiles", "After SendMessage() for DownloadCable is called. Waiting for response from SCT...");
                _TransferEvent.Reset();
                // Waits up to 8 s for the tester's reply; as with limits, the outcome of the wait
                // is not checked.
                _TransferEvent.WaitOne(8000, true);

                if (OnEndDownloadData != null)
                    OnEndDownloadData(false);
                //Check SCT USB Connection
                if (!managerApplicationManager.USBConnected)
                {
                    IsCompleted = false;
                }
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RecursiveDownloadCableLibraryFiles", "Get response from SCT.");
                // Pauses 300 ms after each cable file before the next one is sent.
                Thread.Sleep(300);//300 milliseconds
                return IsCompleted;
            }
            else
            {
                dirs = Directory.GetDirectories(CablePath);
                if (dirs.Length > 0)
                {
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        DirName = dirs[i];
                        IsCompleted = RecursiveDownloadCableLibraryFiles(DirName);
                        if (!IsCompleted)
                        {
                            return false;
                        }
                    }
                }
            }

            return IsCompleted;
        }
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Acquisition"></param>
		/// <returns></returns>
		public bool CheckSCTAquisition(out int Acquisition)
		{
			string SendString = "";
			bool IsSuccess = true;

			byte[] BytData = null;

			// Starts at -1 so a caller sees -1 if this method throws before it assigns the result.
			Acquisition = -1;

			managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "CheckSCTAquisition", "Beginning of the function");

			SendString = DeviceMessage.BuildDeviceString("LCMDCheckAquisition");

			IsSuccess = SendMessage(ref BytData,SendString);

			TransferEvent.Reset();
			// A 5 s timeout turns the result false, but the last stored acquisition value is still
			// returned. That value may be from an earlier reply, or -1 if none has arrived.
			if (!TransferEvent.WaitOne(5000, true))
			{
				IsSuccess = false;
			}
			Acquisition = _Acquisition;
			return IsSuccess;
		}
		private bool LCMDInitiateAXTTest()
		{
			string SendString = "";
			bool IsSuccess = false;

			byte[] BytData = null;
			// The test type comes from the current AXT data the application holds.
			SendString = DeviceMessage.BuildDeviceStringGetAXTInfo("LCMDInitiateAXTTest", managerApplicationManager.AXTData.CurrAXTData.TestType);

			IsSuccess = SendMessage(ref BytData, SendString);

			TransferEvent.Reset();
			// Waits up to 8 s (SLEEPTIME * 8) for the tester to acknowledge the start. The result
			// of the wait is ignored, and monitoring begins either way.
			TransferEvent.WaitOne(SLEEPTIME * 8, true);//time as much as possible

			IsSuccess = MonitorAndProcessSCTAXTTest();
			return IsSuccess;
		}
		/// <summary>
		/// This method should be called after LCMDInitiateAXTTest() is done.
		/// </summary>
		/// <returns></returns>
		private bool MonitorAndProcessSCTAXTTest()
		{
			string SendString;
			bool IsSuccess = true;
			byte[] BytData = null;

			// Polls until the test ends or fails. Each pass sends a status request and reads the
			// reply type that ProcessData stored.
			while (true)
			{
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessAXTMsgFromSCT", "while(true) loop for checking AXT Status...");
				_SendMsgType = "LCMDCheckAXTTestStatus";
				SendString = DeviceMessage.BuildDeviceString("LCMDCheckAXTTestStatus");
				IsSuccess = SendMessage(ref BytData, SendString);

				TransferEvent.Reset();
				// No reply within 3 s counts as a lost USB connection and raises OnUSBConnectLost.
				// _USBConnectLost has no null check, so a subscriber must be attached.
				if (!TransferEvent.WaitOne(SLEEPTIME * 3, true))
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "MonitorAndProcessSCTAXTTest", "USBConnectLost after _TransferEvent.WaitOne(2000, false), return");
                    _USBConnectLost();
					return IsSuccess;
				}

				// A reply type not listed here falls through and a new status request is sent at
				// once. SCTAXTTestStart also loops without a pause, while in-process replies wait
				// 500 ms first.
				switch (ReceiveMsgType)
				{
					case "SCTAXTTestStart":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "MonitorAndProcessSCTAXTTest", "this.ReceiveMsgType == MessageType.SCTAXTTestStar");
                        break;
					case "SCTAXTTestInProcess":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "MonitorAndProcessSCTAXTTest", "this.ReceiveMsgType == MessageType.SCTAXTTestInProcess");
						Thread.Sleep(SLEEPTIME/2);
						break;

					case "SCTAXTTestEnd":
						_SendMsgType = "LCMDRequestUploadAXTResult";
						SendString = DeviceMessage.BuildDeviceString("LCMDRequestUploadAXTResult");
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "MonitorAndProcessSCTAXTTest", "this.ReceiveMsgType == MessageType.SCTAXTTestEnd");
						// On test end the result upload is only requested. The upload itself
						// arrives later as SCTAXTUploadResult and is delivered to
						// OnSCTAXTTestDataUpload.
						IsSuccess = SendMessage(ref BytData, SendString);
						return IsSuccess;
					
                    // Returns the result of the last send. The error code itself reaches
                    // subscribers through OnSCTAXTTestError, which ProcessData calls.
                    case "SCTAXTTestError":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "MonitorAndProcessSCTAXTTest", "this.ReceiveMsgType == MessageType.SCTAXTTestError");
                        return IsSuccess;
				}
			}
		}
		/// <summary>
		/// To import project and certification data from USB CF Card
		/// </summary>
		/// <param name="Drive"></param>
        /// <param name="ProjectKey"></param>
        /// <param name="ProjectName"></param>
        /// <param name="ProjectLocationEnum"></param>
		/// <returns></returns>
		private bool ImportProjectFromMedia(string Drive, string ProjectKey, string ProjectName, int ProjectLocationEnum)
		{
			bool IsSuccess = true;

			// End-point tree data for the project is loaded first so the media import can attach
			// results to it.
			managerApplicationManager.DataControlMgr.LoadEndPointTreeItemData(ProjectKey);

			// The in-process flag is set here, and the media import path does not clear it.
			_TransferDataInProcess = true;
			IsSuccess = managerApplicationManager.DataControlMgr.ImportProjectAndCertificationDataFromMedia(Drive, ProjectKey, ProjectName, ProjectLocationEnum);

			return IsSuccess;
		}
		/// <summary>
		/// To import project from device
		/// </summary>
        /// <param name="ProjectKey"></param>
        /// <param name="ProjectName"></param>
        /// <param name="ProjectLocationEnum"></param>
		/// <returns></returns>
        private bool ImportProjectFromDevice(string ProjectKey, string ProjectName, int ProjectLocationEnum)
        {
            bool IsSuccess = true;
            string SendString;
            byte[] BytData = null;

            managerApplicationManager.DataControlMgr.LoadEndPointTreeItemData(ProjectKey);

            _TransferDataInProcess = true;


            // Three phases run in order: the project itself, its certification results, then its
            // sweep results. A failed send skips the later phases. IsSuccess reflects only whether
            // the sends succeeded, not whether the replies parsed.
            managerApplicationManager.ShowSplashWindow("Processing Project Data...");

            //Load project data
            SendString = DeviceMessage.BuildDeviceStringGetProjectInfo("GetSpecifiedProject", ProjectKey, ProjectName, ProjectLocationEnum);
            IsSuccess = SendMessage(ref BytData, SendString);
            _TransferEvent.Reset();
            // This wait has no timeout. ProcessDataThreadProc sets the event after each reply, and
            // USBDisconnect sets it if the link drops.
            _TransferEvent.WaitOne();
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ImportProjectFromDevice", "After sending request for getting project - " + ProjectName + " from device.");
            //Get All Certification Results
            if (IsSuccess)
            {
                managerApplicationManager.ShowSplashWindow("Processing Certification Results...");

                _CertResultCount = 0;

                // Trace: if the client reports MoreDataPending after the first and second replies
                // but not the third, the same request is sent three times.
                SendString = DeviceMessage.BuildDeviceStringGetProjectInfo("GetAllCertificationResultsForSpecifiedProject", ProjectKey, ProjectName, ProjectLocationEnum);
                // Result sets arrive in chunks; the request is repeated while the client reports
                // MoreDataPending. The flag is cleared afterwards so the next phase starts from a
                // clean state.
                do
                {
                    IsSuccess = SendMessage(ref BytData, SendString);
                    _TransferEvent.Reset();
                    _TransferEvent.WaitOne();
                } while (managerApplicationManager.ComClient.MoreDataPending);
                // _CertResultCount is reset before this phase and counts the results inserted
                // during it.
                managerApplicationManager.ComClient.MoreDataPending = false;            
            }
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ImportProjectFromDevice", "After sending request for getting all certification results  for project - " + ProjectName + " from device.");
            //Get All Sweep Results
            if (IsSuccess)
            {
                managerApplicationManager.ShowSplashWindow("Processing Sweep Results...");
                // Sweep results use the same chunked request loop as the certification results.
                SendString = DeviceMessage.BuildDeviceStringGetProjectInfo("GetAllSweptResultsForSpecifiedProject", ProjectKey, ProjectName, ProjectLocationEnum);
                do
                {
                    IsSuccess = SendMessage(ref BytData, SendString);
                    _TransferEvent.Reset();
                    _TransferEvent.WaitOne();
                } while (managerApplicationManager.ComClient.MoreDataPending);
                managerApplicationManager.ComClient.MoreDataPending = false;
            }
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ImportProjectFromDevice", "After sending request for getting all sweep results for project - " + ProjectName + " from device.");
            return IsSuccess;

        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool RetrieveDeviceAndProjects()
        {
            bool IsSuccess = false;
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RetrieveDeviceAndProjects", "Before StartBroadcastByUSB()is called");
            // The project list is requested only after the broadcast confirms communication;
            // otherwise false is returned at once.
            IsSuccess = StartBroadcastByUSB();

            if (IsSuccess)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "RetrieveDeviceAndProjects", "Before GetAllProjectNamesFromDevice()is called");
                IsSuccess = GetAllProjectNamesFromDevice();
            }

            return IsSuccess;
        }

        /// <summary>
		/// 
		/// </summary>
		/// <param name="BytData"></param>
		/// <param name="DeviceString"></param>
		/// <param name="DataTransferDone"></param>
		/// <param name="MsgType"></param>
		/// <returns></returns>
		private bool ProcessData(ref byte[] BytData, ref string DeviceString, out bool DataTransferDone, out string MsgType)
		{
            string Id;
            string ModelID;
            int ErrorCode;
            int AdaptorType;
            string ManufacturerName;
            string ModelName;
            string AdaptorSerialNumber;
			string Info = "";

			// DataTransferDone is always true and the method always returns true; failures are
			// only logged.
			DataTransferDone = true;
			MsgType = "";

			try
			{
				#region preceded by a lot declarations
				// The message type is parsed first because the switch below dispatches on it; the
				// device ID and model ID are parsed from the same string.
				DeviceMessage.ParseDeviceStringGetMsgType(DeviceString, out MsgType);

				DeviceMessage.ParseDeviceStringGetDeviceInfo(DeviceString, out Id, out ModelID);
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "Process message from device. MsgType: " + MsgType);
				#endregion

				// A type not listed here is ignored but is still recorded in ReceiveMsgType by the
				// finally block.
				switch (MsgType)
				{
					case "MonitorOutput":
						ProcessMonitorOutput(ref BytData, Id, ModelID);
						break;
					case "MonitorCommunication":
						ProcessMonitorCommunication(ref BytData);
						break;
					case "Broadcast":
						ProcessBroadcast(Id, ModelID);
						break;
					case "GetAllProjectNames":
						ProcessGetAllProjectNames(ref BytData, ModelID, Id);
						break;
					case "GetSpecifiedProject":
						ProcessGetSpecifiedProject(ref BytData, ModelID);
						break;
					case "GetAllCablesForSpecifiedProject":
						ProcessGetAllCablesForSpecifiedProject(ref BytData, ModelID);
						break;
					case "GetAllTestConfigurationsForSpecifiedProject":
						ProcessGetAllTestConfigurationsForSpecifiedProject(ref BytData, ModelID);
						break;
					case "GetAllCertificationResultsForSpecifiedProject":
						ProcessGetAllCertificationResults(ref BytData, ModelID);
						break;
					case "GetAllSweptResultsForSpecifiedProject":
						ProcessGetAllSweptResultsForSpecifiedProject(ref BytData, ModelID);
						break;
					// PutProject, RequestResponse and Acknowledge replies carry nothing to handle;
					// reaching this switch is enough, because the caller then sets _TransferEvent.
					case "PutProject":
						break;
					case "RequestResponse":
						ProcessRequestResponse();
						break;
					case "Acknowledge":
						ProcessAcknowledge();
						break;

						#region - 10/08/2007 Added - for LCMD - SCT AXT Test
					case "SCTAquisition":
						// The acquisition value is parsed straight into the field that
						// CheckSCTAquisition reads after its wait.
						DeviceMessage.ParseDeviceStringGetAquisitionInfo(DeviceString, out _Acquisition);
						break;
					case "SCTAXTTestStart":
					case "SCTAXTTestEnd":
					case "SCTAXTTestInProcess":

                        // The AXT test and calibration delegates below are invoked without a null
                        // check; if no subscriber is attached, this throws and is caught below.
                        _SCTAXTTestProcess(MsgType);
						break;
					case "SCTAXTUploadResult":
						DeviceMessage.ParseDeviceStringGetSerialNumberInfo(DeviceString, out Info, out ManufacturerName, out ModelName, out AdaptorSerialNumber);
                        _SCTAXTTestDataUpload(MsgType, ref BytData, Info, ManufacturerName, ModelName, AdaptorSerialNumber);
						break;
					case "SCTAXTTestError":
						DeviceMessage.ParseDeviceStringGetErrInfo(DeviceString, out ErrorCode);
						_SCTAXTTestError(MsgType, ErrorCode);
						break;
					#endregion
					#region - 10/08/2007 Added - for LCMD - SCT Calibration Test
					case "SCTCalibrationTestStart":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTCalibrationTestStart: Before Call OnSCTCalibrationTestProcessEvent()");
                        _SCTCalibrationTestProcess(MsgType);

						break;
					case "SCTCalibrationTestEnd":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTCalibrationTestEnd: Before Call OnSCTCalibrationTestProcessEvent()");
                        _SCTCalibrationTestProcess(MsgType);
						break;
					case "SCTCalibrationTestInProcess":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTCalibrationTestInProcess: Before Call OnSCTCalibrationTestProcessEvent()");
                        _SCTCalibrationTestProcess(MsgType);
						break;

					case "SCTCheckAdapterType":
						DeviceMessage.ParseDeviceStringGetAdapterType(DeviceString, out AdaptorType);
						_AdapterType = AdaptorType;
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTCheckAdapterType: Before Call OnSCTCalibrationAdapterTypeEvent()");
                        // When the adapter type handler returns false, the message type is
                        // cleared, so ReceiveMsgType reads empty for callers that poll it.
                        if (!_SCTCalibrationAdapterType(MsgType, AdaptorType))
							MsgType = "";

						break;

					case "SCTUploadSweepResult":
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTUploadSweepResult: Before Call OnSCTCalibrationUploadSweepResultEvent()");
                        _SCTCalibrationUploadSweepResult(MsgType, ref BytData);
						break;
					case "SCTCalibrationTestError":
						DeviceMessage.ParseDeviceStringGetErrInfo(DeviceString, out ErrorCode);
						managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "case MessageType.SCTCalibrationTestError: Before Call OnSCTCalibrationTestErrorEvent()");
                        _SCTCalibrationTestError(MsgType, ErrorCode);
						break;
					#endregion
				}
			}
			catch (Exception ex)
			{
                _ = ex.Message;
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessData", "Exception: " + ex.Message);
            }
			finally
			{
				// MonitorAndProcessSCTAXTTest reads ReceiveMsgType right after _TransferEvent,
				// which is set after this method returns, so the value it reads belongs to the
				// reply just processed.
				_ReceiveMsgType = MsgType;
			}

			return true;
		}
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ProjectKey"></param>
        /// <param name="ProjectName"></param>
        /// <param name="ProjectLocationEnum"></param>
        public void StartImportProjectFromDevice(string ProjectKey, string ProjectName, int ProjectLocationEnum)
        {
            // An import is refused with a message when the device has not responded over USB.
            if (!managerApplicationManager.ComClient.DeviceRespondedByUsb)
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegNoResponseFromDevice"));
                return;
            }

            // The worker thread is started on first use. The 100 ms pause follows, and the job
            // fields are written before the Set, so the worker reads the new values when it wakes.
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }
            Thread.Sleep(PROGRESSMAX);//100 ms
            _ProjectKey = ProjectKey;
            _ProjectName = ProjectName;
            _ProjectLocationEnum = ProjectLocationEnum;
            _DataTransferType = DataTransferEnum.DeviceProject;
            _DataTransferAutoEvent.Set();
        }
        /// <summary>
        /// To import project in the nemory card without using any Tornado(LCMD) application software
        /// </summary>
        /// <param name="Drive"></param>
        /// <param name="ProjectKey"></param>
        /// <param name="ProjectName"></param>
        /// <param name="ProjectLocationEnum"></param>
        public void StartImportProjectFromMedia(string Drive, string ProjectKey, string ProjectName, int ProjectLocationEnum)
        {
            // Only the folder passed here is checked; the worker imports from the Drive property.
            if (!Directory.Exists(Drive))
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDriver") + " : " + Drive + " " + managerApplicationManager.LangTranslation.GetText("MegDoesNotExist"));
                return;
            }
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }
            Thread.Sleep(PROGRESSMAX);//100 ms
            _ProjectKey = ProjectKey;
            _ProjectName = ProjectName;
            _ProjectLocationEnum = ProjectLocationEnum;

            _DataTransferType = DataTransferEnum.MediaProject;
            _DataTransferAutoEvent.Set();

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DataFileName"></param>
        public void StartDownloadCabFile(string DataFileName, DataTransferEnum DataTransferType)
        {
            // Feeds the PrimaryApplication and SecondaryApplication branches, which read
            // _DataFileName.
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }

            Thread.Sleep(PROGRESSMAX);//100 ms

            _DataFileName = DataFileName;
            _DataTransferType = DataTransferType;
            _DataTransferAutoEvent.Set();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Path"></param>
        public void StartDownloadLibraryFile(string Path, DataTransferEnum DataTransferType)
        {
            // Feeds the CabLibrary and LimitLibrary branches, which walk _DataPathName.
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }

            Thread.Sleep(PROGRESSMAX);//100 ms

            _DataPathName = Path;
            _DataTransferType = DataTransferType;
            _DataTransferAutoEvent.Set();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DataToDownload"></param>
        public void StartDownloadData(string DataToDownload, DataTransferEnum DataTransferType)
        {
            // Feeds the SerialNumber branch, which sends _DataToDownload.
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }

            Thread.Sleep(PROGRESSMAX);//100 ms

            _DataToDownload = DataToDownload;
            _DataTransferType = DataTransferType;
            _DataTransferAutoEvent.Set();
        }
        public void StartDataTransferThread()
        {
            // Starts a foreground thread, so the process does not end until EndDataTransferThread
            // makes it leave its loop.
            Thread DataTransferThread = new Thread(new ThreadStart(DataTransferThreadProc));
            DataTransferThread.Start();
        }

        /// <summary>
        /// Body of the worker thread that runs one queued job per wake-up; the Start* methods set
        /// the job fields, then signal _DataTransferAutoEvent. Only one job runs at a time, so a
        /// job queued while another is running overwrites the shared fields and is seen only when
        /// the loop next waits.
        /// </summary>
        public void DataTransferThreadProc()
        {
            string SendString;
            bool IsSuccess = false;
            // Always false here; it is passed to the device string builder for both application
            // downloads.
            bool CallFromLCMDWindowMessage = false;
            // Stays null, so the serial number request is sent with an empty payload and the
            // serial number travels in the device string.
            byte[] BytData = null;

            while (true)
            {
                try
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", " Before _DataTransferAutoEvent.Reset(); _DataTransferAutoEvent.WaitOne();");
                    // A signal that arrived while the previous job was still running is kept, so a
                    // second Start* call made during a job runs next instead of being lost.
                    _DataTransferAutoEvent.WaitOne();
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", " After _DataTransferAutoEvent.Reset(); _DataTransferAutoEvent.WaitOne();", "_DataTransferType", _DataTransferType.ToString(), "_DataTransferThreadExit", _DataTransferThreadExit.ToString());

                    // EndDataTransferThread sets this flag before signalling, so the thread leaves
                    // the loop instead of running the last job type again.
                    if (_DataTransferThreadExit)
                        break;

                    // The job is chosen from _DataTransferType as read now, so a Start* call that
                    // runs before the worker wakes replaces the earlier job.
                    if (_DataTransferType == DataTransferEnum.LCMDTest)
                    {
                        _SendMsgType = "LCMDInitiateAXTTest";
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", "LCMDInitiateAXTTest");
                        IsSuccess = LCMDInitiateAXTTest();
                    }
                    else if (_DataTransferType == DataTransferEnum.DeviceProject)
                    {
                        // Both outcome flags are cleared before the import so pollers cannot read
                        // the result of an earlier job.
                        managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = false;
                        managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = false;
                        _SendMsgType = "GetProject";
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", "UpdateloadProjectFromDevice");

                        IsSuccess = ImportProjectFromDevice(_ProjectKey, _ProjectName, _ProjectLocationEnum);

                        if (IsSuccess)
                        {
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = true;
                            // 1030 is the window message number posted to LCMDWindowMessage to
                            // announce that the import finished.
                            managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage(1030);
                        }
                        else
                        {
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = false;
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = true;
                        }
                    }                    
                    else if (_DataTransferType == DataTransferEnum.MediaProject)
                    {
                        managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", "UpdateloadProjectFromMedia");
                        managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = false;
                        managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = false;
                        _SendMsgType = "GetProject";

                        // _Drive is used here rather than the drive passed to
                        // StartImportProjectFromMedia, so the Drive property must be set before
                        // the job is queued.
                        IsSuccess = ImportProjectFromMedia(_Drive, _ProjectKey, _ProjectName, _ProjectLocationEnum);
                        if (IsSuccess)
                        {
                            FinalProjectInfoUpdate();
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = true;
                            managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage(1030);
                        }
                        else
                        {
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = false;
                            managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = true;
                        }
                    }
                    else
                    {
                         // Any type not handled above, such as CalibrationTest, reaches default
                         // and sends nothing.
                         switch(_DataTransferType)
                        {
                            case DataTransferEnum.PrimaryApplication:
                                managerApplicationManager.ShowSplashWindow(2);
                                // Each firmware and serial number download pauses one second after
                                // the splash window appears and before it reads and sends.
                                Thread.Sleep(SLEEPTIME);
                                SendString = DeviceMessage.BuildDeviceStringGetPendingInfo("DownloadPrimaryApplication", CallFromLCMDWindowMessage);
                                _SendMsgType = "DownloadPrimaryApplication";
                                IsSuccess = DownloadCabFile(_DataFileName, SendString);
                                break;
                            case DataTransferEnum.SecondaryApplication:
                                managerApplicationManager.ShowSplashWindow(3);
                                Thread.Sleep(SLEEPTIME);
                                SendString = DeviceMessage.BuildDeviceStringGetPendingInfo("DownloadSecondaryApplication", CallFromLCMDWindowMessage);
                                _SendMsgType = "DownloadSecondaryApplication";
                                IsSuccess = DownloadCabFile(_DataFileName, SendString);
                                break;
                            case DataTransferEnum.CabLibrary:
                                // Library downloads send one file at a time and wait for a reply
                                // after each one inside the recursive walk.
                                IsSuccess = DownloadCableLibraryFile(_DataPathName);
                                break;
                            case DataTransferEnum.LimitLibrary:
                                IsSuccess = DownloadLimitLibraryFile(_DataPathName);
                                break;
                            case DataTransferEnum.SerialNumber:
                                managerApplicationManager.ShowSplashWindow(6);
                                Thread.Sleep(SLEEPTIME);
                                SendString = DeviceMessage.BuildDeviceStringGetSerialNumberInfo("DownloadSerialNumber", _DataToDownload);
                                _SendMsgType = "DownloadSerialNumber";
                                IsSuccess = SendMessage(ref BytData, SendString);
                                break;
                            default:
                                break;
                        }

                        // Firmware and serial number downloads block on _TransferEvent with no
                        // timeout until the tester answers or USBDisconnect sets the event.
                        // Library downloads instead report their end through OnEndDownloadData.
                        if (IsSuccess)
                        {
                            //If the data file want to be deleted from SCT, it will be time out to wait.
                            if (_DataTransferType == DataTransferEnum.SecondaryApplication ||
                                _DataTransferType == DataTransferEnum.PrimaryApplication ||
                                _DataTransferType == DataTransferEnum.SerialNumber)
                            {
                                managerApplicationManager.ShowSplashWindow("Please wait...");
                                _TransferEvent.Reset();
                                // There is no timeout, so this waits until ProcessDataThreadProc
                                // or USBDisconnect sets _TransferEvent.
                                _TransferEvent.WaitOne();

                                if (_DataTransferType == DataTransferEnum.SerialNumber)
                                    managerApplicationManager.ShowSplashWindow("The download is completed.");
                                else
                                    managerApplicationManager.ShowSplashWindow("The download is completed. Please reboot the device.");

                                Thread.Sleep(SLEEPTIME);
                            }
                            else if (OnEndDownloadData != null)
                                OnEndDownloadData(true);
                        }
                    }

                    // The splash window is closed after every job, whatever its outcome.
                    managerApplicationManager.CloseSplashWindow();
                }
                catch (Exception ex)
                {
                    // On an exception the import and control waiters are released and the upload
                    // is marked failed, so callers that poll or wait do not hang.
                    _LastErrorMessage = ex.Message;
                    _ImportFromDeviceEvent.Set();
                    _ImportFromMediaEvent.Set();
                    _LCMDControlDeviceEvent.Set();
                    managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = true;
                    managerApplicationManager.CloseSplashWindow();
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "DataTransferThreadProc", "Exception: " + _LastErrorMessage);
                }
            }
        }
        #region LCMD Test Functions
        public void StartAXTTest()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "StartAXTTalkTest", "Beginning of the function");

            // Clears the exit request and the shared result before the test job is queued.
            _LCMDExitAXTTest = false;
            _IsSuccess = true;

            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
            }

            Thread.Sleep(PROGRESSMAX);//100 ms

            // The 100 ms pause comes before the job type is written and the worker is signalled.
            _DataTransferType = DataTransferEnum.LCMDTest;
            _DataTransferAutoEvent.Set();
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartAXTTalkTest", "After _ImportFromDeviceEvent.WaitOne();");
        }

        public void ExitAXTTest() // set by CommandProcessor.cs
        {
            // Only sets the flag; StartAXTTest clears it again before each test.
            _LCMDExitAXTTest = true;
        }

        /// <summary>
        /// Queues the CalibrationTest job type. DataTransferThreadProc has no branch for it and
        /// only closes the splash window.
        /// </summary>
        public void StartCalibrationTest()
        {
           managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "StartCalibrationTest", "Beginning of the function");
           _IsSuccess = true;
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
                Thread.Sleep(SLEEPTIME);
            }
            _DataTransferType = DataTransferEnum.CalibrationTest;
            _DataTransferAutoEvent.Set();
            
		   managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartCalibrationTest", "End of the function");
        }
        /// <summary>
        /// 
        /// </summary>
        public void DownloadTraceData()
        {
            // Queues the same CalibrationTest job as StartCalibrationTest, including the
            // one-second pause after a first thread start.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperatingControlManager.cs", "StartCalibrationTest", "Beginning of the function");
            _IsSuccess = true;
            if (!_DataTransferThreadStarted)
            {
                StartDataTransferThread();
                _DataTransferThreadStarted = true;
                Thread.Sleep(SLEEPTIME);
            }
            _DataTransferType = DataTransferEnum.CalibrationTest;
            _DataTransferAutoEvent.Set();

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "StartCalibrationTest", "End of the function");
        }
 
 		#endregion
        #region DM3 - Batch Processing

        /// <summary>
        /// Sets the exit flag before signalling both worker events, so both threads see it when
        /// they wake. The transfer thread is signalled only if it was started, and the flag stops
        /// it from being started later.
        /// </summary>
        public void EndDataTransferThread()
        {
            _DataTransferThreadExit = true;
            _DataArrivedEvent.Set();
            if (_DataTransferThreadStarted)
                _DataTransferAutoEvent.Set();
        }

        public bool DisplayAllProjectsFromDevice()
		{
			bool IsSuccess = true;

			try
			{
                // Clears the media drive and marks the import source as the device before fetching
                // the project list.
                managerApplicationManager.OperationControlMgr.Drive = "";
                managerApplicationManager.OperationControlMgr.ImportType = ImportType.DEVICE;

                // The upload result pane is shown only when both the broadcast and the project
                // list request succeed; the return value is true unless an exception is thrown.
                if (RetrieveDeviceAndProjects())
                {
                    managerApplicationManager.PopupPaneMgr.ShowUploadSCTResult();
                }

                IsSuccess = true;
               
			}
			catch(Exception Error)
			{
				_LastErrorMessage = Error.Message;
				IsSuccess = false;

			}

			return IsSuccess;
		}
 		/// <summary>
		/// Retrieving all Projects in all devices
		/// Deletion of existing Projects and TestConfigurations which have the same ProjectKey
		/// </summary>
		/// <returns></returns>
		public bool ImportAllProjectsFromDevice(string DeviceID)
		{
			bool IsSuccess = true;

			try
			{
				// DeviceProjectMap holds one DataTable of projects per device ID. When none is
				// stored, the list is fetched again and the table is looked up under
				// _CurrentDeviceID instead of DeviceID.
				DataTable Table = (DataTable)managerApplicationManager.DeviceProjectMap[DeviceID];

				if (Table == null)
				{
                    RetrieveDeviceAndProjects();
					Table = (DataTable)managerApplicationManager.DeviceProjectMap[_CurrentDeviceID];
				}

				if (Table != null)
				{
					_ProjectInfoList.Clear();

                    // Each row needs ProjectKey, Project Name and ProjectLocationEnum columns. A
                    // location that is not numeric makes Convert throw, and the catch returns
                    // true.
                    for (int i = 0; i < Table.Rows.Count; i++)
                    {
                        DbProjectData DBProject = new DbProjectData();
                        DBProject.ProjectKey = Table.Rows[i]["ProjectKey"].ToString();
                        DBProject.ProjectName = Table.Rows[i]["Project Name"].ToString();
                        DBProject.ProjectLocationEnum = Convert.ToInt32(Table.Rows[i]["ProjectLocationEnum"].ToString());
                        _ProjectInfoList.Add(DBProject);
                    }

                    // Throws on an empty table; the catch then leaves IsSuccess true.
                    DbProjectData FirstProject = _ProjectInfoList[0] as DbProjectData; //From LCMD, the list has only one item
                    _ProjectInfoList.RemoveAt(0);
                    managerApplicationManager.ShowSplashWindow("Importing Project: " + FirstProject.ProjectName + "...");
                    // Only the first project is started here; any left in the queue are started by
                    // ContinueImportProcess when ImportMultiProjectsSelected is true.
                    StartImportProjectFromDevice(FirstProject.ProjectKey, FirstProject.ProjectName, FirstProject.ProjectLocationEnum);
				}

			}
			catch(Exception Error)
			{
				_LastErrorMessage = Error.Message;
			}

			return IsSuccess;
		}
        /// <summary>
        /// This is used when Synchronize is called.
        /// </summary>
        /// <returns></returns>
        public bool GetAllProjectNamesFromDevice()
        {
            bool IsSuccess = false;
            MemoryStream stream = null;

            try
            {
                byte[] BytData;
                string SendString;
                // A separate DesktopDeviceComm builds the request stream, so the shared parser is
                // not touched.
                DesktopDeviceComm DesktopDeviceComm = new DesktopDeviceComm();

                DesktopDeviceComm.BuildStreamGetAllProjectNames(ref stream);

                // A null stream means no request was built, and false is returned without sending.
                if(stream != null)
                {
                    BytData = stream.ToArray();
                    SendString = DeviceMessage.BuildDeviceString("GetAllProjectNames");
                    IsSuccess = SendMessage(ref BytData,SendString);

                    managerApplicationManager.ShowSplashWindow(7);
                    TransferEvent.Reset();
                    // The reply is parsed through ProcessGetAllProjectNames and ParseStream, which
                    // calls GetAllProjectNames to store the list.
                    if (!TransferEvent.WaitOne(SLEEPTIME * 15 , true)) //Wait 15 Seconds
                    {
                        managerApplicationManager.CloseSplashWindow();
                        if (!managerApplicationManager.ComClient.DeviceRespondedByUsb)
                        {
                            MessageBox.Show("USB connection to SCT lost, please check connection");
                        }
                        IsSuccess = false;
                    }
                    managerApplicationManager.CloseSplashWindow();
                }
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
                IsSuccess = false;
            }
            finally
            {
                // Closing the splash window in finally covers the exception path too; the earlier
                // close calls handle the normal paths.
                managerApplicationManager.CloseSplashWindow();
            }
            return IsSuccess;
        }
 
        public void SendDisconnectionRequest()
        {
            string SendString;
            byte[] BytData = null;

            SendString = DeviceMessage.BuildDeviceString("RequestDisconnection");

            // Over Ethernet the request is sent and the worker is woken; the worker then
            // disconnects in its finally block. Over USB the request string is not sent, and only
            // the client's USB thread is woken.
            if(managerApplicationManager.ComClient.ConnectionType == "Ethernet")
            {
                SendMessage(ref BytData,SendString);
                _AutoEvent.Set();
            }
            else
            {
                managerApplicationManager.ComClient.AutoUsbEvent.Set();
            }

        }

        /// <summary>
		/// Gets or sets the UniqueName of the UltraTreeNode that represents the
		/// currently selected device (or in the case of a single device, device project)
		/// in the NavigationPane.
		/// </summary>
		public string CurrentDeviceNodeKey
		{
			get { return _CurrentDeviceNodeKey; }
			set { _CurrentDeviceNodeKey = value; }
		}

		public void StopNodeFlash()
		{
			_NodeFlashed = false; 
		}
		
		/// <summary>
		/// Rolls back the pending transaction unless the message send was marked complete, and
		/// always ends it.
		/// </summary>
		public void EndDataProcess()
		{
			// The send flag is read through its property; the transaction is ended in both cases
			// and the field is cleared.
			if (_TransactionInfo != null)
			{
				if (!SendingMessageCompleted)
					managerApplicationManager.Rollback(ref _TransactionInfo);
				managerApplicationManager.EndTransaction(ref _TransactionInfo);
				_TransactionInfo = null;
			}
		}

		/// <summary>
		/// Signals every worker to exit: the data transfer and data processing threads, the
		/// Ethernet thread, the client's USB thread and the communication check thread. Each exit
		/// flag is set before its event so the woken thread sees it.
		/// </summary>
		public void Uninitialize()
		{
			// The 200 ms pause follows clearing the flash flag, before any worker is signalled.
			if (_NodeFlashed == true)
			{
				_NodeFlashed = false;
				Thread.Sleep(200);
			}

            EndDataTransferThread();
            // Stops the client's listener before the Ethernet worker and the USB thread are told
            // to exit.
            managerApplicationManager.ComClient.StopListener();
            _GeneralThreadExitSignaled = true;
			_AutoEvent.Set();

            managerApplicationManager.ComClient.ExitUsbThread = true;
			managerApplicationManager.ComClient.AutoUsbEvent.Set();

			_CheckCommunicationThreadExit = true;
			_CheckCommunicationEvent.Set();
			_NotifyEvent.Set();
		}

		public bool SendingMessageCompleted
		{
			get { return (_SendingMessageCompleted); }
			set { _SendingMessageCompleted = value; }
		}

		/// <summary>
		/// Read by UpdateTreeViewAndDatabase; assigning replaces the list object rather than its
		/// contents.
		/// </summary>
		public ArrayList ProjectKeyList
		{
			get { return _ProjectKeyList; }
			set { _ProjectKeyList = value; }
		}

		public string CurrentDeviceID
		{
			get { return _CurrentDeviceID; }
			set { _CurrentDeviceID = value; }
		}

		/// <summary>
		/// Set from outside once startup finishes; see the field for what it gates.
		/// </summary>
		public bool LoadApplicationFinished
		{
			get { return _LoadApplicationFinished; }
			set { _LoadApplicationFinished = value; }
		}

		public UltraTreeNode CurrentDeviceNode
		{
			get { return _CurrentDeviceNode; }
			set { _CurrentDeviceNode = value; }
		}


		
		/// <summary>
		/// Imports the next queued project. When the queue is empty, it stops the timer and
		/// refreshes the project tables for the last imported key. Timer must be set before
		/// multi-project import is enabled, or Stop throws.
		/// </summary>
		private void ContinueImportProcess()
		{
			DbProjectData ProjectData;

			if(_ProjectInfoList.Count == 0)
			{
				_ImportMultiProjectsSelected = false;
				// Timer.Stop is called on the assigned timer; a null Timer would throw here.
				Timer.Stop();
				FinalProjectInfoUpdate();
				return;
			}

			ProjectData = _ProjectInfoList[0] as DbProjectData;
			_ProjectInfoList.RemoveAt(0);
			managerApplicationManager.ShowSplashWindow("Importing Project: " + ProjectData.ProjectName + "...");
			// Runs on the process data thread while the transfer thread is still waiting for this
			// reply. The 400 ms pause and the Set inside StartImportProjectFromDevice stay pending
			// on the auto-reset event, so the next import starts as soon as the transfer thread
			// loops back.
			Thread.Sleep(400);
			StartImportProjectFromDevice(ProjectData.ProjectKey, ProjectData.ProjectName, ProjectData.ProjectLocationEnum);
		}

		private bool FinalProjectInfoUpdate()
		{
			// Three tables are refreshed for _ProjectKey, but only the last update's result is
			// returned.
			bool IsSuccess = managerApplicationManager.DataControlMgr.UpdateTwistedPairProjectTable(_ProjectKey);

            IsSuccess = managerApplicationManager.UpdateTwistedPairAutoTestQuickPickTable(_ProjectKey);

            IsSuccess = managerApplicationManager.UpdateTwistedPairCableQuickPickTable(_ProjectKey);

			return IsSuccess;
		}

		#region Process Response handler
		/// <summary>
		/// Null data returns at once. Otherwise, log records are read until the stream reports its
		/// end.
		/// </summary>
		private void ProcessMonitorOutput(ref byte[] BytData, string DeviceID, string DeviceName)
		{
			if(BytData == null)
			{
				MonitorInfo MI = new MonitorInfo();
				MI.File = "OperationManager.cs";
				MI.Function = "ProcessMonitorOutput()";
				MI.Description = "BytData passed into this function is null - meaning there is no log data normally read on SCT side";
                MI.DateTime = System.DateTime.Now.ToLongTimeString();

                return;
			}

			MemoryStream stream = new MemoryStream(BytData);
			// Unicode encoding is used for the strings in each monitor record.
			BinaryReader Reader = new BinaryReader(stream, System.Text.Encoding.Unicode);
			bool EndOfStream;

			do
			{
				MonitorInfo MI = new MonitorInfo(); 
				// Each record is forwarded to the monitor manager before the end flag is checked,
				// so the record that reports the end is also shown.
				MI.ReadDataFromStream(ref Reader, out EndOfStream);
				managerApplicationManager.MonitorMgr.SCTMonitorOutputData(ref MI);
			}
			while (!EndOfStream);
			Reader.Close();

		}

		private void ProcessMonitorCommunication(ref byte[] BytData)
		{
            // The raw bytes are passed through unparsed.
            managerApplicationManager.MonitorMgr.MonitorCommunicationBetweenSCTAndLANView(ref BytData);
		}

		private void ProcessRequestResponse()
		{
		}

		private bool UpdateTreeNodeInfo()
		{
			// Delegates to the tree and returns its result.
			return managerApplicationManager.ProjectDeviceTree.UpdateTreeNodeData();
		}
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BytData"></param>
        /// <param name="DeviceID"></param>
        private bool ProcessDeviceMsg(ref byte[] BytData, string DeviceID)
        {
            bool IsSuccess;
            MemoryStream Stream;

            // ParseStream fills in the action, but this generic handler ignores it, unlike the
            // certification and sweep handlers.
            DesktopDeviceComm.OutActionEnum opOutActionEnum = new DesktopDeviceComm.OutActionEnum();

            try
            {
                Stream = new MemoryStream(BytData);

                // Recorded before parsing so the callbacks that ParseStream triggers see this
                // reply's device.
                _CurrentDeviceID = DeviceID;

                // Passing this object as the callback target makes ParseStream call back into
                // methods here, such as GetAllProjectNames and GetSpecifiedProject.
                IDesktopDeviceCommImplementation ddci = this;
                IsSuccess = _DesktopDeviceComm.ParseStream(ref Stream, ref ddci, ref opOutActionEnum);
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
                IsSuccess = false;
            }

            return IsSuccess;
        }
        /// <summary>
        /// This is a fake device info response message.
        /// </summary>
        /// <param name="DeviceName"></param>
        /// <param name="DeviceID"></param>
        private bool ProcessBroadcast(string DeviceName, string DeviceID)
        {
            // Always returns true; the try block cannot fail.
            bool IsSuccess = false;
            try
            {
                IsSuccess = true;
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
            }
            return IsSuccess;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="BytData"></param>
        /// <param name="DeviceID"></param>
        /// <param name="DeviceName"></param>
        /// <returns></returns>
		private bool ProcessGetAllProjectNames(ref byte[] BytData, string DeviceID, string DeviceName) 
		{
			// A reply without a payload returns false without parsing.
			if(BytData == null)
				return false;
			return ProcessDeviceMsg(ref BytData,DeviceID);
		}

		private bool ProcessGetSpecifiedProject(ref byte[] BytData, string DeviceID)
		{
			return ProcessDeviceMsg(ref BytData,DeviceID);
		}

		private bool ProcessGetAllCablesForSpecifiedProject(ref byte[] BytData, string DeviceID)
		{
			return ProcessDeviceMsg(ref BytData,DeviceID);
		}

		private bool ProcessGetAllTestConfigurationsForSpecifiedProject(ref byte[] BytData, string DeviceID)
		{
			return ProcessDeviceMsg(ref BytData,DeviceID);
		}
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ProjectKey"></param>
        /// <param name="ProjectName"></param>
        /// <param name="DeviceID"></param>
        /// <returns>true if success, false if failed</returns>
        public bool ExportProjectToDevice(string ProjectKey, string ProjectName, string DeviceID)
        {
            TestConfiguration testConfiguration;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project Project;
            TwistedPairProject TpProject;
            bool IsSuccess;
            string DeviceString;
            byte[] BytData = null;
            MemoryStream PutProjectStream = null;
            // Location 1 is used for every export; it is cast to the project's location enum.
            int LocationEnum = 1;
            Project = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project();
            Project.ProjectKey = new Oid(ProjectKey);
            Project.Name = ProjectName;
            Project.projectLocation = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum)LocationEnum;

            TpProject = new TwistedPairProject();
            
            // Loads the stored project and its twisted-pair settings from the database into the
            // two objects before they are streamed.
            managerApplicationManager.DataControlMgr.LoadProjectData(ref Project, ref TpProject);

            DeviceString = DeviceMessage.BuildDeviceStringPutProjectInfo("PutProject", ProjectKey, ProjectName, LocationEnum);
            _DesktopDeviceComm.BuildStreamPutProject(ref PutProjectStream, ref Project, ref TpProject);
            BytData = PutProjectStream.ToArray();
            // The event is reset before the send, so a reply that arrives before WaitOne is not
            // lost.
            _TransferEvent.Reset();
            IsSuccess = SendMessage(ref BytData, DeviceString);
            // Waits without a timeout for the reply to PutProject; USBDisconnect also releases
            // this wait.
            _TransferEvent.WaitOne();

            if (IsSuccess)
                DeviceString = DeviceMessage.BuildDeviceStringPutProjectInfo("PutCableForSpecifiedProject", ProjectKey, ProjectName, LocationEnum);

            if (IsSuccess)
            {
                // The test configuration is loaded and streamed into the same stream variable.
                // This second send does not wait for a reply.
                DeviceString = DeviceMessage.BuildDeviceStringPutProjectInfo("PutTestConfigurationForSpecifiedProject", ProjectKey, ProjectName, LocationEnum);
                testConfiguration = new TestConfiguration();
                TwistedPairAutotest TWPTestAutotest = new TwistedPairAutotest();
                ArrayList TWPPairAutotestMeasurementsList = new ArrayList();

                managerApplicationManager.DataControlMgr.LoadTestConfigurationData(ref Project, ref testConfiguration, ref TWPTestAutotest, ref TWPPairAutotestMeasurementsList);
                _DesktopDeviceComm.BuildStreamPutTestConfigurationForSpecifiedProject(ref PutProjectStream, ref Project, ref testConfiguration, ref TWPTestAutotest, ref TWPPairAutotestMeasurementsList);

                BytData = PutProjectStream.ToArray();
                IsSuccess = SendMessage(ref BytData, DeviceString);
            }
			           
            return IsSuccess;
        }

        private bool ProcessPutProject(string XmlString)
        {
            // Accepts the reply without reading it.
            return true;
        }

        /// <summary>
        /// Clears the in-process flag only when the device reports that the certification results
        /// are complete.
        /// </summary>
        private bool ProcessGetAllCertificationResults(ref byte[] BytData, string DeviceID)
        {
            bool IsSuccess;

            MemoryStream Stream;

            DesktopDeviceComm.OutActionEnum opOutActionEnum = new DesktopDeviceComm.OutActionEnum();

            try
            {
                // The stream wraps the payload bytes; a null payload makes the constructor throw,
                // and the catch returns false.
                Stream = new MemoryStream(BytData);
                _CurrentDeviceID = DeviceID;

                IDesktopDeviceCommImplementation ddci = this;
                IsSuccess = _DesktopDeviceComm.ParseStream(ref Stream, ref ddci, ref opOutActionEnum);
                if (opOutActionEnum != DesktopDeviceComm.OutActionEnum.MoreDataRequired)
                    _TransferDataInProcess = false;
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
                IsSuccess = false;
            }
            return IsSuccess;
        }

        /// <summary>
        /// Sweep results are the last phase of an import. When ParseStream reports that no more
        /// data is required, it either moves on to the next queued project or finishes: it
        /// refreshes the tables and posts message 1030.
        /// </summary>
        private bool ProcessGetAllSweptResultsForSpecifiedProject(ref byte[] BytData, string DeviceID)
        {
            // Marked in process before parsing; the flag is cleared only once the device reports
            // the data complete.
            _TransferDataInProcess = true;
            bool IsSuccess;
            MemoryStream Stream;

            DesktopDeviceComm.OutActionEnum opOutActionEnum = new DesktopDeviceComm.OutActionEnum();

            try
            {
                Stream = new MemoryStream(BytData);
                _CurrentDeviceID = DeviceID;

                IDesktopDeviceCommImplementation ddci = this;
                IsSuccess = _DesktopDeviceComm.ParseStream(ref Stream, ref ddci, ref opOutActionEnum);
                if (opOutActionEnum != DesktopDeviceComm.OutActionEnum.MoreDataRequired)
                {
                    // For a multi-project import the next project is started; otherwise the tables
                    // are refreshed and message 1030 announces the end.
                    if (_ImportMultiProjectsSelected)
                        ContinueImportProcess();
                    else
                    {
                        FinalProjectInfoUpdate();
                        LCMDWindowMessage.PostMessage(1030);
                        _TransferDataInProcess = false;
                    }
                    managerApplicationManager.CloseSplashWindow();
                    _TransferDataInProcess = false;
                }
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
                IsSuccess = false;
            }
            return IsSuccess;
        }

        /// <summary>
        /// Reads ProjectLocation from the first row of SCTAppData.xml and returns an empty string
        /// if the file is missing or unreadable.
        /// </summary>
        private string GetStorageLocation(string Drive)
        {
            string FilePath;
            DataSet dsSCTAppData;
            string ProjectLocation = "";

            // The path is the drive text followed by \Project\SCTAppData.xml; for example, "E:"
            // gives E:\Project\SCTAppData.xml.
            FilePath = Drive + "\\Project\\SCTAppData.xml";
            dsSCTAppData = new DataSet();
            try
            {
                dsSCTAppData.ReadXml(FilePath);
                if (dsSCTAppData.Tables.Count > 0)
                {
                    // A file with no table or no rows yields an empty string, just as a failed
                    // read does.
                    if (dsSCTAppData.Tables[0].Rows.Count > 0)
                    {
                        ProjectLocation = dsSCTAppData.Tables[0].Rows[0]["ProjectLocation"].ToString();
                    }
                }
            }
            catch (Exception Error)
            {
                ProjectLocation = "";
                _LastErrorMessage = Error.Message;
            }
            dsSCTAppData.Clear();

            return ProjectLocation;
        }

        /// <summary>
        /// Returns the first drive that holds Project\SCTAppData.xml. Drive strings from
        /// GetLogicalDrives end in a backslash, so "E:\" gives E:\Project.
        /// </summary>
        private bool FindMemCardDrive(ref ArrayList DrivesList, out string DriveFound)
        {
            DriveFound = "";
            string FilePath;
            string Drive;
            string Dir;
            bool Result = false;
            // Drives are checked in list order and the first match wins; an empty list returns
            // false with an empty drive.
            for (int i = 0; i < DrivesList.Count; i++)
            {
                Drive = (string)DrivesList[i];
                Dir = Drive + "Project";
                if (Directory.Exists(Dir))
                {
                    FilePath = Dir + "\\SCTAppData.xml";
                    if (File.Exists(FilePath))
                    {
                        Result = true;
                        DriveFound = Drive;
                        break;
                    }
                }
            }

            return Result;
        }

        private bool ProcessAcknowledge()
        {
            // Accepts the acknowledgement without reading it.
            return true;
        }
        #endregion
        /// <summary>
        /// Runs on the communication client's thread. It only hands the data over and signals, so
        /// the parsing runs on the process data thread.
        /// </summary>
        private bool ProcessDataEventHandler(ref byte[] BytData, ref string DeviceString)
        {
            _BytData = BytData;
            _DeviceString = DeviceString;
            managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "Before _DataArrivedEvent.Set() in ProcessDataEventHandler");
            _DataArrivedEvent.Set();
            managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After _DataArrivedEvent.Set() in ProcessDataEventHandler");
            
            // Always reports success to the client, whatever later processing does.
            return true;
        }

          private void CreateProcessDataThread()
        {
            Thread ProcessThread;
            ThreadStart Start = new ThreadStart(ProcessDataThreadProc);
            ProcessThread = new Thread(Start);
            // A foreground thread; it exits only when EndDataTransferThread sets the exit flag and
            // signals _DataArrivedEvent.
            ProcessThread.Start();
        }

        /// <summary>
        /// Consumer thread for incoming device data. ProcessDataEventHandler stores the payload in
        /// _BytData and _DeviceString and signals. This thread parses the payload, then sets
        /// _TransferEvent to wake the sender that is waiting for a reply.
        /// </summary>
        private void ProcessDataThreadProc()
        {
            bool DataTransferDone;
            string MsgType;
            while (true)
            {
                try
                {
                    // Because the event is reset before waiting, a second arrival that comes while
                    // ProcessData is still running overwrites _BytData and _DeviceString and is
                    // handled only once.
                    _DataArrivedEvent.Reset();
                    _DataArrivedEvent.WaitOne();

                    // The same exit flag as the data transfer thread; EndDataTransferThread sets
                    // _DataArrivedEvent so this thread can see the flag.
                    if (_DataTransferThreadExit)
                        break;

                    managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "Before ProcessData() in ProcessDataThreadProc");
                    ProcessData(ref _BytData, ref _DeviceString, out DataTransferDone, out MsgType);
                    managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After ProcessData() in ProcessDataThreadProc; MsgType: " + MsgType);
                    _TransferEvent.Set();
                    managerApplicationManager.MonitorMgr.LANViewSimpleLoggingOutput("OperationControlManager.cs", "After TransferEvent.Set() in ProcessDataThreadProc");
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessDataThreadProc", "After _TransferEvent.Set() is called");
                }

                catch (Exception err)
                {
                    // _TransferEvent is still set on failure so a waiting sender is released
                    // instead of running into its timeout or blocking forever.
                    _TransferEvent.Set();
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "ProcessDataThreadProc", "Exception: " + err.Message);
                }
            }
        }

        public void SetLCMDControlDeviceEvent()
        {
            // Lets outside code release anything waiting on the control event without waiting for
            // a disconnect.
            _LCMDControlDeviceEvent.Set();
        }
        #endregion

        /// <summary>
        /// Detaches the current main database, but only when changes must be reflected and a
        /// connection exists. It then creates the new database, records it as the data source, and
        /// loads the panes if none are loaded.
        /// </summary>
        public void CreateNewFile(string Path, string FileName)
        {
            bool Result = false;
            // Hides the device view and shows the wait cursor before the database work.
            managerApplicationManager.DeviceVisible = false;

            Cursor.Current = Cursors.WaitCursor;

            // The current main database is closed and detached only when both conditions hold;
            // otherwise it stays attached while the new one is created.
            if (managerApplicationManager.ReflectMainDatabaseChangeNeeded && managerApplicationManager.DataSourceInfo.ConnectionKey != "")
            {
                DbDataSourceInfo DataSourceInfo = managerApplicationManager.DataSourceInfo;
                managerApplicationManager.CloseDatabase(ref DataSourceInfo);
                managerApplicationManager.DetachDatabase(ref DataSourceInfo);
            }

            DbDataSourceInfo DBInfo = new DbDataSourceInfo();
            DBInfo.Database = FileName;
            DBInfo.DatabasePath = Path;
            // The new database uses the same server as the current data source.
            DBInfo.Server = managerApplicationManager.GetDataSourceServer();

            managerApplicationManager.ShowSplashWindow("Creating and connecting to database now...");

            Result = managerApplicationManager.CreateDatabase(ref DBInfo);
            if (Result)
            {
                // On success the new source is saved to the data source XML before it becomes the
                // current source.
                managerApplicationManager.XmlDataSourceMgr.WriteXmlDataSourceInfo(ref DBInfo);

                managerApplicationManager.DataSourceInfo = DBInfo;

                if (managerApplicationManager.PanesUnloaded)
                {
                    // Only the ViewTwo view type loads the full initial panes; any other type
                    // loads the standard set. The dockable pane is added in both cases.
                    if (managerApplicationManager.TraceXpertViewType == TraceXpertViewTypeEnum.ViewTwo)
                        managerApplicationManager.LoadInitialPanes();
                    else
                        managerApplicationManager.LoadInitialPanesStandard();

                    managerApplicationManager.AddDockableControlPane();
                    managerApplicationManager.PanesUnloaded = false;
                }
                else
                    managerApplicationManager.UpdateDatabaseInfoInTreeView();

                managerApplicationManager.AddDatabaseOpenHistoryToFileMenu();

                managerApplicationManager.UpdateDatabaseInStatusBar(managerApplicationManager.DataSourceInfo.Database);
            }
            managerApplicationManager.CloseSplashWindow();

            if (!Result)
            {
                // On failure the database fields are logged and the manager's last error is shown.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("CreateDatabase.cs", "btnOK_Click", "OpenDatabase() return false", "LastErrorMessage", managerApplicationManager.LastErrorMessage,
 
                                                                "Database", DBInfo.Database,
                                                                "Database", DBInfo.Server,
                                                                "DatabasePath", DBInfo.DatabasePath,
                                                                "MainDBConnection", DBInfo.MainDBConnection.ToString(),
                                                                "Server", DBInfo.Server,
                                                                "Version", DBInfo.Version.ToString());
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
            }
        }

        /// <summary>
        /// Creates a secondary database that is not the main connection and does not change the
        /// current data source.
        /// </summary>
        public void CreateNewFile2(string Path, string FileName)
        {
            bool Result = false;

            Cursor.Current = Cursors.WaitCursor;

            DbDataSourceInfo DBInfo = new DbDataSourceInfo();
            DBInfo.Database = FileName;
            DBInfo.DatabasePath = Path;
            // Marked as not the main connection, and on success kept only as SecondDataSourceInfo.
            DBInfo.MainDBConnection = false;
            DBInfo.Server = managerApplicationManager.GetDataSourceServer();

            Result = managerApplicationManager.CreateDatabase(ref DBInfo);
            if (Result)
            {
                managerApplicationManager.SecondDataSourceInfo = DBInfo;
            }

            managerApplicationManager.CloseSplashWindow();

            if (!Result)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "CreateNewFile2", "CreateDatabase() return false", "LastErrorMessage", managerApplicationManager.LastErrorMessage,

                                                                "Database", DBInfo.Database,
                                                                "Database", DBInfo.Server,
                                                                "DatabasePath", DBInfo.DatabasePath,
                                                                "MainDBConnection", DBInfo.MainDBConnection.ToString(),
                                                                "Server", DBInfo.Server,
                                                                "Version", DBInfo.Version.ToString());
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
            }
        }
        /// <summary>
        /// Opens a database and records it in the data source list, or refreshes its last-used time
        /// if it is already listed.
        /// </summary>
        public bool OpenDatabase(string DBPath, string DBName)
        {
            bool Result;
            DbDataSourceInfo DBInfo = new DbDataSourceInfo();
            DBInfo.Server = managerApplicationManager.GetDataSourceServer();
            DBInfo.Database = DBName;
            DBInfo.DatabasePath = DBPath;

            managerApplicationManager.ShowSplashWindow("Opening and connecting to database now...");

            // The manager opens the database using this server, name and path.
            Result = managerApplicationManager.OpenDatabase(ref DBInfo);

            if (Result)
            {
                managerApplicationManager.DataSourceInfo = DBInfo;
                bool Exist = managerApplicationManager.XmlDataSourceMgr.IsDataSourceExist(ref DBInfo);
                if (!Exist)
                    managerApplicationManager.XmlDataSourceMgr.WriteXmlDataSourceInfo(ref DBInfo);
                else
                    managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref DBInfo);

                // After a successful open the tree, the recent-files menu and the status bar are
                // refreshed in turn.
                managerApplicationManager.UpdateDatabaseInfoInTreeView();

                managerApplicationManager.AddDatabaseOpenHistoryToFileMenu();

                managerApplicationManager.UpdateDatabaseInStatusBar(DBInfo.Database);
            }
            else
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OpenDatabase.cs", "btnOK_Click", "OpenDatabase() return false", "LastErrorMessage", managerApplicationManager.LastErrorMessage,

                                                               "Database", DBInfo.Database,
                                                               "Database", DBInfo.Server,
                                                               "DatabasePath", DBInfo.DatabasePath,
                                                               "MainDBConnection", DBInfo.MainDBConnection.ToString(),
                                                               "Server", DBInfo.Server,
                                                               "Version", DBInfo.Version.ToString());
                MessageBox.Show(managerApplicationManager.LastErrorMessage);
            }

            // The splash window closes after any error message has been dismissed.
            managerApplicationManager.CloseSplashWindow();

            return Result;
        }
        /// <summary>
        /// Shared with the communication check thread, which writes the result of each broadcast
        /// send here.
        /// </summary>
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }
        public string MemCardDrive
        {
            get { return _MemCardDrive; }
            set { _MemCardDrive = value; }
        }

        /// <summary>
        /// Read by the MediaProject job as the drive to import from; DisplayAllProjectsFromDevice
        /// clears it.
        /// </summary>
        public string Drive
        {
            get { return _Drive; }
            set { _Drive = value; }
        }

        public string DMType
        {
            get { return _DMType; }
            set { _DMType = value; }
        }

        public ImportType ImportType
        {
            get { return _ImportType; }
            set { _ImportType = value; }
        }

        public bool UploadSCTResuleCompleted
        {
            get { return _UploadSCTResuleCompleted; }
            set { _UploadSCTResuleCompleted = value; }
        }	
          public ArrayList LogicaLDriversList
        {
            get { return _LogicaLDriversList; }
            set { _LogicaLDriversList = value; }
        }
        public bool TransferDataInProcess
        {
            get { return _TransferDataInProcess; }
            set { _TransferDataInProcess = value; }
        }

        /// <summary>
        /// Assigning a new event object here replaces the one that every sender and
        /// ProcessDataThreadProc use; a thread already waiting on the old object is not released by
        /// sets on the new one.
        /// </summary>
        public ManualResetEvent TransferEvent
        {
            get { return _TransferEvent; }
            set { _TransferEvent = value; }
        }
        //For LibraryResultView Usage
        public bool SCTMonitorRequestSent
        {
            get { return _SCTMonitorRequestSent; }
            set { _SCTMonitorRequestSent = value; }
        }
        public AutoResetEvent MonitorOutputNotifyEvent
        {
            get { return _MonitorOutputNotifyEvent; }
            set { _MonitorOutputNotifyEvent = value; }
        }

        public string DownloadData
        {
            get { return _DownloadData; }
            set { _DownloadData = value; }
        }

        public string SendMsgType
        {
            get { return _SendMsgType; }
            set { _SendMsgType = value; }
       }

        /// <summary>
        /// Written by ProcessData after every reply; MonitorAndProcessSCTAXTTest reads it after
        /// each status request.
        /// </summary>
        public string ReceiveMsgType
        {
            get { return _ReceiveMsgType; }
            set { _ReceiveMsgType = value; }
        }

        public UpdateDeviceEvent UpdateDeviceEvt
        {
            get { return _UpdateDevice; }
            set { _UpdateDevice = value; }
        }

        public UpdateProjectEvent UpdateProjectEvt
        {
            get { return _UpdateProject; }
            set { _UpdateProject = value; }
        }

        public ManualResetEvent ImportFromDeviceEvent
        {
            get 
            { 
                return _ImportFromDeviceEvent;
            }
        }

        public ManualResetEvent ImportFromMediaEvent
        {
            get
            {
                return _ImportFromMediaEvent;
            }
        }

        public ManualResetEvent LCMDControlDeviceEvent
        {
            get
            {
                return _LCMDControlDeviceEvent;
            }
        }

        /// <summary>
        /// Must be assigned before a multi-project import reaches its end, because
        /// ContinueImportProcess stops it.
        /// </summary>
        public System.Windows.Forms.Timer Timer
        {
            get { return _Timer; }
            set { _Timer = value; }
        }

        public bool ImportMultiProjectsSelected
        {
            get { return _ImportMultiProjectsSelected; }
            set { _ImportMultiProjectsSelected = value; }
        }

        public ArrayList ProjectInfoList
        {
            get { return _ProjectInfoList; }
            set { _ProjectInfoList = value; }
        }

        public bool TestStarted
        {
            get { return _TestStarted; }
            set { _TestStarted = value; }
        }

        public bool LCMDExitAXTTest
        {
            get { return _LCMDExitAXTTest; }
            set { _LCMDExitAXTTest = value; }
        }

        public int Acquisition
        {
            get { return _Acquisition; }
            set { _Acquisition = value; }
        }

        public bool CancelDownloadLibraryProcess
        {
            get { return _CancelDownloadLibraryProcess; }
            set { _CancelDownloadLibraryProcess = value; }
        }

        public LCMDWindowMessage LCMDWindowMessage
        {
            get { return _LCMDWindowMessage; }
            set { _LCMDWindowMessage = value; }
        }

        public bool UploadSCTResuleFailed
        {
            get { return _UploadSCTResuleFailed; }
            set { _UploadSCTResuleFailed = value; }
        }

        public PlugActionEnum CablePlugAction
        {
            get { return _CablePlugAction; }
            set { _CablePlugAction = value; }
        }
        /// <summary>
        /// Clears the media pane only when switching to it, not when it is already shown.
        /// </summary>
        public void SwitchToProjectImportScreen()
        {
            if (managerApplicationManager.RightPaneMgr.CurrentPane.Name != "DeviceRemovableMedia")
            {
                managerApplicationManager.RightPaneMgr.SwitchPanes(PaneLocationEnum.DeviceRemovableMedia);
                (managerApplicationManager.DeviceAndRemovableMedia as DeviceRemovableMedia).Clear();
            }
        }

        public void SwitchToAXTTalkScreen()
        {
            // Switches to the AXTTalk pane only when another pane is shown; unlike the import
            // screen, nothing is cleared.
            if (managerApplicationManager.RightPaneMgr.CurrentPane.Name != "AXTTalk")
                managerApplicationManager.RightPaneMgr.SwitchPanes(PaneLocationEnum.AXTTalk);
        }
        
        /// <summary>
        /// Loads the project list from an SCTAppData file. Location text maps to an enum: "IPSM"
        /// gives TornadoDatabase, "Storage Card" gives MemoryCard, and anything else gives Device.
        /// The return value stays false even when the load succeeds.
        /// </summary>
        public bool GetAllProjectNamesFromMemoryCardOrFolder(string SCTAppDataFile)
        {
            bool RetValue = false;

            DataSet XmlDataSet;
           ArrayList ProjectDataArray = new ArrayList();

            try
            {
                // The media type is set before the file is read, so it changes even if reading
                // fails.
                managerApplicationManager.DeviceMediaType = DeviceMediaEnum.MemoryCard;
                XmlDataSet = new DataSet();
                // DataSet.ReadXml reads the file by path; a missing file throws, and the catch
                // returns false with the old project list kept.
                XmlDataSet.ReadXml(SCTAppDataFile);
                Project project;
                string ProjectLocation;
                // Throws when the file has no table; the catch keeps the previous
                // ProjectDataArray.
                for (int i = 0; i < XmlDataSet.Tables[0].Rows.Count; i++)
                {
                    project = new Project();
                    project.ProjectKey = new Oid(XmlDataSet.Tables[0].Rows[i]["ProjectKey"].ToString());
                    project.Name = XmlDataSet.Tables[0].Rows[i]["ProjectName"].ToString();
                    ProjectLocation = XmlDataSet.Tables[0].Rows[i]["ProjectLocation"].ToString();
                    // Location text is compared exactly and case-sensitively, so for example
                    // "storage card" maps to Device.
                    if (ProjectLocation == "IPSM")
                        project.projectLocation = Project.ProjectLocationEnum.TornadoDatabase;
                    else if (ProjectLocation == "Storage Card")
                        project.projectLocation = Project.ProjectLocationEnum.MemoryCard;
                    else
                        project.projectLocation = Project.ProjectLocationEnum.Device;
                    ProjectDataArray.Add(project);
                }
                XmlDataSet.Clear();

                if (managerApplicationManager.ProjectDataArray != null)
                {
                    // The previous list object is emptied before it is replaced, so any other
                    // holder of that list also sees it empty.
                    managerApplicationManager.ProjectDataArray.Clear();
                }

                managerApplicationManager.ProjectDataArray = ProjectDataArray;

            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
			}

            return RetValue;
       
        }

        public bool RunningOnDesktop()
        {
            return true;
        }

        /// <summary>
        /// The count is read only to move the stream past it; the cable records themselves are read
        /// by InsertAllCableData.
        /// </summary>
        public bool GetAllCablesForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, ref ArrayList CableList)
        {
            managerApplicationManager.ShowSplashWindow("Inserting Cables");
            bool Result;                            // Return value goes here
            // The reader is not closed because the same stream is read further by
            // InsertAllCableData.
            BinaryReader Reader = new BinaryReader(stream, System.Text.Encoding.Unicode);
            int Count = Reader.ReadInt32();
            for (int i = 0; i < Count; i++)
            {
            }

            Result = managerApplicationManager.DataControlMgr.InsertAllCableData(ref stream, ref project, ref CableList);

            return Result;
        }

        /// <summary>
        /// Interface callbacks for messages this side only sends; each reports success without
        /// reading the stream.
        /// </summary>
        public bool PutProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, ref TwistedPairProject TpProject)
        {
            return true;
        }
        public bool PutCableForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable cable)
        {
            return true;
        }

        /// <summary>
        /// Reads a count, then that many test configurations from the same stream, and passes the
        /// stream on for the database insert. The reader is left open so the stream stays usable.
        /// </summary>
        public bool GetAllTestConfigurationsForSpecifiedProject(ref MemoryStream stream,
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref ArrayList TestConfigurationList)
        {
            bool IsSuccess = true;

            try
            {
                managerApplicationManager.ShowSplashWindow("Inserting TestConfigurations");

                int TestConfigurationCount;
                TestConfiguration TheTestConfig;
                TwistedPairAutotest TWPAutotest;
                // One word list is shared by every ReadFile call in the loop.
                ArrayList Wordlist = new ArrayList();
                ArrayList TpAutotestMeasurementsList = new ArrayList();
                BinaryReader Reader = new BinaryReader(stream, System.Text.Encoding.Unicode);

                // Now read in the TestConfiguration List
                TestConfigurationCount = Reader.ReadInt32();
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetAllTestConfigurationsForSpecifiedProject", "After Count = Reader.ReadInt32() is executed.", "stream.Length", stream.Length.ToString(), "TestConfigurations Count: ", TestConfigurationCount.ToString());

                for (int i = 0; i < TestConfigurationCount; i++)
                {
                    TheTestConfig = new TestConfiguration();
                    TWPAutotest = new TwistedPairAutotest();
                    // ReadFile reads from the same stream the count came from, so records are
                    // consumed in order. Each test configuration's autotest is collected in a
                    // parallel list at the same index.
                    TheTestConfig.ReadFile(ref stream, ref TWPAutotest, ref Wordlist);
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetAllTestConfigurationsForSpecifiedProject", "After TestConfig.ReadFile() is called.", "Index", i.ToString());
                    TestConfigurationList.Add(TheTestConfig);
                    TpAutotestMeasurementsList.Add(TWPAutotest);
                }

                // The stream is passed on positioned after the last test configuration, together
                // with both lists.
                IsSuccess = managerApplicationManager.DataControlMgr.InsertAllTestConfigurationData(ref stream, ref project, ref TestConfigurationList, ref TpAutotestMeasurementsList);

                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetAllTestConfigurationsForSpecifiedProject", "After InsertAllTestConfigurationData() is called.", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage);
                // Shows the next phase's text because certification results follow the test
                // configurations.
                managerApplicationManager.ShowSplashWindow("Processing certification results...");
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                IsSuccess = false;
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetAllTestConfigurationsForSpecifiedProject", "Exception: " + _LastErrorMessage);
            }

            return IsSuccess;
        }

        /// <summary>
        /// These callbacks are not handled on this side: they return false without reading the
        /// stream.
        /// </summary>
        public bool GetAllCertificationResultsForSpecifiedProject(ref MemoryStream stream, 
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref ArrayList CertResultList)
        {
            return false;
        }

        public bool DeleteProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
        {
            return false;
        }

        public bool GetLibraryCable(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable cable)
        {
            return false;
        }

        public bool GetSpecificTestConfigurationForSpecifiedProject(ref MemoryStream stream,
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref TestConfiguration testConfiguration,
            ref TwistedPairAutotest TpAutotest, 
            ref ArrayList TpAutotestMeasurementsList)
        {
            return false;
        }
        
        public bool GetLibraryTestConfiguration(ref MemoryStream stream, 
            ref TestConfiguration testConfiguration, 
            ref TwistedPairAutotest TpAutotest, 
            ref ArrayList TpAutotestMeasurementsList)
        {
            return false;
        }

        public bool PutTestConfigurationForSpecifiedProject(ref MemoryStream stream, 
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref TestConfiguration testConfiguration, 
            ref TwistedPairAutotest TpAutotest, 
            ref ArrayList TpAutotestMeasurementsList)
        {
            return true;
        }

        public bool PutLibraryCable(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable cable)
        {
            return false;
        }

        public bool PutLibraryTestConfiguration(ref MemoryStream stream, 
            ref TestConfiguration testConfiguration, 
            ref TwistedPairAutotest TpAutotest, 
            ref ArrayList TpAutotestMeasurementsList)
        {
            return false;
        }

        public bool DeleteSpecificResultForSpecifiedProject(ref MemoryStream stream, 
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref CertificationResult certificationResult)
        {
            return false;
        }

        public bool GetSpecificCableForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable cable)
        {
            return false;
        }

        /// <summary>
        /// Reports success without reading the stream.
        /// </summary>
        public bool ResultsLoadCertResultFileNamesForProject(ref MemoryStream stream, 
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref ArrayList CertResultFileNames)
        {
            return true;
        }
        
        /// <summary>
        /// Copies the sweep bytes and stores them against the result. On success, it marks the
        /// certification result GraphicDataSaved. Row 0 of the project table must exist.
        /// </summary>
        public bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, 
            ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
            ref CertificationResult CertResult,
            ref byte[] SweepData)
        {
            bool Result;
            DbProjectInfo ProjectInfo = new DbProjectInfo();
            ProjectInfo.ProjectKey = project.ProjectKey.OidToShortString();
            DataTable ProjectDataTable;

            // The project is looked up by the short form of its key; when the lookup fails nothing
            // is stored and false is returned.
            Result = managerApplicationManager.RetrieveProjectData(ref ProjectInfo, out ProjectDataTable);

            if (Result)
            {
                managerApplicationManager.ShowSplashWindow("Inserting Sweep Result For CircuitID: "+CertResult.CircuitId);
                // The project name is taken from the database row, replacing the name that came
                // with the reply.
                project.Name = ProjectDataTable.Rows[0]["Name"].ToString();

                byte[] CertsweepTrace;
                CertsweepTrace = new byte[SweepData.Length];
                // The sweep bytes are copied into a new array of the same length before the copy
                // is stored.
                Array.Copy(SweepData, 0, CertsweepTrace, 0, SweepData.Length);
                Result = managerApplicationManager.DataControlMgr.StoreSpecificSweepResultData(ref project, ref CertResult, ref CertsweepTrace);
                if(Result)
                    Result = managerApplicationManager.DataControlMgr.UpdateCertificationResultTable(CertResult.CertificationResultKey.OidToShortString(), "GraphicDataSaved");

            }

            return Result;
        }

        #region Methods for AccessDatabase replacement

        private ArrayList InitializeFourPairArray()
        {
            ArrayList FourPairArray = new ArrayList();

            // Each label names the two connector pins of one pair: 1-2, 3-6, 4-5 and 7-8.
            PairInfo pi = new PairInfo("12");
            FourPairArray.Add(pi);

            pi = new PairInfo("36");
            FourPairArray.Add(pi);

            pi = new PairInfo("45");
            FourPairArray.Add(pi);

            pi = new PairInfo("78");
            FourPairArray.Add(pi);

            return FourPairArray;
        }

        /// <summary>
        /// Each unordered pair combination once: 4 choose 2 gives 6.
        /// </summary>
        private ArrayList InitializeSixPairArray()
        {
            ArrayList SixPairArray = new ArrayList();
            // Labels join two pairs with a slash; each unordered combination appears once, in the
            // order 12, 36, 45, 78.
            PairInfo pi = new PairInfo("12/36");
            SixPairArray.Add(pi);

            pi = new PairInfo("12/45");
            SixPairArray.Add(pi);

            pi = new PairInfo("12/78");
            SixPairArray.Add(pi);

            pi = new PairInfo("36/45");
            SixPairArray.Add(pi);

            pi = new PairInfo("36/78");
            SixPairArray.Add(pi);

            pi = new PairInfo("45/78");
            SixPairArray.Add(pi);


            return SixPairArray;
        }

        /// <summary>
        /// Both directions of every pair combination: 4 pairs times 3 others gives 12.
        /// </summary>
        private ArrayList InitializeTwelvePairArray()
        {
            ArrayList TwelvePairArray = new ArrayList();
            // Same labels as the six-pair list plus their reverses, grouped by the first pair, so
            // 12/36 and 36/12 are separate entries.
            PairInfo pi = new PairInfo("12/36");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("12/45");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("12/78");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("36/12");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("36/45");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("36/78");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("45/12");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("45/36");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("45/78");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("78/12");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("78/36");
            TwelvePairArray.Add(pi);

            pi = new PairInfo("78/45");
            TwelvePairArray.Add(pi);

            return TwelvePairArray;
        }

        /// <summary>
        /// Returns the pair labels for a result type: 4 single pairs for power-sum, insertion loss
        /// and return loss results, 6 pair combinations for NEXT and ACR-N, and 12 ordered pairs
        /// for ACR-F. Unknown types return null.
        /// </summary>
        public ArrayList InitializePairArray(string ResultType)
        {
            ArrayList Array = null;

            // Matching is exact and case-sensitive, so for example "next" returns null.
            switch (ResultType)
            {
                case "PS ACR-N":
                case "Insertion Loss":
                case "PS ACR-F":
                case "PS NEXT":
                case "Return Loss":

                    Array = InitializeFourPairArray();
                    break;
                case "ACR-N":
                case "NEXT":
                    Array = InitializeSixPairArray();
                    break;

                case "ACR-F":
                    Array = InitializeTwelvePairArray();
                    break;
            }

            return Array;
        }
        #endregion
        #region 03/2007
        /// <summary>
        /// Callback from ParseStream for a project list reply. An empty or null list returns false
        /// and leaves the previous list in place.
        /// </summary>
        public bool GetAllProjectNames(ref ArrayList ProjectDataArray)
        {
            // Marks the source as not a memory card before the list is checked, even when the list
            // is rejected.
            managerApplicationManager.DeviceMediaType = DeviceMediaEnum.None;
            
            if(ProjectDataArray == null || ProjectDataArray.Count == 0)
                return false;

            managerApplicationManager.ProjectDataArray = ProjectDataArray;
            return true;
       }

        /// <summary>
        /// Inserts the project only if it is not already in the database. Either way,
        /// _EndPointTreeKey is set, and the following certification inserts hang their end points
        /// under it.
        /// </summary>
        public bool GetSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project TheProject,ref TwistedPairProject TpProject)
        {
            bool IsSuccess = false;

            try
            {
                // ReadFile fills both the project and its twisted-pair settings from the reply
                // stream.
                TheProject.ReadFile(ref stream, ref TpProject);

                //Insert project data when it does not exit in database
                //Otherwise, skip this step
                IsSuccess = managerApplicationManager.DataControlMgr.IsProjectExist(ref TheProject, out _EndPointTreeKey);
                if(!IsSuccess)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetSpecifiedProject", "The project doesn't exist. Start to insert the project");

                    IsSuccess = managerApplicationManager.DataControlMgr.InsertProjectData(ref TheProject, ref TpProject, out _EndPointTreeKey);
                }
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetSpecifiedProject", "After InsertProjectData() Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL, "ProjectKey", TheProject.ProjectKey.OidToShortString(), "_EndPointTreeKey", _EndPointTreeKey);
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;
            }

            return IsSuccess;
        }

        /// <summary>
        /// Inserts one twisted-pair result in its own ReadCommitted transaction. It returns true
        /// without inserting when the existing key equals the project key, which skips duplicates
        /// within the same project.
        /// </summary>
        public bool GetTwistedPairCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, 
                                            ref CertificationResult certResult, ref TwistedPairCertificationResult TpCertificationResult,
                                            ref TwistedPairFullSweepResult TpFullSweepResult, ref TwistedPairACRResult TpACRResult, ref TwistedPairNEXTResult TpNEXTResult,
                                            ref TwistedPairPSACRResult TpPSACRResult, ref TwistedPairPSELFEXTResult TpPSELFEXTResult, ref TwistedPairPSNEXTResult TpPSNEXTResult,
                                            ref TwistedPairELFEXTResult TpELFEXTResult, ref TwistedPairDelayResult TpDelayResult, ref TwistedPairImpedanceResult TpImpedanceResult,
                                            ref TwistedPairInsertionLossResult TpInsertionLossResult, ref TwistedPairLengthResult TpLengthResult, ref TwistedPairNoiseResult TpNoiseResult,
                                            ref TwistedPairResistenceResult TpResistenceResult, ref TwistedPairReturnLossResult TpReturnLossResult, ref TwistedPairSkewResult TpSkewResult,
                                            ref TwistedPairWiremapResult TpWiremapResult)
        {
            bool IsSuccess=false;
            bool IsCertificationResultExist = false;
            string CertificationResultKey;

            // The key that IsCertificationResultExist returns for an existing circuit is compared
            // with this project's short key to decide whether the result is a duplicate.
            IsCertificationResultExist = managerApplicationManager.DataControlMgr.IsCertificationResultExist(ref certResult, out CertificationResultKey);
            if (IsCertificationResultExist && project.ProjectKey.OidToShortString() == CertificationResultKey) //added for duplicated CircuitID within the same project Feb.28.2016
                return true;

            // The counter rises before the insert, so it also counts results whose insert later
            // fails and is rolled back.
            _CertResultCount++;
            managerApplicationManager.DataControlMgr.CertResultCount = _CertResultCount;

            DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
            TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
            TransactionInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            // If a transaction cannot begin, it ends any transaction still open on the connection
            // and tries once more before giving up.
            IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfo);
            if (!IsSuccess)
            {
                managerApplicationManager.EndTransaction(ref TransactionInfo);
                IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfo);
                if(!IsSuccess)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return IsSuccess;
                }
            }

            try
            {
                // A circuit ID already stored elsewhere gets fresh keys for the result and every
                // child row, so the copy does not collide with the existing rows. Each child
                // result is relinked to the new parent key.
                if (IsCertificationResultExist)
                {
                    certResult.CertificationResultKey = Oid.NewOID();
                    TpCertificationResult.CertificationResultKey = certResult.CertificationResultKey;
                    TpCertificationResult.TwistedPairCertificationResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairACRResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairDelayResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairDelaySkewResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairELFEXTResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairImpedanceResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairInsertionLossResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairLengthResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairNEXTResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairNoiseResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairPropagationDelayResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairPSACRResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairPSELFEXTResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairPSNEXTResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairResistenceResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairReturnLossResultKey = Oid.NewOID();
                    TpCertificationResult.TwistedPairWiremapResultKey = Oid.NewOID();

                    TpACRResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpACRResult.TwistedPairACRResultKey = TpCertificationResult.TwistedPairACRResultKey;

                    TpNEXTResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpNEXTResult.TwistedPairNEXTResultKey = TpCertificationResult.TwistedPairNEXTResultKey;

                    TpPSACRResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpPSACRResult.TwistedPairPSACRResultKey = TpCertificationResult.TwistedPairPSACRResultKey;

                    TpPSELFEXTResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpPSELFEXTResult.TwistedPairPSELFEXTResultKey = TpCertificationResult.TwistedPairPSELFEXTResultKey;

                    TpPSNEXTResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpPSNEXTResult.TwistedPairPSNEXTResultKey = TpCertificationResult.TwistedPairPSNEXTResultKey;

                    TpELFEXTResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpELFEXTResult.TwistedPairELFEXTResultKey = TpCertificationResult.TwistedPairELFEXTResultKey;

                    TpDelayResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpDelayResult.TwistedPairDelayResultKey = TpCertificationResult.TwistedPairDelayResultKey;

                    TpImpedanceResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpImpedanceResult.TwistedPairImpedanceResultKey = TpCertificationResult.TwistedPairImpedanceResultKey;

                    TpInsertionLossResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpInsertionLossResult.TwistedPairInsertionLossResultKey = TpCertificationResult.TwistedPairInsertionLossResultKey;

                    TpLengthResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpLengthResult.TwistedPairLengthResultKey = TpCertificationResult.TwistedPairLengthResultKey;

                    TpInsertionLossResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpInsertionLossResult.TwistedPairInsertionLossResultKey = TpCertificationResult.TwistedPairInsertionLossResultKey;

                    TpNoiseResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpNoiseResult.TwistedPairNoiseResultKey = TpCertificationResult.TwistedPairNoiseResultKey;

                    TpResistenceResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpResistenceResult.TwistedPairResistenceResultKey = TpCertificationResult.TwistedPairResistenceResultKey;

                    TpReturnLossResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpReturnLossResult.TwistedPairReturnLossResultKey = TpCertificationResult.TwistedPairReturnLossResultKey;

                    TpSkewResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    // The skew result takes the DelaySkew key, not a separate skew key.
                    TpSkewResult.TwistedPairSkewResultKey = TpCertificationResult.TwistedPairDelaySkewResultKey;

                    TpWiremapResult.TwistedPairCertificationResultKey = TpCertificationResult.TwistedPairCertificationResultKey;
                    TpWiremapResult.TwistedPairWiremapResultKey = TpCertificationResult.TwistedPairWiremapResultKey;
                }

                // The end point goes under the project's tree key that GetSpecifiedProject set.
                // Its key comes back in CertificationResultKey and is used for the certification
                // result row.
                IsSuccess = managerApplicationManager.DataControlMgr.InsertEndPointData(certResult.ProjectKey.OidToShortString(), certResult.CircuitId, _EndPointTreeKey, out CertificationResultKey);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetTwistedPairCertificationResultsForSpecifiedProject", "After InsertEndPointData Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                // The splash text is shown only when no DVImportProject view is present.
                if (managerApplicationManager.DVImportProject == null)
                    managerApplicationManager.ShowSplashWindow("Inserting CertificationResult");

                if (IsSuccess)
                {
                    string EquipmentKeyStr;
                    // The equipment key is produced by the data control manager and attached to
                    // the result before it is inserted.
                    managerApplicationManager.DataControlMgr.ProcessEquipmentData(out EquipmentKeyStr);

                    certResult.EquipmentKey = new Oid(EquipmentKeyStr);

                    IsSuccess = managerApplicationManager.DataControlMgr.InsertCertificationResultData(ref certResult, CertificationResultKey);
                }
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetTwistedPairCertificationResultsForSpecifiedProject", "After InsertCertificationResultData Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

				// The twisted-pair rows are inserted only if the end point and the certification
				// result both succeeded, so one failure rolls back the whole result.
				if (IsSuccess)
                    IsSuccess = managerApplicationManager.DataControlMgr.InsertTwistedPairData(ref project, ref TpCertificationResult, ref TpFullSweepResult, ref TpACRResult, ref TpNEXTResult, ref TpPSACRResult, ref TpPSELFEXTResult, ref TpPSNEXTResult, ref TpELFEXTResult, ref TpDelayResult, ref TpImpedanceResult, ref TpInsertionLossResult, ref TpLengthResult, ref TpNoiseResult, ref TpResistenceResult, ref TpReturnLossResult, ref TpSkewResult, ref TpWiremapResult);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetTwistedPairCertificationResultsForSpecifiedProject", "After InsertTwistedPairData and Before Commit and Rollback. Check IsSuccess value", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                // Commit or rollback is always followed by EndTransaction, so the connection is
                // free for the next result.
                if (IsSuccess)
                {
                    managerApplicationManager.Commit(ref TransactionInfo);
                    managerApplicationManager.EndTransaction(ref TransactionInfo);
                }
                else
                {
                    managerApplicationManager.Rollback(ref TransactionInfo);
                    managerApplicationManager.EndTransaction(ref TransactionInfo);
                }
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;

                IsSuccess = false;

                // Any exception rolls back and ends the transaction, so a half-inserted result
                // leaves no rows behind.
                managerApplicationManager.Rollback(ref TransactionInfo);
                managerApplicationManager.EndTransaction(ref TransactionInfo);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetTwistedPairCertificationResultsForSpecifiedProject", "Exception: " + Error.Message, "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);
            }

            return IsSuccess;
        }

        /// <summary>
        /// Fiber version of the same insert: the same duplicate skip and transaction retry, with
        /// new keys for the certification, loss and length rows when the circuit already exists.
        /// </summary>
        public bool GetFiberOpticalCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project,
                                                                ref CertificationResult certResult, ref FiberOpticalCertificationResult FOCertificationResult,
                                                                ref FiberOpticalLossResult FOLossResult, ref FiberOpticalLengthResult FOLengthResult)
        {
            bool IsSuccess = false;
            bool IsCertificationResultExist = false;
            string CertificationResultKey;

            IsCertificationResultExist = managerApplicationManager.DataControlMgr.IsCertificationResultExist(ref certResult, out CertificationResultKey);
            if (IsCertificationResultExist && project.ProjectKey.OidToShortString() == CertificationResultKey) //added for duplicated CircuitID within the same project Feb.28.2016
                return true;

            // Logs the existing and new project keys before the insert.
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "After IsCertificationResultExist() is Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL, "Exist ProjectKey", CertificationResultKey, "New ProjectKey", project.ProjectKey.OidToShortString());
            // As in the twisted-pair version, the counter rises before the insert is attempted.
            _CertResultCount++;
            managerApplicationManager.DataControlMgr.CertResultCount = _CertResultCount;

            DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
            TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
            TransactionInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfo);
            if (!IsSuccess)
            {
                managerApplicationManager.EndTransaction(ref TransactionInfo);
                IsSuccess = managerApplicationManager.BeginTransaction(ref TransactionInfo);
                if (!IsSuccess)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return IsSuccess;
                }
            }

            try
            {
                if (IsCertificationResultExist)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "Initiate new GUID for fiber optical variables");
                    certResult.CertificationResultKey = Oid.NewOID();
                    FOCertificationResult.CertificationResultKey = certResult.CertificationResultKey;
                    // The loss and length rows are relinked to the new fiber certification key and
                    // each gets its own new key.
                    FOCertificationResult.FiberOpticalCertificationResultKey = Oid.NewOID();

                    FOLossResult.FiberOpticalCertificationResultKey = FOCertificationResult.FiberOpticalCertificationResultKey;
                    FOLossResult.FiberOpticalLossResultKey = Oid.NewOID();

                    FOLengthResult.FiberOpticalCertificationResultKey = FOCertificationResult.FiberOpticalCertificationResultKey;
                    FOLengthResult.FiberOpticalLengthResultKey = Oid.NewOID();
                }

                // Same end-point step as the twisted-pair version, under the tree key of the
                // current project.
                IsSuccess = managerApplicationManager.DataControlMgr.InsertEndPointData(certResult.ProjectKey.OidToShortString(), certResult.CircuitId, _EndPointTreeKey, out CertificationResultKey);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "After InsertEndPointData Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                if (managerApplicationManager.DVImportProject == null)
                    managerApplicationManager.ShowSplashWindow("Inserting CertificationResult");

                if (IsSuccess)
                {
                    string EquipmentKeyStr;
                    managerApplicationManager.DataControlMgr.ProcessEquipmentData(out EquipmentKeyStr);

                    certResult.EquipmentKey = new Oid(EquipmentKeyStr);

                    IsSuccess = managerApplicationManager.DataControlMgr.InsertCertificationResultData(ref certResult, CertificationResultKey);
                }
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "After InsertCertificationResultData Implemented", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);
                // The fiber rows are inserted only after the end point and the certification
                // result succeed.
                if (IsSuccess)
                    IsSuccess = managerApplicationManager.DataControlMgr.InsertFiberOpticalData(ref FOCertificationResult, ref FOLossResult, ref FOLengthResult);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "After InsertFiberOpticalData and Before Commit and Rollback. Check IsSuccess value", "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                if (IsSuccess)
                {
                    managerApplicationManager.Commit(ref TransactionInfo);
                    //Call EndTransaction() every time after Commit()
                    managerApplicationManager.EndTransaction(ref TransactionInfo);
                }
                else
                {
                    managerApplicationManager.Rollback(ref TransactionInfo);
                    managerApplicationManager.EndTransaction(ref TransactionInfo);
                }
            }
            catch (Exception Error)
            {
                _LastErrorMessage = Error.Message;

                IsSuccess = false;

                // An exception rolls back and ends the transaction, as in the twisted-pair
                // version.
                managerApplicationManager.Rollback(ref TransactionInfo);
                managerApplicationManager.EndTransaction(ref TransactionInfo);
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetFiberOpticalCertificationResultsForSpecifiedProject", "Exception: " + Error.Message, "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);
            }

            return IsSuccess;
        }

        /// <summary>
        /// These fiber and sweep callbacks return fixed results without reading the stream.
        /// </summary>
        public bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult certResult)
        {
            return false;
        }

        public bool GetAllSweptResultsForSpecifiedProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project)
        {
            return false;
        }

        public bool ResultsLoadSweepResultFileNamesForProject(ref MemoryStream stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project project, ref ArrayList SweepResultFileNames)
        {
            return false;
        }

        public bool GetSpecificCertificationResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult certResult)
        {
            return true;
        }

        /// <summary>
        /// Empty handlers that Initialize subscribes to the device and project update delegates.
        /// </summary>
        private void UpdateDeviceInPaneEvent()
        {
        }

        private void UpdateProjectInPaneEvent(string DeviceID)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Delegate types for the device and project update notifications stored in _UpdateDevice
        /// and _UpdateProject.
        /// </summary>
        public delegate void UpdateDeviceEvent();
        public delegate void UpdateProjectEvent(string DeviceID);
    }
}
