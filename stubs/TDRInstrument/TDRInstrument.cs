// Stand-in for the TDR instrument (the cable tester whose traces the program downloads and uploads;
// the device cannot be had). It plays the instrument's side of the serial frame protocol that 012's
// TDRTraceUSBManager speaks, on a pseudo-terminal: ping with its model, version, storage states,
// key assignment, download of a memory, upload to a memory, cleaning, session end. It holds 100
// memories: traces uploaded to it, and traces it takes of the cables it is given (length, velocity
// factor, open or short end), computed as the reflections a pulse sent down such a cable gives.
// A frame is 0x11 (to the instrument) or 0x22 (to the PC), a code, a two-byte little-endian length,
// the payload and the low byte of the sum of all bytes before it.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TDRInstrument
{
	/// <summary>
	/// The instrument: its memories and the link on a pseudo-terminal.
	/// </summary>
	public class Instrument
	{
		#region Constants
		/// <summary>Memories the instrument has.</summary>
		public const int Memories = 100;
		/// <summary>Length of the settings block that opens every trace.</summary>
		public const int SettingsLength = 65;

		private const byte ToInstrument = 0x11;
		private const byte ToPC = 0x22;

		/// <summary>Ranges (m) by range index, and the time between two samples (ns) on each.</summary>
		private static readonly int[] Ranges = { 10, 25, 50, 100, 250, 500, 1000, 2500, 5000, 10000, 20000 };
		private static readonly double[] SampleNS = { 0.25, 0.5, 1, 1, 1, 2, 4, 10, 20, 40, 80 };
		/// <summary>Pulse widths (ns) and gains (dB) of the auto mode, by index.</summary>
		private static readonly int[] PulseWidths = { 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000 };
		private static readonly int[] Gains = { 0, 6, 12, 18, 24, 30, 36, 42 };
		/// <summary>Distance (m) a signal goes out and back in one ns at velocity factor 1.</summary>
		private const double MetersPerNS = 0.15;
		/// <summary>Cable loss: the reflection falls by e over this length (m) out and back.</summary>
		private const double LossLength = 400;
		#endregion

		#region Fields
		private readonly byte[][] _Traces = new byte[Memories][];
		private readonly object _Lock = new object();
		private readonly byte _Model;
		private int _Master = -1;
		private int _Slave = -1;
		private string _PortName = "";
		private Thread _Thread;
		#endregion

		/// <summary>An instrument of the given model code (31 to 34, 53), with empty memories.</summary>
		public Instrument(byte Model)
		{
			_Model = Model;
		}

		#region Properties
		/// <summary>The pseudo-terminal the program opens as the instrument's serial port.</summary>
		public string PortName { get { return _PortName; } }

		/// <summary>The trace a memory (1 to 100) holds: settings block and samples; null when empty.</summary>
		public byte[] Trace(int Memory)
		{
			lock (_Lock)
				return _Traces[Memory - 1] == null ? null : (byte[])_Traces[Memory - 1].Clone();
		}
		#endregion

		#region Traces of cables
		/// <summary>
		/// Takes a trace of a cable in auto mode and keeps it, with no key, in the first empty
		/// memory; returns that memory (0 when all are full). The range is the shortest that shows
		/// the cable's end; pulse and gain follow the range and the loss.
		/// </summary>
		public int TakeTrace(double Length, double VF, bool OpenEnd)
		{
			int range = 0;
			while (range < Ranges.Length - 1 && Ranges[range] < Length * 1.1)
				range++;
			int points = Ranges[range] <= 50 ? 500 : Ranges[range] == 100 ? 1000 : 2500;
			double sampleNS = SampleNS[range];
			int pulse = Math.Min(range, PulseWidths.Length - 1);
			double loss = Math.Exp(-Length / LossLength);
			int gain = 0;
			while (gain < Gains.Length - 1 && loss * Math.Pow(10, Gains[gain + 1] / 20.0) <= 1)
				gain++;
			double echo = 90 * loss * Math.Pow(10, Gains[gain] / 20.0) * (OpenEnd ? 1 : -1);

			// Samples 0 to 200 around 100: the outgoing pulse, then the echo from the end, wider
			// with the distance it went. A rise in voltage is a lower sample (the program draws the
			// samples on a reversed axis).
			double width = Math.Max(2, PulseWidths[pulse] / sampleNS);
			double endSample = Length / (VF * MetersPerNS * sampleNS);
			double echoWidth = width * (1 + Length / Ranges[range]);
			byte[] trace = new byte[SettingsLength + points];
			for (int i = 0; i < points; i++)
			{
				double value = 100 - 90 * Pulse(i - width, width) - echo * Pulse(i - endSample - width, echoWidth);
				trace[SettingsLength + i] = (byte)Math.Max(0, Math.Min(200, Math.Round(value)));
			}

			trace[20] = (byte)range;
			trace[21] = (byte)pulse;
			trace[22] = (byte)gain;
			trace[23] = 1;
			trace[24] = 3; // 100 ohm
			trace[25] = (byte)Math.Round(VF * 100);
			trace[26] = 1; // auto mode
			trace[28] = _Model;
			DateTime now = DateTime.Now;
			trace[29] = (byte)(now.Year - 2000);
			trace[30] = (byte)now.Month;
			trace[31] = (byte)now.Day;
			trace[32] = (byte)now.Hour;
			trace[33] = (byte)now.Minute;
			trace[34] = (byte)now.Second;
			string cableID = Length.ToString(CultureInfo.InvariantCulture) + "m " + (OpenEnd ? "open" : "short");
			Encoding.ASCII.GetBytes(cableID, 0, Math.Min(cableID.Length, 16), trace, 37);

			lock (_Lock)
			{
				for (int m = 1; m <= Memories; m++)
				{
					if (_Traces[m - 1] == null)
					{
						trace[2] = trace[3] = (byte)m;
						_Traces[m - 1] = trace;
						return m;
					}
				}
			}
			return 0;
		}

		/// <summary>A raised-cosine pulse: 1 at 0, falling to 0 at half a width either side.</summary>
		private static double Pulse(double Offset, double Width)
		{
			return Math.Abs(Offset) >= Width / 2 ? 0 : (1 + Math.Cos(2 * Math.PI * Offset / Width)) / 2;
		}
		#endregion

		#region Commands
		/// <summary>The answer to one command: its reply code and payload; false for an unknown command.</summary>
		private bool Answer(byte Command, byte[] Payload, out byte Reply, out byte[] Data)
		{
			Data = new byte[0];
			lock (_Lock)
			{
				switch (Command)
				{
					case 0x01: // ping: the model
						Reply = 0xFE;
						Data = new byte[] { _Model };
						return true;
					case 0x02: // version
						Reply = 0xFD;
						Data = new byte[] { 1, 0 };
						return true;
					case 0x03: // storage: 0 empty, 1 a trace without a key, 2 a trace with its key
						Reply = 0xFC;
						Data = new byte[Memories];
						for (int m = 0; m < Memories; m++)
							Data[m] = (byte)(_Traces[m] == null ? 0 : HasKey(_Traces[m]) ? 2 : 1);
						return true;
					case 0x04: // download of a memory; an empty memory sends nothing
						Reply = 0xFB;
						if (Payload.Length == 1 && ValidMemory(Payload[0]) && _Traces[Payload[0] - 1] != null)
							Data = (byte[])_Traces[Payload[0] - 1].Clone();
						return true;
					case 0x05: // upload: settings block (memory at [3]) and samples
						Reply = 0xFA;
						if (Payload.Length >= SettingsLength && ValidMemory(Payload[3]))
						{
							_Traces[Payload[3] - 1] = (byte[])Payload.Clone();
							_Traces[Payload[3] - 1][2] = Payload[3];
						}
						return true;
					case 0x06: // clean every memory
						Reply = 0xF9;
						Array.Clear(_Traces, 0, Memories);
						return true;
					case 0x07: // session end
						Reply = 0xF8;
						return true;
					case 0x08: // a key (16 bytes) for the trace of a memory
						Reply = 0xF7;
						if (Payload.Length == 17 && ValidMemory(Payload[0]) && _Traces[Payload[0] - 1] != null)
							Array.Copy(Payload, 1, _Traces[Payload[0] - 1], 4, 16);
						return true;
					case 0x09: // memory 0: the number of traces; else clean that memory
						if (Payload.Length == 1 && Payload[0] == 0)
						{
							Reply = 0xF8;
							int count = 0;
							foreach (byte[] trace in _Traces)
								count += trace == null ? 0 : 1;
							Data = new byte[] { (byte)count };
							return true;
						}
						Reply = 0xF6;
						if (Payload.Length == 1 && ValidMemory(Payload[0]))
							_Traces[Payload[0] - 1] = null;
						return true;
				}
			}
			Reply = 0;
			return false;
		}

		private static bool ValidMemory(byte Memory)
		{
			return Memory >= 1 && Memory <= Memories;
		}

		private static bool HasKey(byte[] Trace)
		{
			for (int i = 4; i < 20; i++)
			{
				if (Trace[i] != 0)
					return true;
			}
			return false;
		}
		#endregion

		#region Link
		[DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
		[DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
		[DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
		[DllImport("libc")] private static extern IntPtr ptsname(int fd);
		[DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
		[DllImport("libc")] private static extern int close(int fd);
		[DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
		[DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
		[DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
		[DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
		[DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);

		private const int O_RDWR = 2;
		private const int O_NOCTTY = 0x100;

		/// <summary>
		/// Makes the pseudo-terminal (raw: bytes pass unchanged) and answers commands on it until
		/// Close. The instrument keeps the terminal's own end open, so the program may open and
		/// close the port as often as it likes.
		/// </summary>
		public void Open()
		{
			_Master = posix_openpt(O_RDWR | O_NOCTTY);
			if (_Master < 0 || grantpt(_Master) != 0 || unlockpt(_Master) != 0)
				throw new InvalidOperationException("No pseudo-terminal: error " + Marshal.GetLastWin32Error());
			_PortName = Marshal.PtrToStringAnsi(ptsname(_Master));
			_Slave = open(_PortName, O_RDWR | O_NOCTTY);
			byte[] termios = new byte[256];
			tcgetattr(_Slave, termios);
			cfmakeraw(termios);
			tcsetattr(_Slave, 0, termios);
			_Thread = new Thread(Serve);
			_Thread.IsBackground = true;
			_Thread.Start();
		}

		public void Close()
		{
			int master = _Master;
			_Master = -1;
			close(_Slave);
			close(master);
		}

		/// <summary>Reads frames and answers each; a frame with a bad checksum gets no answer.</summary>
		private void Serve()
		{
			try
			{
				while (true)
				{
					byte[] head = ReadExact(1);
					if (head[0] != ToInstrument)
						continue;
					head = ReadExact(3);
					int length = head[1] | (head[2] << 8);
					byte[] payload = ReadExact(length);
					byte[] sum = ReadExact(1);
					int total = ToInstrument + head[0] + head[1] + head[2];
					foreach (byte b in payload)
						total += b;
					byte reply;
					byte[] data;
					if ((byte)total != sum[0] || !Answer(head[0], payload, out reply, out data))
						continue;

					byte[] frame = new byte[data.Length + 5];
					frame[0] = ToPC;
					frame[1] = reply;
					frame[2] = (byte)(data.Length & 0xFF);
					frame[3] = (byte)(data.Length >> 8);
					Array.Copy(data, 0, frame, 4, data.Length);
					total = 0;
					for (int i = 0; i < frame.Length - 1; i++)
						total += frame[i];
					frame[frame.Length - 1] = (byte)total;
					write(_Master, frame, (IntPtr)frame.Length);
				}
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private byte[] ReadExact(int Count)
		{
			byte[] buffer = new byte[Count];
			byte[] chunk = new byte[Math.Max(Count, 1)];
			int done = 0;
			while (done < Count)
			{
				if (_Master < 0)
					throw new ObjectDisposedException("Instrument");
				int n = (int)read(_Master, chunk, (IntPtr)(Count - done));
				if (n <= 0)
				{
					Thread.Sleep(50);
					continue;
				}
				Array.Copy(chunk, 0, buffer, done, n);
				done += n;
			}
			return buffer;
		}
		#endregion

		#region Program
		[DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string path);
		[DllImport("libc")] private static extern int unlink(string path);

		/// <summary>
		/// TDRInstrument.exe [--model CODE] [--link PATH] [LENGTH:VF:open|short ...]: takes a trace
		/// of each cable (three sample cables when none is given), shows the terminal's name (and
		/// makes PATH a link to it) and answers the program until it is stopped.
		/// </summary>
		public static int Main(string[] args)
		{
			byte model = 34;
			string link = null;
			int next = 0;
			while (next + 1 < args.Length && args[next].StartsWith("--"))
			{
				if (args[next] == "--model")
					model = byte.Parse(args[next + 1]);
				else if (args[next] == "--link")
					link = args[next + 1];
				next += 2;
			}
			string[] cables = next < args.Length ? new string[args.Length - next] : new string[] { "120:0.66:open", "45:0.70:short", "600:0.80:open" };
			Array.Copy(args, next, cables, 0, args.Length - next);

			Instrument instrument = new Instrument(model);
			foreach (string cable in cables)
			{
				string[] parts = cable.Split(':');
				int memory = instrument.TakeTrace(double.Parse(parts[0], CultureInfo.InvariantCulture),
					double.Parse(parts[1], CultureInfo.InvariantCulture), parts[2] == "open");
				Console.WriteLine("M" + memory + ": " + cable);
			}
			instrument.Open();
			if (link != null)
			{
				unlink(link);
				symlink(instrument.PortName, link);
			}
			Console.WriteLine("TDR instrument (model " + model + ") on " + instrument.PortName + (link != null ? " (" + link + ")" : ""));
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
		#endregion
	}
}
