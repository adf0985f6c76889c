using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class will monitor control file and store information sent by other application files
	/// </summary>
	[Serializable]
	public class DeviceMonitor
	{
		#region Private constants
		/// <summary>
		/// The paths begin at the root of the current drive, with no drive letter, so the folder
		/// must already exist there.
		/// </summary>
		private const string								LogSwapFile0				= @"\IPSM\LogSwapFile0";
		private const string								LogSwapFile1				= @"\IPSM\LogSwapFile1";
		private const string								LogFile						= @"\IPSM\LogFile.txt";
		#endregion Private constants

		#region Private variables
		
		private System.IO.FileStream						_File0Stream;
		private System.IO.FileStream						_File1Stream;
		/// <summary>
		/// This runs before the constructor body, so the log file is truncated and left open as
		/// soon as an instance is made.
		/// </summary>
		private FileStream									_LogFileStream				= new FileStream(LogFile,FileMode.Create,FileAccess.ReadWrite,FileShare.ReadWrite);

		private System.IO.BinaryReader						_FileReader;
		private System.IO.BinaryWriter						_FileWriter;
		private System.IO.StreamWriter						_LogFileWriter;

		private long										_FileEndPosition			;
		private long										_File0EndPosition			;
		private long										_File1EndPosition			;
		private bool										_MonitorEnabled				;

		private bool										_LogFileEnabled				;
		private	bool										_LogFileSwapFlag			= true;
		private System.Windows.Forms.Timer					_ControlTimer				;
		private bool										_IsAutoTestInProgress		= false;

		private int											_TimerCount					= 0;
		private string										_ConnectionType				= "";
			
		#endregion Private variables

		public DeviceMonitor()
		{
			// Old swap files are deleted first so that data from an earlier session is never read
			// back.
			if( File.Exists( LogSwapFile0 ) )
			{
				File.Delete( LogSwapFile0 );
			}
			if( File.Exists( LogSwapFile1 ) )
			{
				File.Delete( LogSwapFile1 );
			}

			// ReadWrite sharing lets other processes open the swap files while this instance holds
			// them.
			_File0Stream			= new FileStream( LogSwapFile0, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite );
			_File1Stream			= new FileStream( LogSwapFile1, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite );

			// Both swap files use UTF-16 (Unicode). A reader of these files must decode them with
			// the same encoding, because the strings are written length-prefixed.
			_FileReader			= new BinaryReader( _File0Stream, System.Text.Encoding.Unicode );
			_FileWriter			= new BinaryWriter( _File1Stream, System.Text.Encoding.Unicode );
			_LogFileWriter		= new StreamWriter(_LogFileStream);

			// False here sets up the first swap: SwapFiles then makes File1 the reader and File0
			// the writer.
			_LogFileSwapFlag	= false;

			// This timer is used by host application to know whether the autotest is in progress or not.
			_ControlTimer = new System.Windows.Forms.Timer();
		}

		private void ControlTimer_Tick(object sender, System.EventArgs e)
		{
			// The count goes 1, 2, 3 and then back to 0, so it never reaches 3 when read from
			// outside.
			_TimerCount++;
			SCTMonitorOutput("TpDefines.cs","ControlTimer_Tick()", "Timer Count: " + _TimerCount.ToString());
			if( _TimerCount == 3 )
			{
				_TimerCount = 0;
			}
		}

		public bool LogFileEnabled
		{
			get {return _LogFileEnabled;}
			set {_LogFileEnabled = value;}
		}

		//to maintain compatability
		public void SCTMonitorOutput(ref MonitorInfo Info)
		{
		}

		//to maintain compatability
		public void SCTMonitorOutput(	string File, string Function, string Description )
		{
		}

		private bool LogWriteFile( ref MonitorInfo Info )
		{
			bool bStatus		= true;
			int iLoop1			= 0;
 
			if(Info == null )
				return false;

			// Locking on this means any outside code that locks the same instance can block these
			// writes.
			lock( this )
			{
				try
				{
					// Write the data to log file
					for( iLoop1 = 0; iLoop1 < Info.ValueArray.Count; iLoop1++ )
					{
						if( Info.KeyArray[ iLoop1 ] != null )
						{
							// Each key and value is written on its own line, and null becomes the
							// text "Null", so a real "Null" string cannot be told apart from a
							// null.
							_LogFileWriter.WriteLine( (string)Info.KeyArray[ iLoop1 ] );
						}
						else
							_LogFileWriter.WriteLine( "Null" );

						if(Info.ValueArray[ iLoop1 ] != null )
						{
							_LogFileWriter.WriteLine( (string)Info.ValueArray[ iLoop1 ] );
						}
						else
							_LogFileWriter.WriteLine( "Null" );
					}
					// This line of asterisks marks the end of one record, so a reader can split
					// the log into records on it.
					_LogFileWriter.WriteLine( "*********************************" );
				}
				catch( Exception ex )
				{
					string Msg			= ex.Message;
					bStatus				= false;
				}
			}
			return bStatus;
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File"></param>
		/// <param name="Function"></param>
		/// <param name="Description"></param>
		/// <param name="Variable"></param>
		/// <param name="Value"></param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable, string Value)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File"></param>
		/// <param name="Function"></param>
		/// <param name="Description"></param>
		/// <param name="Variable1"></param>
		/// <param name="Value1"></param>
		/// <param name="Variable2"></param>
		/// <param name="Value2"></param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5 )
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// useful tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7 )
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		/// <param name="Variable8">Eighth variable you want to monitor</param>
		/// <param name="Value8">Eighth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7, string Variable8, string Value8 )
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		/// <param name="Variable8">Eighth variable you want to monitor</param>
		/// <param name="Value8">Eighth variable Actual value</param>
		/// <param name="Variable9">Ninth variable you want to monitor</param>
		/// <param name="Value9">Ninth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7, string Variable8, string Value8,
			string Variable9, string Value9)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		/// <param name="Variable8">Eighth variable you want to monitor</param>
		/// <param name="Value8">Eighth variable Actual value</param>
		/// <param name="Variable9">Ninth variable you want to monitor</param>
		/// <param name="Value9">Ninth variable Actual value</param>
		/// <param name="Variable10">Tenth variable you want to monitor</param>
		/// <param name="Value10">Tenth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7, string Variable8, string Value8,
			string Variable9, string Value9, string Variable10, string Value10)
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		/// <param name="Variable8">Eighth variable you want to monitor</param>
		/// <param name="Value8">Eighth variable Actual value</param>
		/// <param name="Variable9">Ninth variable you want to monitor</param>
		/// <param name="Value9">Ninth variable Actual value</param>
		/// <param name="Variable10">Tenth variable you want to monitor</param>
		/// <param name="Value10">Tenth variable Actual value</param>
		/// <param name="Variable11">Eleventh variable you want to monitor</param>
		/// <param name="Value11">Eleventh variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7, string Variable8, string Value8,
			string Variable9, string Value9, string Variable10, string Value10,
			string Variable11, string Value11 )
		{
		}

		/// <summary>
		/// Monitor Device Logging util, kept to maintain compatability; nothing is written.
		/// </summary>
		/// <param name="File">Information on  the file name where that generate the file</param>
		/// <param name="Function">Information on the function that this method got called</param>
		/// <param name="Description">String, this could be anything you want it to be, say origination of it, or purpus of the generation, 
		/// usefull tool to debug.</param>
		/// <param name="Variable1">First variable you want to monitor</param>
		/// <param name="Value1">first variable ActualValue</param>
		/// <param name="Variable2">Second variable you want to monitor</param>
		/// <param name="Value2">Second variable Actual value</param>
		/// <param name="Variable3">Third variable you want to monitor</param>
		/// <param name="Value3">Third variable Actual value</param>
		/// <param name="Variable4">Fourth variable you want to monitor</param>
		/// <param name="Value4">Fourth variable Actual value</param>
		/// <param name="Variable5">Fifth variable you want to monitor</param>
		/// <param name="Value5">Fifth variable Actual value</param>
		/// <param name="Variable6">sixth variable you want to monitor</param>
		/// <param name="Value6">sixth variable Actual value</param>
		/// <param name="Variable7">Seventh variable you want to monitor</param>
		/// <param name="Value7">Seventh variable Actual value</param>
		/// <param name="Variable8">Eighth variable you want to monitor</param>
		/// <param name="Value8">Eighth variable Actual value</param>
		/// <param name="Variable9">Ninth variable you want to monitor</param>
		/// <param name="Value9">Ninth variable Actual value</param>
		/// <param name="Variable10">Tenth variable you want to monitor</param>
		/// <param name="Value10">Tenth variable Actual value</param>
		/// <param name="Variable11">Eleventh variable you want to monitor</param>
		/// <param name="Value11">Eleventh variable Actual value</param>
		/// <param name="Variable12">Twelveth variable you want to monitor</param>
		/// <param name="Value12">Twelveth variable Actual value</param>
		public void SCTMonitorOutput(	string File,	string Function,	string Description,
			string Variable1, string Value1, string Variable2, string Value2,
			string Variable3, string Value3, string Variable4, string Value4,
			string Variable5, string Value5, string Variable6, string Value6,
			string Variable7, string Value7, string Variable8, string Value8,
			string Variable9, string Value9, string Variable10, string Value10,
			string Variable11, string Value11, string Variable12, string Value12)
		{
		}

		public bool FileEndReached()
		{
			// An empty stream counts as finished even if a stale end position is still held.
			if( _FileReader.BaseStream.Position >= _FileEndPosition || _FileReader.BaseStream.Length == 0 )
				return true;
			else
				return false;
		}

		public bool SwapFiles()
		{
			bool bStatus		= true;
			// Every call re-enables the timer with a 3 second interval, even when monitoring is
			// off.
			_ControlTimer.Interval		= 3000;
			_ControlTimer.Enabled		= true;

			lock( this )
			{
				try
				{
					// With monitoring off the files are not swapped, but the method still returns
					// true.
					if( _MonitorEnabled )
					{
						// This flag chooses which file to read next, and it flips on each swap so
						// the two files change places.
						if(_LogFileSwapFlag)
						{
							_File0Stream.Seek( 0, SeekOrigin.Begin );
							// A new reader is made over the same stream and the old one is not
							// disposed, because disposing it would also close the shared stream.
							_FileReader					= new BinaryReader( _File0Stream, System.Text.Encoding.Unicode );
							_FileEndPosition			= _File0EndPosition;

							_File1Stream.Seek( 0, SeekOrigin.Begin );
							_FileWriter					= new BinaryWriter( _File1Stream, System.Text.Encoding.Unicode );
							_LogFileSwapFlag			= false;
						}
						else
						{
							_File1Stream.Seek( 0, SeekOrigin.Begin );
							_FileReader					= new BinaryReader( _File1Stream, System.Text.Encoding.Unicode );
							_FileEndPosition			= _File1EndPosition;

							_File0Stream.Seek( 0, SeekOrigin.Begin );
							_FileWriter					= new BinaryWriter( _File0Stream, System.Text.Encoding.Unicode );
							_LogFileSwapFlag			= true;
						}
					}
				}
				catch( Exception )
				{
					bStatus						= false;
				}
			}
			return bStatus;
		}

		/// <summary>
		/// Write the Monitor Information class to the swap file.
		/// </summary>
		/// <param name="Info"></param>
		/// <returns></returns>
		private bool WriteFile( ref MonitorInfo Info )
		{
			bool bStatus		= true;
			int iLoop1			= 0;
 
			if(Info == null )
				return false;

			lock( this )
			{
				try
				{
					// Each record starts with its entry count as a 4-byte int, followed by key and
					// value strings that each carry a length prefix.
					_FileWriter.Write( Info.ValueArray.Count );
					// The writer is flushed after each field so that a reader in another process
					// on the shared file sees the data as soon as it is written.
					_FileWriter.Flush();

					for( iLoop1 = 0; iLoop1 < Info.ValueArray.Count; iLoop1++ )
					{
						if( Info.KeyArray[ iLoop1 ] != null )
							_FileWriter.Write( (string)Info.KeyArray[ iLoop1 ] );
						else
							_FileWriter.Write( "Null" );
						_FileWriter.Flush();

						if(Info.ValueArray[ iLoop1 ] != null )
							_FileWriter.Write( (string)Info.ValueArray[ iLoop1 ] );
						else
							_FileWriter.Write( "Null" );
						_FileWriter.Flush();
					}

					// The end position is saved under the file being written, which is File1 when
					// the flag is false, so ReadFile knows how many bytes are valid.
					if(!_LogFileSwapFlag)
						_File1EndPosition		= _FileWriter.BaseStream.Position;
					else
						_File0EndPosition		= _FileWriter.BaseStream.Position;
				}
				catch( Exception ex )
				{
					string Msg			= ex.Message;
					bStatus				= false;
				}
			}
			return bStatus;
		}

		/// <summary>
		/// Reads the Monitor Information from the swap file and returns as byte[]
		/// </summary>
		/// <param name="BytData"></param>
		/// <returns></returns>
		public bool ReadFile( out byte[] BytData )
		{
			bool bStatus					= false;
			BytData					= null;

			lock( this )
			{
				if( _MonitorEnabled )
				{
					try
					{
						// With the flag true, the reader is on File0, but the length used here is
						// File1's end position.
						if(_LogFileSwapFlag)
						{
							if( _File1EndPosition > 0 )
								BytData		= _FileReader.ReadBytes((int)_File1EndPosition);
							// The end position is reset to zero even when nothing was read, so
							// each batch of written data is reported at most once.
							_File1EndPosition	= 0;
						}
						else
						{
							if( _File0EndPosition > 0 )
								BytData		= _FileReader.ReadBytes((int)_File0EndPosition);
							_File0EndPosition	= 0;
						}
						// True with a null array means monitoring is on but there was nothing to
						// read.
						bStatus			= true;
					}
					catch( EndOfStreamException ex )
					{
						string Msg			= ex.Message;
						bStatus				= false;
					}
					catch( Exception ex )
					{
						string Msg			= ex.Message;
						bStatus				= false;
					}
				}
			}
			return bStatus;
		}

		public bool IsAutoTestInProgress
		{
			get 
			{
				return _IsAutoTestInProgress;
			}
			set
			{ 
				_IsAutoTestInProgress = value;
			}
		}

		public System.Windows.Forms.Timer ControlTimer
		{
			get 
			{
				return _ControlTimer;
			}
			set
			{ 
				_ControlTimer = value;
			}
		}

		public string ConnectionType
		{
			get 
			{ 
				return _ConnectionType;
			}
			set 
			{ 
				_ConnectionType = value;
			}
		}

		public bool MonitorEnabled
		{
			get
			{
				return _MonitorEnabled;
			}
			set
			{
				_MonitorEnabled	= value;
			}
		}
	}
}
