using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.TDR;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// The link to the TDR instrument over its serial port, with the command and reply codes of
	/// USBCommWrapper. A command goes out as PCToTDR, the command code, a two-byte little-endian
	/// payload length, the payload and a checksum (the low byte of the sum of all bytes before
	/// it); the instrument answers in the same frame with TDRToPC and its reply code.
	/// A trace travels as a 65-byte settings block (the trace's NonGraphicData) followed by its
	/// samples. Settings block: [2] memory asked for, [3] memory, [4-19] trace key, [20] range
	/// index, [21] pulse index, [22] gain index, [23] sample format, [24] impedance index,
	/// [25] VF in hundredths, [26] mode, [27] linked memory, [28] model code, [29-34] date and
	/// time (year - 2000, month, day, hour, minute, second), [35-36] zero offset, [37-52] cable ID.
	/// </summary>
	public class TDRTraceUSBManager
	{
		#region Constants
		public const int NonGraphicDataLength = 65;
		private const int DefaultTimeout = 3000;
		private const int BaudRate = 115200;

		private static readonly byte[] ModelCodes = { 31, 32, 33, 34, 53 };
		private static readonly string[] ModelNames = { "TDR2000/2", "TDR2000/3", "TDR 2000/3", "TDR 2010", "TDR 2050" };
		#endregion

		#region Private Data Members
		private IApplicationManager managerApplicationManager;
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		private TDRSerialPort m_SerialPort;
		private Stream m_Stream;
		private readonly object m_LinkLock = new object();
		private int m_iTimeout = DefaultTimeout;

		private ManualResetEvent m_TraceDataEvent = new ManualResetEvent(false);
		private TDRTraceData m_TraceData;
		private byte[] m_StorageData;
		private int m_iModelID;
		private byte m_byVersionMajor;
		private byte m_byVersionMinor;
		#endregion

		/// <summary>False when the connected instrument is not one this program knows.</summary>
		public bool compatibleTDR = true;

		#region Constructor(s)
		public TDRTraceUSBManager(IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			MsgType = -1;
		}

		/// <summary>A link over an already open stream instead of a serial port.</summary>
		public TDRTraceUSBManager(IApplicationManager parManagerApplicationManager, Stream parStream)
			: this(parManagerApplicationManager)
		{
			m_Stream = parStream;
		}
		#endregion

		#region Properties
		public string LastErrorMessage { get { return _LastErrorMessage; } }
		public string LastErrorMessageSource { get { return _LastErrorMessageSource; } }

		/// <summary>The step the link is in: an EnmMessageType value, or -1.</summary>
		public int MsgType { get; set; }

		public TDRSerialPort SerialPort { get { return m_SerialPort; } }
		public Label LBUSBStatus { get; set; }
		public TraceActionEnum TraceAction { get; set; }
		public bool LoadTrace { get; set; }
		public int DestIndex { get; set; }

		/// <summary>Model code the instrument gave in its last ping answer.</summary>
		public int ModelID { get { return m_iModelID; } }
		public bool TDRResponded { get; set; }
		public bool GUIDAssignmentFinished { get; set; }
		/// <summary>Set when the link check that Initialize starts has ended.</summary>
		public ManualResetEvent TraceDataEvent { get { return m_TraceDataEvent; } }

		/// <summary>The trace of the last download or upload.</summary>
		public TDRTraceData TraceData { get { return m_TraceData; } }
		/// <summary>One TraceState byte per memory, memory 1 first.</summary>
		public byte[] StorageData { get { return m_StorageData; } }
		#endregion

		#region Port
		/// <summary>
		/// Looks for the instrument on the serial ports: opens each port and pings it; only the
		/// port that the setting TDRPortName names, when it is set. False when the port is open
		/// already, or when no port answers (then compatibleTDR is false).
		/// </summary>
		public bool OpenComPortEx()
		{
			if (m_SerialPort != null && m_SerialPort.IsOpen)
				return false;

			string configuredPort = System.Configuration.ConfigurationManager.AppSettings["TDRPortName"];
			string[] portNames = string.IsNullOrEmpty(configuredPort) ? System.IO.Ports.SerialPort.GetPortNames() : new string[] { configuredPort };
			foreach (string portName in portNames)
			{
				TDRSerialPort port = new TDRSerialPort();
				try
				{
					port.PortName = portName;
					port.BaudRate = BaudRate;
					port.ReadTimeout = DefaultTimeout;
					port.WriteTimeout = DefaultTimeout;
					port.Open();
					m_SerialPort = port;
					m_Stream = port.BaseStream;
					if (StartPing())
					{
						SetStatusText(managerApplicationManager.LangTranslation.GetText("MegConnected"));
						return true;
					}
				}
				catch (Exception ex)
				{
					_LastErrorMessage = ex.Message;
				}
				CloseComPortEx();
			}

			_LastErrorMessage = "No TDR answered on the serial ports.";
			_LastErrorMessageSource = "TDRTraceUSBManager.OpenComPortEx()";
			compatibleTDR = false;
			return false;
		}

		public void CloseComPortEx()
		{
			try
			{
				if (m_SerialPort != null && m_SerialPort.IsOpen)
					m_SerialPort.Close();
			}
			catch (Exception ex)
			{
				_LastErrorMessage = ex.Message;
			}
			m_SerialPort = null;
			m_Stream = null;
		}

		private void SetStatusText(string Text)
		{
			if (LBUSBStatus != null)
				LBUSBStatus.Text = Text;
		}
		#endregion

		#region Session
		/// <summary>
		/// Resets the link state. With a link open it checks the instrument on a worker thread:
		/// ping, then a key for every trace that has none; TraceDataEvent is set when done.
		/// </summary>
		public void Initialize()
		{
			MsgType = -1;
			TDRResponded = false;
			GUIDAssignmentFinished = false;
			m_TraceDataEvent.Reset();
			if (m_Stream == null)
				return;

			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					if (StartPing() && GetStorageStatus())
					{
						bool assigned = true;
						for (int i = 0; i < m_StorageData.Length; i++)
						{
							if (m_StorageData[i] == (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Used)
								assigned &= AssignGuid((byte)(i + 1));
						}
						GUIDAssignmentFinished = assigned;
					}
				}
				finally
				{
					m_TraceDataEvent.Set();
				}
			});
		}

		/// <summary>Tells the instrument the session is over.</summary>
		public void Uninitialize()
		{
			if (m_Stream != null)
			{
				byte[] reply;
				Exchange(USBCommWrapper.PCNotifyComplete, new byte[0], USBCommWrapper.TDRSessionDone, out reply);
			}
			MsgType = -1;
		}
		#endregion

		#region Commands
		public bool StartPing()
		{
			return StartPing(DefaultTimeout);
		}

		/// <summary>Pings the instrument and waits up to MilliSeconds for its answer.</summary>
		public bool StartPing(int MilliSeconds)
		{
			MsgType = (int)EnmMessageType.PingRequest;
			int oldTimeout = m_iTimeout;
			m_iTimeout = MilliSeconds;
			byte[] reply;
			bool ok = Exchange(USBCommWrapper.PCDoPing, new byte[0], USBCommWrapper.TDRPingAnswer, out reply);
			m_iTimeout = oldTimeout;
			if (!ok || reply.Length < 1)
				return false;

			m_iModelID = reply[0];
			compatibleTDR = Array.IndexOf(ModelCodes, reply[0]) >= 0;
			TDRResponded = true;
			MsgType = (int)EnmMessageType.DeviceResponse;
			return true;
		}

		/// <summary>Asks the instrument for its firmware version.</summary>
		public bool GetVersionNumber()
		{
			byte[] reply;
			if (!Exchange(USBCommWrapper.PCRequestVersionNumber, new byte[0], USBCommWrapper.TDRSendVersionNumber, out reply) || reply.Length < 2)
				return false;
			m_byVersionMajor = reply[0];
			m_byVersionMinor = reply[1];
			return true;
		}

		/// <summary>Number of traces the instrument holds; -1 on failure.</summary>
		public int GetNumOfTraces()
		{
			byte[] reply;
			if (!Exchange(USBCommWrapper.PCRequestTotalNumberOfTraces, new byte[] { 0 }, USBCommWrapper.TDRSendTotalNumberOfTraces, out reply) || reply.Length < 1)
				return -1;
			return reply[0];
		}

		/// <summary>Reads the state of every memory into StorageData.</summary>
		public bool GetStorageStatus()
		{
			MsgType = (int)EnmMessageType.RetrieveStorageStatus;
			byte[] reply;
			if (!Exchange(USBCommWrapper.PCRequestStorageStatus, new byte[0], USBCommWrapper.TDRSendStorageData, out reply))
				return false;
			m_StorageData = reply;
			return true;
		}

		/// <summary>The memories (1-based numbers) that hold a trace.</summary>
		public ArrayList GetMemoryLocationsOfTraces()
		{
			ArrayList list = new ArrayList();
			if (!GetStorageStatus())
				return list;
			for (int i = 0; i < m_StorageData.Length; i++)
			{
				if (m_StorageData[i] != (byte)Dalleno.Tornado.Desktop.ClassLibrary.Device.TraceState.Empty)
					list.Add((byte)(i + 1));
			}
			return list;
		}

		/// <summary>Downloads the trace of one memory into TraceData.</summary>
		public bool DownloadTraceData(byte MemoryID)
		{
			MsgType = (int)EnmMessageType.DownloadOneTrace;
			byte[] reply;
			if (!Exchange(USBCommWrapper.PCRequestDownload, new byte[] { MemoryID }, USBCommWrapper.TDRDownloadTraceData, out reply))
				return false;
			if (reply.Length < NonGraphicDataLength)
			{
				_LastErrorMessage = "The trace of memory M" + MemoryID.ToString() + " is too short.";
				_LastErrorMessageSource = "TDRTraceUSBManager.DownloadTraceData()";
				return false;
			}
			m_TraceData = ParseTrace(reply);
			return true;
		}

		/// <summary>Sends TraceData to one memory.</summary>
		public bool UploadTraceData(byte MemoryID)
		{
			if (m_TraceData == null)
			{
				_LastErrorMessage = "There is no trace to upload.";
				_LastErrorMessageSource = "TDRTraceUSBManager.UploadTraceData()";
				return false;
			}
			m_TraceData.MemoryID = MemoryID;
			m_TraceData.MemoryIDStr = "M" + MemoryID.ToString();
			return SendTrace(m_TraceData);
		}

		/// <summary>
		/// Reads a trace from the database and sends it to a memory, linked to CrossSectionID
		/// (0: no linked trace).
		/// </summary>
		public bool RetrieveAndUploadTraceData(string TraceKey, byte MemoryID, byte CrossSectionID, out TDRTraceData TraceData)
		{
			TraceData = null;
			DataTable table;
			if (!managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(TraceKey, out table) || table == null)
			{
				_LastErrorMessage = "The trace " + TraceKey + " is not in the database.";
				_LastErrorMessageSource = "TDRTraceUSBManager.RetrieveAndUploadTraceData()";
				return false;
			}

			DataRow row = table.Rows[0];
			TraceData = new TDRTraceData();
			TraceData.TraceKey = TraceKey;
			TraceData.TraceName = row["TraceName"].ToString();
			TraceData.CableID = row["CableID"].ToString();
			TraceData.Note = row["Note"].ToString();
			TraceData.Wave1 = row["Wave1"].ToString();
			TraceData.LinkedTraceKey = row["LinkedTraceKey"].ToString();
			TraceData.TDRModel = row["FromTDR"].ToString();
			TraceData.Range = Convert.ToInt32(row["Range"]);
			TraceData.Pulse = Convert.ToInt32(row["PulseWidth"]);
			TraceData.RGain = Convert.ToInt32(row["Gain"]);
			TraceData.TGain = TraceData.RGain;
			TraceData.Impedance = Convert.ToInt32(row["Impedance"]);
			TraceData.Mode = Convert.ToInt32(row["Mode"]);
			TraceData.VF = Convert.ToDouble(row["VelocityFactor"]);
			TraceData.ZeroOffset = Convert.ToInt32(row["ZeroOffset"]);
			TraceData.NumberOfPoints = Convert.ToInt32(row["NumberOfPoints"]);
			TraceData.DateTime = Convert.ToDateTime(row["LastModified"]);
			byte[] graphic = row["GraphicData"] as byte[];
			if (graphic != null)
				Array.Copy(graphic, TraceData.TraceGraphicData, Math.Min(graphic.Length, TraceData.TraceGraphicData.Length));
			TraceData.MemoryID = MemoryID;
			TraceData.MemoryIDStr = "M" + MemoryID.ToString();
			TraceData.IntermittentLink = CrossSectionID;

			m_TraceData = TraceData;
			return SendTrace(TraceData);
		}

		/// <summary>Empties one memory, or every memory for 0.</summary>
		public bool CleanStorage(byte MemoryID)
		{
			byte[] reply;
			if (MemoryID == 0)
				return Exchange(USBCommWrapper.PCRequestCleanAllMemories, new byte[0], USBCommWrapper.TDRCleanAllMemories, out reply);
			return Exchange(USBCommWrapper.PCRequestCleanMemory, new byte[] { MemoryID }, USBCommWrapper.TDRCleanMemory, out reply);
		}

		/// <summary>Gives the trace of one memory a new key.</summary>
		public bool AssignGuid(byte MemoryID)
		{
			byte[] guid = Guid.NewGuid().ToByteArray();
			return AssignNewGuids(MemoryID, ref guid);
		}

		/// <summary>Gives the trace of one memory the given 16-byte key.</summary>
		public bool AssignNewGuids(byte MemoryID, ref byte[] GuidArray)
		{
			MsgType = (int)EnmMessageType.AssignGUID;
			byte[] payload = new byte[17];
			payload[0] = MemoryID;
			Array.Copy(GuidArray, 0, payload, 1, 16);
			byte[] reply;
			return Exchange(USBCommWrapper.PCAssignGUID, payload, USBCommWrapper.TDRGUIDAssigned, out reply);
		}

		/// <summary>
		/// Whether a database trace can go to the connected instrument. A STEP pulse trace taken
		/// on another model is refused with UploadStatus.STEPNotCompatible.
		/// </summary>
		public bool CanTraceUpload(string TraceKey, int ModelID, ref int Code)
		{
			Code = (int)UploadStatus.None;
			DataTable table;
			if (!managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(TraceKey, out table) || table == null)
				return false;

			DataRow row = table.Rows[0];
			if (Convert.ToInt32(row["PulseWidth"]) == -1 && ModelNameToCode(row["FromTDR"].ToString()) != ModelID)
			{
				Code = (int)UploadStatus.STEPNotCompatible;
				return false;
			}
			return true;
		}
		#endregion

		#region Trace blocks
		private bool SendTrace(TDRTraceData TraceData)
		{
			MsgType = (int)EnmMessageType.UploadTrace;
			TDRTraceManager traceMgr = managerApplicationManager.TDRTraceMgr;
			int points = traceMgr.RangeToPoints(TraceData.Range);
			TraceData.NumberOfPoints = points;

			byte[] ng = new byte[NonGraphicDataLength];
			ng[2] = TraceData.MemoryID;
			ng[3] = TraceData.MemoryID;
			if (TraceData.TraceKey != null && TraceData.TraceKey != "")
				Array.Copy(new Oid(TraceData.TraceKey).Value.ToByteArray(), 0, ng, 4, 16);
			int rangeIndex = traceMgr.RangeToRangeIndex(TraceData.Range);
			ng[20] = (byte)rangeIndex;
			if (TraceData.Mode == TDRMode.Auto)
			{
				ng[21] = (byte)traceMgr.PulseWidthToPulseWidthIndex(rangeIndex, TraceData.Pulse);
				ng[22] = (byte)traceMgr.GainToGainIndex(rangeIndex, TraceData.RGain);
			}
			else
			{
				ng[21] = (byte)traceMgr.PulseWidthToPulseWidthIndexEng(rangeIndex, TraceData.Pulse);
				ng[22] = (byte)traceMgr.GainToGainIndexEng(rangeIndex, TraceData.RGain);
			}
			ng[23] = 1;
			ng[24] = (byte)traceMgr.ImpedanceToImpedanceIndex(TraceData.Impedance);
			ng[25] = (byte)(TraceData.VF * 100);
			ng[26] = (byte)TraceData.Mode;
			ng[27] = TraceData.IntermittentLink;
			ng[28] = (byte)ModelNameToCode(TraceData.TDRModel);
			DateTime dt = TraceData.DateTime;
			ng[29] = (byte)Math.Max(0, dt.Year - 2000);
			ng[30] = (byte)dt.Month;
			ng[31] = (byte)dt.Day;
			ng[32] = (byte)dt.Hour;
			ng[33] = (byte)dt.Minute;
			ng[34] = (byte)dt.Second;
			ng[35] = (byte)(TraceData.ZeroOffset & 0xFF);
			ng[36] = (byte)((TraceData.ZeroOffset >> 8) & 0xFF);
			byte[] cableID = Encoding.ASCII.GetBytes(TraceData.CableID ?? "");
			Array.Copy(cableID, 0, ng, 37, Math.Min(cableID.Length, 16));
			TraceData.TraceNonGraphicData = ng;

			byte[] payload = new byte[NonGraphicDataLength + points];
			Array.Copy(ng, payload, NonGraphicDataLength);
			Array.Copy(TraceData.TraceGraphicData, 0, payload, NonGraphicDataLength, Math.Min(points, TraceData.TraceGraphicData.Length));

			byte[] reply;
			return Exchange(USBCommWrapper.PCDoUpload, payload, USBCommWrapper.TDRUploadComplete, out reply);
		}

		/// <summary>Turns a downloaded block (settings block and samples) into a trace.</summary>
		private TDRTraceData ParseTrace(byte[] Block)
		{
			TDRTraceManager traceMgr = managerApplicationManager.TDRTraceMgr;
			TDRTraceData trace = new TDRTraceData();
			Array.Copy(Block, trace.TraceNonGraphicData, NonGraphicDataLength);
			byte[] ng = trace.TraceNonGraphicData;

			trace.Header = USBCommWrapper.TDRToPC;
			trace.MsgID = USBCommWrapper.TDRDownloadTraceData;
			trace.MemNumberRequested = ng[2];
			trace.MemNumberReturned = ng[3];
			trace.MemoryID = ng[3];
			trace.MemoryIDStr = "M" + ng[3].ToString();
			Array.Copy(ng, 4, trace.Guid, 0, 16);
			Guid guid = new Guid(trace.Guid);
			trace.TraceKey = (guid == Guid.Empty) ? "" : new Oid(guid).OidToShortString();
			trace.Range = traceMgr.RangeIndexToRange(ng[20]);
			trace.Mode = ng[26];
			trace.Pulse = traceMgr.PulseWidthIndexToPulseWidth(ng[21], trace.Mode);
			trace.RGain = traceMgr.GainIndexToGain(ng[22], trace.Mode);
			trace.TGain = trace.RGain;
			trace.Impedance = traceMgr.ImpedanceIndexToImpedance(ng[24]);
			trace.VF = ng[25] / 100.0;
			trace.IntermittentLink = ng[27];
			int model = Array.IndexOf(ModelCodes, ng[28]);
			trace.TDRModel = (model >= 0) ? ModelNames[model] : "";
			try
			{
				trace.DateTime = new DateTime(2000 + ng[29], ng[30], ng[31], ng[32], ng[33], ng[34]);
			}
			catch (ArgumentOutOfRangeException)
			{
				trace.DateTime = DateTime.Now;
			}
			trace.DateTimeString = trace.DateTime.ToString();
			trace.ZeroOffset = (short)(ng[35] | (ng[36] << 8));
			trace.CableID = Encoding.ASCII.GetString(ng, 37, 16).TrimEnd('\0');
			trace.Note = "";
			trace.Wave1 = "";

			trace.NumberOfPoints = traceMgr.RangeToPoints(trace.Range);
			Array.Copy(Block, NonGraphicDataLength, trace.TraceGraphicData, 0,
				Math.Min(Block.Length - NonGraphicDataLength, trace.TraceGraphicData.Length));
			trace.Value = trace.TraceGraphicData[0];
			return trace;
		}

		private static int ModelNameToCode(string ModelName)
		{
			int index = Array.IndexOf(ModelNames, ModelName);
			return (index >= 0) ? ModelCodes[index] : ModelCodes[0];
		}
		#endregion

		#region Framing
		/// <summary>
		/// Sends one command and reads the instrument's reply; false (with LastErrorMessage) on a
		/// closed link, a time-out, a wrong reply code or a bad checksum.
		/// </summary>
		private bool Exchange(byte Command, byte[] Payload, byte ExpectedReply, out byte[] Reply)
		{
			Reply = new byte[0];
			lock (m_LinkLock)
			{
				try
				{
					if (m_Stream == null)
						throw new IOException("The TDR port is not open.");
					if (m_SerialPort != null)
						m_SerialPort.ReadTimeout = m_iTimeout;

					byte[] frame = new byte[Payload.Length + 5];
					frame[0] = USBCommWrapper.PCToTDR;
					frame[1] = Command;
					frame[2] = (byte)(Payload.Length & 0xFF);
					frame[3] = (byte)(Payload.Length >> 8);
					Array.Copy(Payload, 0, frame, 4, Payload.Length);
					frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);
					m_Stream.Write(frame, 0, frame.Length);
					m_Stream.Flush();

					byte[] head = ReadExact(4);
					if (head[0] != USBCommWrapper.TDRToPC || head[1] != ExpectedReply)
						throw new IOException("Unexpected reply 0x" + head[1].ToString("X2") + " from the TDR.");
					int length = head[2] | (head[3] << 8);
					byte[] body = ReadExact(length);
					byte[] sum = ReadExact(1);

					byte[] all = new byte[4 + length];
					Array.Copy(head, all, 4);
					Array.Copy(body, 0, all, 4, length);
					if (Checksum(all, all.Length) != sum[0])
						throw new IOException("Bad checksum in the reply from the TDR.");

					Reply = body;
					return true;
				}
				catch (Exception ex)
				{
					_LastErrorMessage = ex.Message;
					_LastErrorMessageSource = "TDRTraceUSBManager.Exchange()";
					return false;
				}
			}
		}

		private byte[] ReadExact(int Count)
		{
			byte[] buffer = new byte[Count];
			int read = 0;
			while (read < Count)
			{
				int n = m_Stream.Read(buffer, read, Count - read);
				if (n <= 0)
					throw new IOException("The TDR link closed.");
				read += n;
			}
			return buffer;
		}

		private static byte Checksum(byte[] Data, int Count)
		{
			int sum = 0;
			for (int i = 0; i < Count; i++)
				sum += Data[i];
			return (byte)(sum & 0xFF);
		}
		#endregion
	}
}
