using System;
using System.Collections;
using System.IO;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
	/// <summary>
	/// Keeps the program's log. Entries are gathered in memory by AddToLog and written out,
	/// appended to the log file in the user's application data folder, by DumpLogToFile, which
	/// the main form calls from a timer and once more on exit.
	/// </summary>
	public class Logger
	{
		private const string LogFileName = "TraceXpertLog.txt";

		private ArrayList _Entries = new ArrayList();
		private string _LogFilePath;

		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		public Logger()
		{
			_LogFilePath = Dalleno.Tornado.Common.ClassLibrary.AppDataFile.GetFullFilePath(LogFileName);
		}

		/// <summary>
		/// Full path of the file the log is written to.
		/// </summary>
		public string LogFilePath
		{
			get { return _LogFilePath; }
		}

		public string LastErrorMessage
		{
			get { return _LastErrorMessage; }
		}

		public string LastErrorMessageSource
		{
			get { return _LastErrorMessageSource; }
		}

		/// <summary>
		/// Adds one line, stamped with the time, to the entries waiting to be written.
		/// </summary>
		public void AddToLog(string LogData)
		{
			lock (_Entries.SyncRoot)
			{
				_Entries.Add("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + LogData);
			}
		}

		/// <summary>
		/// Appends the waiting entries to the log file. Its signature fits a TimerCallback; the
		/// state is not used. Entries that could not be written stay for the next call.
		/// </summary>
		public void DumpLogToFile(object State)
		{
			ArrayList pending;
			lock (_Entries.SyncRoot)
			{
				if (_Entries.Count == 0)
					return;
				pending = new ArrayList(_Entries);
				_Entries.Clear();
			}
			try
			{
				using (StreamWriter writer = File.AppendText(_LogFilePath))
				{
					foreach (string line in pending)
						writer.WriteLine(line);
				}
			}
			catch (Exception e)
			{
				_LastErrorMessage = e.Message;
				_LastErrorMessageSource = "Logger.DumpLogToFile";
				lock (_Entries.SyncRoot)
				{
					_Entries.InsertRange(0, pending);
				}
			}
		}
	}
}
