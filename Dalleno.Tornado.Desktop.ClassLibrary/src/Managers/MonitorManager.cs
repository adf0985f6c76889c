/*
 * Collects monitor entries from two sources, LANView and SCT, into in-memory lists, and can also
 * write plain-text log entries to a file. The constructor subscribes to three ComClient events, so
 * entries, log text and monitor-open queries sent by that client arrive here without any caller's
 * help. LANView entries come in through the event handler, LANViewMonitorOutputData or the
 * LANViewMonitorOutput overloads, and SCT entries through SCTMonitorOutputData. Every path ends in
 * PutLANViewInfoInArray or PutSCTInfoInArray, which append to the first or second list of that
 * source depending on a public flag. File logging needs a fixed order: set SimpleLoggingEnabled,
 * call LANViewSimpleLoggingInitialze, write with LANViewSimpleLoggingOutput, then call
 * LANViewSimpleLoggingUninitialze.
 */
using System;
using System.IO;
using System.Collections;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// State is shared through public fields: callers set the two flags and read the four lists
	/// directly, and nothing in this class empties, swaps or removes from a list.
	/// </summary>
	public class MonitorManager
	{
		private bool _MonitorOpened;
		/// <summary>
		/// Checked only by the LANViewMonitorOutput overloads; entries from the ComClient event,
		/// from LANViewMonitorOutputData and from direct PutLANViewInfoInArray calls are appended
		/// whatever its value.
		/// </summary>
		private bool _LANViewMonitorEnabled;
		/// <summary>
		/// Checked only by SCTMonitorOutputData; a direct call to PutSCTInfoInArray appends
		/// regardless.
		/// </summary>
		private bool _SCTMonitorEnabled;

		/// <summary>
		/// Opened by LANViewSimpleLoggingInitialze and closed directly by
		/// LANViewSimpleLoggingUninitialze; _LogWriter wraps it, and because every output call
		/// flushes the writer, closing only the stream leaves no buffered text behind.
		/// </summary>
		private	FileStream	_LogStream;
		private StreamWriter _LogWriter;
		
		/// <summary>
		/// Checked by every logging method; LANViewSimpleLoggingInitialze clears it when the file
		/// cannot be created, which turns later output calls into no-ops.
		/// </summary>
		private bool		_SimpleLoggingEnabled;

		/// <summary>
		/// Holds the message of the exception caught while creating the log file; stays empty if
		/// that never failed.
		/// </summary>
		private string _LastErrorMessage = "";

		/// <summary>
		/// Created at construction so the SCTInfo and LANViewInfo getters return an object until a
		/// setter replaces it.
		/// </summary>
		private MonitorInfo _SCTInfo = new MonitorInfo();
		private MonitorInfo _LANViewInfo = new MonitorInfo();

		/// <summary>
		/// While false, new LANView entries go to LANViewInfoList1; while true, to
		/// LANViewInfoList2. Flipping it moves new entries to the other list, so the list that was
		/// being filled stops growing.
		/// </summary>
		public bool LANViewInfoListFlag;
		/// <summary>
		/// The lists hold MonitorInfo references as added, not copies, so a change made to an entry
		/// after it is queued shows up in the list.
		/// </summary>
		public ArrayList LANViewInfoList1;
		public ArrayList LANViewInfoList2;

		/// <summary>
		/// Same switch as LANViewInfoListFlag, choosing between SCTInfoList1 and SCTInfoList2.
		/// </summary>
		public bool SCTInfoListFlag;
		public ArrayList SCTInfoList1;
		public ArrayList SCTInfoList2;

		/// <summary>
		/// Supplies the ComClient whose events the constructor subscribes to, and the MonitorMgr
		/// read by MonitorOpenEventHandler.
		/// </summary>
		Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		
		/// <summary>
		/// The application manager and its ComClient must be non-null, since both are dereferenced
		/// to subscribe. The lists are created before the subscriptions, so an event raised right
		/// after subscribing finds them ready.
		/// </summary>
		public MonitorManager(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;

			LANViewInfoList1 = new ArrayList();
			LANViewInfoList2 = new ArrayList();

			SCTInfoList1 = new ArrayList();
			SCTInfoList2 = new ArrayList();

			// LANView entries pushed by the client reach LANViewMonitorOutputEventHandler, which
			// does not check LANViewMonitorEnabled.
			managerApplicationManager.ComClient.OnLANViewMonitorOutputEvent +=
				new LANViewMonitorOutputEvent(LANViewMonitorOutputEventHandler);

			managerApplicationManager.ComClient.OnMonitorOpenEvent +=
				new Dalleno.Tornado.Common.ComClient.TpComClient.MonitorOpenEvent(MonitorOpenEventHandler);

			// Client log text goes to the one-argument LANViewSimpleLoggingOutput, so the same
			// initialisation precondition applies to text arriving through this event.
			managerApplicationManager.ComClient.OnLANViewSimpleLoggingOutputEvent +=
				new Dalleno.Tornado.Common.ComClient.TpComClient.LANViewSimpleLoggingOutputEvent(LANViewSimpleLoggingOutput);
		}


		/// <summary>
		/// Does nothing unless SimpleLoggingEnabled is already true, so set that property before
		/// calling this. The folder and file paths are relative and resolve against the process
		/// working directory. If the log file cannot be created, SimpleLoggingEnabled is turned
		/// off.
		/// </summary>
		public void LANViewSimpleLoggingInitialze()
		{
			string LogFolderName = ".\\SimpleLog";
			string LogFileName = LogFolderName + "\\Log.txt";

			if(_SimpleLoggingEnabled == true)
			{
				try
				{
					if(Directory.Exists(LogFolderName)==false)
					{
						Directory.CreateDirectory(LogFolderName);
					}
					
					// Each successful initialisation starts an empty file, because any existing
					// Log.txt is removed before the stream is created.
					if(File.Exists(LogFileName)==true)
					{
						File.Delete(LogFileName);
					}
					
					_LogStream = new FileStream(LogFileName, FileMode.Create, FileAccess.Write);

					_LogWriter = new StreamWriter(_LogStream);
				}
				catch(Exception Errr)
				{
					_LastErrorMessage = Errr.Message;
					_SimpleLoggingEnabled = false;
				}
			}
        }


		/// <summary>
		/// Closes the stream but leaves _LogStream, _LogWriter and SimpleLoggingEnabled unchanged.
		/// If logging is still enabled, any later output call writes to a closed stream and throws,
		/// so output must stop before this call, or SimpleLoggingEnabled must be cleared first.
		/// </summary>
		public void LANViewSimpleLoggingUninitialze()
		{
			// Nothing is closed if logging was switched off after initialisation, because this
			// check tests the flag as well as the stream.
			if(_SimpleLoggingEnabled==true && _LogStream!=null)
			{
				_LogStream.Close();
			}
		}


		/// <summary>
		/// If SimpleLoggingEnabled is true, LANViewSimpleLoggingInitialze must have been called
		/// first, because _LogWriter is used without a null check. A skipped initialisation makes
		/// this call throw; a failed one turns logging off, so this call writes nothing.
		/// </summary>
		public	void	LANViewSimpleLoggingOutput(string LogInfo)
		{
			if(_SimpleLoggingEnabled==true)
			{
				// Each entry is laid out as a line holding one space, a separator line, the time
				// then the date in the current culture's short formats, and then the text.
				_LogWriter.WriteLine(" ");
				_LogWriter.WriteLine("=======================================");

				// DateTime.Now is read twice, so an entry written exactly at midnight can pair a
				// time from one day with the next day's date.
				_LogWriter.WriteLine(DateTime.Now.ToShortTimeString() + "  " + DateTime.Now.ToShortDateString());

				_LogWriter.WriteLine(LogInfo);
				
				// Flushing after every entry keeps the file current and lets
				// LANViewSimpleLoggingUninitialze close the stream without losing text.
				_LogWriter.Flush();
			}
		}

		/// <summary>
		/// Same entry layout and preconditions as the one-argument overload, with a FileName line
		/// inserted before the text.
		/// </summary>
		public	void	LANViewSimpleLoggingOutput(string FileName, string LogInfo)
		{
			if(_SimpleLoggingEnabled==true)
			{
				_LogWriter.WriteLine(" ");
				_LogWriter.WriteLine("=======================================");
				
				_LogWriter.WriteLine(DateTime.Now.ToShortTimeString() + "  " + DateTime.Now.ToShortDateString());
				
				_LogWriter.WriteLine("FileName: " + FileName);
				_LogWriter.WriteLine(LogInfo);
				
				_LogWriter.Flush();
			}
        }


		/// <summary>
		/// SCT entries are appended only while SCTMonitorEnabled is true; the entry goes in as
		/// given, with no timestamp added here.
		/// </summary>
		public void SCTMonitorOutputData(ref MonitorInfo Info)
		{
			if(_SCTMonitorEnabled==true)
			{
				PutSCTInfoInArray(ref Info);
			}
		}


		public void MonitorCommunicationBetweenSCTAndLANView(ref byte[] BytData)
		{
		}


		/// <summary>
		/// Appends without checking LANViewMonitorEnabled and without stamping a time. The lock is
		/// held on the entry itself, not on either list, so it excludes only other code that locks
		/// the same MonitorInfo.
		/// </summary>
		public void LANViewMonitorOutputData(ref MonitorInfo Info)
		{
			lock (Info)
			{
				PutLANViewInfoInArray(ref Info);
            }
        }


		/// <summary>
		/// The reference is appended as is; although Info is passed by ref, the method never
		/// reassigns it, so the caller's variable is left unchanged.
		/// </summary>
		public void PutLANViewInfoInArray(ref MonitorInfo Info)
		{
			if(LANViewInfoListFlag == false)
			{
				LANViewInfoList1.Add(Info);
			}
			else
			{
				LANViewInfoList2.Add(Info);
			}
		}
		
		/// <summary>
		/// Same list selection as PutLANViewInfoInArray, driven by SCTInfoListFlag.
		/// </summary>
		public void PutSCTInfoInArray(ref MonitorInfo Info)
		{
			if(SCTInfoListFlag == false)
			{
				SCTInfoList1.Add(Info);
			}
			else
			{
				SCTInfoList2.Add(Info);
			}
		}

		/// <summary>
		/// Every LANViewMonitorOutput overload follows one pattern when LANView monitoring is
		/// enabled: it builds a new MonitorInfo, sets File, Function and Description, passes each
		/// Variable/Value pair to SetVariableAndValue in argument order, stamps the local time and
		/// queues the entry. The overloads differ only in the number of pairs, from none here up to
		/// thirteen.
		/// </summary>
		public void LANViewMonitorOutput(string File,
			string Function,
			string Description)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;
			
				// ToLongTimeString keeps only the time of day, so entries from different days can
				// be told apart only by their order in the list.
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}

		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable,
			string Value)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				// Pairs are passed straight through; how they are stored, and what happens with
				// empty or null strings, is decided by MonitorInfo.SetVariableAndValue.
				Info.SetVariableAndValue(Variable, Value);
			
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				// Pairs are set in argument order, so Variable1 is handed to MonitorInfo before
				// Variable2.
				Info.SetVariableAndValue(Variable2, Value2);
			
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}
		

		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
			
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}
		

		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
			
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}
		

		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8,
			string Variable9,
			string Value9)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
				Info.SetVariableAndValue(Variable9, Value9);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8,
			string Variable9,
			string Value9,
		    string Variable10,
			string Value10)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
				Info.SetVariableAndValue(Variable9, Value9);
				Info.SetVariableAndValue(Variable10, Value10);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}

		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8,
			string Variable9,
			string Value9,
			string Variable10,
			string Value10,
			string Variable11,
			string Value11)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
				Info.SetVariableAndValue(Variable9, Value9);
				Info.SetVariableAndValue(Variable10, Value10);
				Info.SetVariableAndValue(Variable11, Value11);
		
				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8,
			string Variable9,
			string Value9,
			string Variable10,
			string Value10,
			string Variable11,
			string Value11,
			string Variable12,
			string Value12)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
				Info.SetVariableAndValue(Variable9, Value9);
				Info.SetVariableAndValue(Variable10, Value10);
				Info.SetVariableAndValue(Variable11, Value11);
				Info.SetVariableAndValue(Variable12, Value12);

				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		/// <summary>
		/// Thirteen pairs is the largest overload; more values need a second call, which queues a
		/// separate entry with its own timestamp.
		/// </summary>
		public void LANViewMonitorOutput(string File,
			string Function,
			string Description,
			string Variable1,
			string Value1,
			string Variable2,
			string Value2,
			string Variable3,
			string Value3,
			string Variable4,
			string Value4,
			string Variable5,
			string Value5,
			string Variable6,
			string Value6,
			string Variable7,
			string Value7,
			string Variable8,
			string Value8,
			string Variable9,
			string Value9,
			string Variable10,
			string Value10,
			string Variable11,
			string Value11,
			string Variable12,
			string Value12,
			string Variable13,
			string Value13)
		{
			if(_LANViewMonitorEnabled==true)
			{
				MonitorInfo Info = new MonitorInfo();
			
				Info.File = File;
				Info.Function = Function;

				Info.Description = Description;

				Info.SetVariableAndValue(Variable1, Value1);
				Info.SetVariableAndValue(Variable2, Value2);
				Info.SetVariableAndValue(Variable3, Value3);
				Info.SetVariableAndValue(Variable4, Value4);
				Info.SetVariableAndValue(Variable5, Value5);
				Info.SetVariableAndValue(Variable6, Value6);
				Info.SetVariableAndValue(Variable7, Value7);
				Info.SetVariableAndValue(Variable8, Value8);
				Info.SetVariableAndValue(Variable9, Value9);
				Info.SetVariableAndValue(Variable10, Value10);
				Info.SetVariableAndValue(Variable11, Value11);
				Info.SetVariableAndValue(Variable12, Value12);
				Info.SetVariableAndValue(Variable13, Value13);

				Info.DateTime = DateTime.Now.ToLongTimeString();

				PutLANViewInfoInArray(ref Info);
			}
		}


		/// <summary>
		/// Receives LANView entries from the ComClient event, and a null entry is dropped. The
		/// timestamp overwrites any DateTime the sender set, and because the entry is a shared
		/// object, the sender sees the new value too.
		/// </summary>
		private void LANViewMonitorOutputEventHandler(ref MonitorInfo Info)
		{
			if(Info==null)
			{
				return;
			}

			Info.DateTime = DateTime.Now.ToLongTimeString();
			PutLANViewInfoInArray(ref Info);
		}

		/// <summary>
		/// Switching this off stops only the LANViewMonitorOutput overloads; event and
		/// LANViewMonitorOutputData entries still arrive.
		/// </summary>
		public bool LANViewMonitorEnabled
		{			
			set	
			{
				_LANViewMonitorEnabled = value;
			}

			get	
			{ 
				return _LANViewMonitorEnabled;
			}
		}

		public bool SCTMonitorEnabled
		{			
			set	
			{
				_SCTMonitorEnabled = value;
			}

			get	
			{ 
				return _SCTMonitorEnabled;
			}
		}

		public bool MonitorOpened
		{			
			set	
			{
				_MonitorOpened = value;
			}

			get	
			{ 
				return _MonitorOpened;
			}
		}

		public MonitorInfo SCTInfo
		{			
			set	
			{
				_SCTInfo = value;
			}

			get	
			{ 
				return _SCTInfo;
			}
		}

		public MonitorInfo LANViewInfo
		{			
			set	
			{
				_LANViewInfo = value;
			}

			get	
			{ 
				return _LANViewInfo;
			}
		}

		/// <summary>
		/// Must be true before LANViewSimpleLoggingInitialze for the log file to be opened. Setting
		/// it true later without initialising makes the output methods throw on a null writer.
		/// </summary>
		public bool SimpleLoggingEnabled
		{			
			set	
			{
				_SimpleLoggingEnabled = value;
			}

			get	
			{ 
				return _SimpleLoggingEnabled;
			}
		}


		/// <summary>
		/// Answers the ComClient's monitor-open query with the MonitorOpened value of whichever
		/// MonitorManager the application manager exposes as MonitorMgr, which is this instance
		/// only if the application manager holds this one.
		/// </summary>
		private bool MonitorOpenEventHandler()
		{
			return managerApplicationManager.MonitorMgr.MonitorOpened;
		}
	}
}
