using System;
using System.Collections;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm
{
	/// <summary>
	/// Builds and parses the data block that the desktop and the tester exchange for project
	/// transfers. The block travels as the data part of a DeviceMessage packet
	/// (CombineIntoByteStream / ParseByteStream); the device string beside it names the message.
	/// </summary>
	/// <remarks>
	/// A block starts with the command and whether it is a request (desktop to tester) or a
	/// response (tester to desktop), as two Int32 values. The body follows, written with a Unicode
	/// BinaryWriter like the data types' own WriteFile methods. On the tester, ParseStream answers
	/// a request through the IDesktopDeviceCommImplementation and hands the response back in the
	/// same ref stream; on the desktop it reads a response and passes the data to the
	/// implementation. Results and sweeps go one per message: the tester asks for a two-way
	/// message (WaitTwoWayMessage) while more are left, and the desktop sees MoreDataRequired.
	/// </remarks>
	public class DesktopDeviceComm
	{
		#region Enums
		/// <summary>
		/// What the caller does after ParseStream.
		/// </summary>
		public enum OutActionEnum
		{
			/// <summary>Nothing more to do for this message.</summary>
			None,
			/// <summary>A multi-message transfer has ended.</summary>
			Normal,
			/// <summary>Tester: send the response and wait for the desktop before building the next one.</summary>
			WaitTwoWayMessage,
			/// <summary>Desktop: the tester has more data to send for this transfer.</summary>
			MoreDataRequired
		}

		/// <summary>
		/// The requests of the link.
		/// </summary>
		public enum CommandEnum
		{
			GetAllProjectNames = 1,
			GetSpecifiedProject,
			GetAllCablesForSpecifiedProject,
			GetAllTestConfigurationsForSpecifiedProject,
			GetAllCertificationResultsForSpecifiedProject,
			GetAllSweptResultsForSpecifiedProject,
			PutProject,
			PutTestConfigurationForSpecifiedProject
		}

		/// <summary>
		/// Direction of a block.
		/// </summary>
		public enum StreamTypeEnum
		{
			Request = 1,
			Response = 2
		}
		#endregion Enums

		#region Private member variables
		/// <summary>
		/// Result or sweep files (named by their Oid) still to be sent in the current transfer.
		/// </summary>
		private ArrayList _OidsLeftToSend = new ArrayList();
		/// <summary>
		/// True once the file list of the current transfer has been loaded.
		/// </summary>
		private bool _OidsLeftToSendLoaded = false;
		private string _LastErrorMessage = String.Empty;
		private string _LastErrorMessageSource = String.Empty;
		#endregion Private member variables

		#region Constructors
		public DesktopDeviceComm()
		{
		}
		#endregion Constructors

		#region Properties
		public string LastErrorMessage
		{
			get { return _LastErrorMessage; }
		}

		public string LastErrorMessageSource
		{
			get { return _LastErrorMessageSource; }
		}
		#endregion Properties

		#region Build requests (desktop)
		/// <summary>
		/// Build a request for the names of all projects on the tester.
		/// </summary>
		/// <param name="stream">Returns a new stream holding the request.</param>
		/// <returns>A boolean value indicate if function succeeds or not.</returns>
		public bool BuildStreamGetAllProjectNames(ref MemoryStream stream)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetAllProjectNames, null);
		}

		/// <summary>
		/// Build a request for one project (its header and twisted pair data).
		/// </summary>
		public bool BuildStreamGetSpecifiedProject(ref MemoryStream stream, ref Project project)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetSpecifiedProject, project);
		}

		/// <summary>
		/// Build a request for all cables of a project.
		/// </summary>
		public bool BuildStreamGetAllCablesForSpecifiedProject(ref MemoryStream stream, ref Project project)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetAllCablesForSpecifiedProject, project);
		}

		/// <summary>
		/// Build a request for all test configurations of a project.
		/// </summary>
		public bool BuildStreamGetAllTestConfigurationsForSpecifiedProject(ref MemoryStream stream, ref Project project)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetAllTestConfigurationsForSpecifiedProject, project);
		}

		/// <summary>
		/// Build a request for the certification results of a project; each answer carries one.
		/// </summary>
		public bool BuildStreamGetAllCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetAllCertificationResultsForSpecifiedProject, project);
		}

		/// <summary>
		/// Build a request for the sweep results of a project; each answer carries one.
		/// </summary>
		public bool BuildStreamGetAllSweptResultsForSpecifiedProject(ref MemoryStream stream, ref Project project)
		{
			return BuildProjectRequest(ref stream, CommandEnum.GetAllSweptResultsForSpecifiedProject, project);
		}

		/// <summary>
		/// Build a request that stores a project (with its twisted pair data) on the tester.
		/// </summary>
		public bool BuildStreamPutProject(ref MemoryStream stream, ref Project project, ref TwistedPairProject TpProject)
		{
			try
			{
				BinaryWriter Writer = NewStream(ref stream, CommandEnum.PutProject, StreamTypeEnum.Request);
				project.WriteFile(ref Writer, ref TpProject);
				Writer.Flush();
			}
			catch (Exception e)
			{
				return SetError(e.Message, "DesktopDeviceComm.BuildStreamPutProject()");
			}
			return true;
		}

		/// <summary>
		/// Build a request that stores a test configuration of a project on the tester.
		/// </summary>
		public bool BuildStreamPutTestConfigurationForSpecifiedProject(ref MemoryStream stream, ref Project project,
			ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList)
		{
			try
			{
				BinaryWriter Writer = NewStream(ref stream, CommandEnum.PutTestConfigurationForSpecifiedProject, StreamTypeEnum.Request);
				WriteProjectHeader(Writer, project);
				testConfiguration.WriteFile(ref Writer, ref TpAutotest, ref TpAutotestMeasurementsList);
				Writer.Flush();
			}
			catch (Exception e)
			{
				return SetError(e.Message, "DesktopDeviceComm.BuildStreamPutTestConfigurationForSpecifiedProject()");
			}
			return true;
		}

		/// <summary>
		/// Starts a new result or sweep transfer: the file list is loaded again on the next request.
		/// </summary>
		public void ResetOidsLeftToSendArray()
		{
			_OidsLeftToSend.Clear();
			_OidsLeftToSendLoaded = false;
		}
		#endregion Build requests (desktop)

		#region ParseStream
		/// <summary>
		/// Parse a block. On the tester a request is answered: the response replaces stream. On the
		/// desktop a response is read and its data handed to the implementation.
		/// </summary>
		/// <param name="stream">The block to parse; on the tester returns the response.</param>
		/// <param name="Implementation">The side's storage (tester) or database (desktop).</param>
		/// <param name="OutAction">Returns what the caller does next.</param>
		/// <returns>A boolean value indicate if function succeeds or not.</returns>
		public bool ParseStream(ref MemoryStream stream, ref IDesktopDeviceCommImplementation Implementation, ref OutActionEnum OutAction)
		{
			OutAction = OutActionEnum.None;
			if (stream == null || Implementation == null)
			{
				return SetError("No stream or no implementation to parse with", "DesktopDeviceComm.ParseStream()");
			}

			try
			{
				stream.Seek(0, SeekOrigin.Begin);
				BinaryReader Reader = new BinaryReader(stream, Encoding.Unicode);
				CommandEnum Command = (CommandEnum)Reader.ReadInt32();
				StreamTypeEnum StreamType = (StreamTypeEnum)Reader.ReadInt32();

				if (StreamType == StreamTypeEnum.Request && !Implementation.RunningOnDesktop())
				{
					return ParseRequest(Command, ref stream, Reader, ref Implementation, ref OutAction);
				}
				if (StreamType == StreamTypeEnum.Response && Implementation.RunningOnDesktop())
				{
					return ParseResponse(Command, ref stream, Reader, ref Implementation, ref OutAction);
				}
				return SetError("Unexpected " + StreamType.ToString() + " for " + Command.ToString(), "DesktopDeviceComm.ParseStream()");
			}
			catch (Exception e)
			{
				return SetError(e.Message, "DesktopDeviceComm.ParseStream()");
			}
		}

		/// <summary>
		/// Tester side: answer a request through the implementation.
		/// </summary>
		private bool ParseRequest(CommandEnum Command, ref MemoryStream stream, BinaryReader Reader,
			ref IDesktopDeviceCommImplementation Implementation, ref OutActionEnum OutAction)
		{
			bool IsSuccessful = false;
			Project project = null;
			MemoryStream Response = null;
			BinaryWriter Writer;

			switch (Command)
			{
				case CommandEnum.GetAllProjectNames:
				{
					ArrayList ProjectList = new ArrayList();
					IsSuccessful = Implementation.GetAllProjectNames(ref ProjectList);
					if (!IsSuccessful)
						break;
					Writer = NewStream(ref Response, Command, StreamTypeEnum.Response);
					Writer.Write(ProjectList.Count);
					foreach (Project Item in ProjectList)
					{
						WriteProjectHeader(Writer, Item);
					}
					Writer.Flush();
					break;
				}
				case CommandEnum.GetSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					TwistedPairProject TpProject = new TwistedPairProject();
					IsSuccessful = Implementation.GetSpecifiedProject(ref stream, ref project, ref TpProject);
					if (!IsSuccessful)
						break;
					Writer = NewStream(ref Response, Command, StreamTypeEnum.Response);
					project.WriteFile(ref Writer, ref TpProject);
					Writer.Flush();
					break;
				}
				case CommandEnum.GetAllCablesForSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					ArrayList CableList = new ArrayList();
					IsSuccessful = Implementation.GetAllCablesForSpecifiedProject(ref stream, ref project, ref CableList);
					if (!IsSuccessful)
						break;
					Writer = NewStream(ref Response, Command, StreamTypeEnum.Response);
					WriteProjectHeader(Writer, project);
					Writer.Write(CableList.Count);
					foreach (Cable Item in CableList)
					{
						Item.WriteFile(ref Writer);
					}
					Writer.Flush();
					break;
				}
				case CommandEnum.GetAllTestConfigurationsForSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					ArrayList TestConfigurationList = new ArrayList();
					IsSuccessful = Implementation.GetAllTestConfigurationsForSpecifiedProject(ref stream, ref project, ref TestConfigurationList);
					if (!IsSuccessful)
						break;
					Writer = NewStream(ref Response, Command, StreamTypeEnum.Response);
					WriteProjectHeader(Writer, project);
					Writer.Write(TestConfigurationList.Count);
					foreach (TestConfiguration Item in TestConfigurationList)
					{
						// Each configuration travels with its autotest and measurements.
						TestConfiguration testConfiguration = Item;
						TwistedPairAutotest TpAutotest = new TwistedPairAutotest();
						ArrayList TpAutotestMeasurementsList = new ArrayList();
						if (!Implementation.GetSpecificTestConfigurationForSpecifiedProject(ref stream, ref project, ref testConfiguration, ref TpAutotest, ref TpAutotestMeasurementsList))
							return SetError("Test configuration " + Item.Name + " could not be read", "DesktopDeviceComm.ParseStream()");
						testConfiguration.WriteFile(ref Writer, ref TpAutotest, ref TpAutotestMeasurementsList);
					}
					Writer.Flush();
					break;
				}
				case CommandEnum.GetAllCertificationResultsForSpecifiedProject:
				case CommandEnum.GetAllSweptResultsForSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					IsSuccessful = BuildNextResultResponse(Command, ref stream, ref project, ref Response, ref Implementation, ref OutAction);
					break;
				}
				case CommandEnum.PutProject:
				{
					project = new Project();
					TwistedPairProject TpProject = new TwistedPairProject();
					project.ReadFile(ref Reader, ref TpProject);
					IsSuccessful = Implementation.PutProject(ref stream, ref project, ref TpProject);
					break;
				}
				case CommandEnum.PutTestConfigurationForSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					TestConfiguration testConfiguration = new TestConfiguration();
					TwistedPairAutotest TpAutotest = new TwistedPairAutotest();
					ArrayList TpAutotestMeasurementsList = new ArrayList();
					testConfiguration.ReadFile(ref Reader, ref TpAutotest, ref TpAutotestMeasurementsList);
					IsSuccessful = Implementation.PutTestConfigurationForSpecifiedProject(ref stream, ref project, ref testConfiguration, ref TpAutotest, ref TpAutotestMeasurementsList);
					break;
				}
				default:
					return SetError("Unknown command " + ((int)Command).ToString(), "DesktopDeviceComm.ParseStream()");
			}

			if (!IsSuccessful)
				return SetError(Command.ToString() + " failed on this side", "DesktopDeviceComm.ParseStream()");
			if (Response != null)
				stream = Response;
			return true;
		}

		/// <summary>
		/// Tester side: build the response carrying the next result or sweep file of the project.
		/// The file list is loaded on the first request of a transfer.
		/// </summary>
		private bool BuildNextResultResponse(CommandEnum Command, ref MemoryStream stream, ref Project project,
			ref MemoryStream Response, ref IDesktopDeviceCommImplementation Implementation, ref OutActionEnum OutAction)
		{
			bool IsSweep = (Command == CommandEnum.GetAllSweptResultsForSpecifiedProject);
			if (!_OidsLeftToSendLoaded)
			{
				ArrayList FileNames = new ArrayList();
				bool Loaded = IsSweep
					? Implementation.ResultsLoadSweepResultFileNamesForProject(ref stream, ref project, ref FileNames)
					: Implementation.ResultsLoadCertResultFileNamesForProject(ref stream, ref project, ref FileNames);
				if (!Loaded)
					return false;
				_OidsLeftToSend.Clear();
				_OidsLeftToSend.AddRange(FileNames);
				_OidsLeftToSendLoaded = true;
			}

			MemoryStream FileStream = new MemoryStream();
			CertificationResult certResult = new CertificationResult();
			string FilePath = null;
			if (_OidsLeftToSend.Count > 0)
			{
				FilePath = (string)_OidsLeftToSend[0];
				_OidsLeftToSend.RemoveAt(0);
				bool Read = IsSweep
					? Implementation.GetSpecificSweepResultForSpecifiedProject(ref FileStream, ref FilePath, ref certResult)
					: Implementation.GetSpecificCertificationResultForSpecifiedProject(ref FileStream, ref FilePath, ref certResult);
				if (!Read)
				{
					ResetOidsLeftToSendArray();
					return false;
				}
			}

			bool MoreDataPending = _OidsLeftToSend.Count > 0;
			BinaryWriter Writer = NewStream(ref Response, Command, StreamTypeEnum.Response);
			WriteProjectHeader(Writer, project);
			Writer.Write(MoreDataPending);
			Writer.Write(FilePath != null ? 1 : 0);
			if (FilePath != null)
			{
				Writer.Write(FilePath);
				if (IsSweep)
				{
					Writer.Write(certResult.CertificationResultKey.Value.ToByteArray());
					Writer.Write(certResult.CircuitId);
				}
				byte[] FileData = FileStream.ToArray();
				Writer.Write(FileData.Length);
				Writer.Write(FileData);
			}
			Writer.Flush();

			if (MoreDataPending)
			{
				OutAction = OutActionEnum.WaitTwoWayMessage;
			}
			else
			{
				OutAction = OutActionEnum.Normal;
				ResetOidsLeftToSendArray();
			}
			return true;
		}

		/// <summary>
		/// Desktop side: read a response and pass its data to the implementation. Everything is
		/// read before the implementation is called, so a cut-off block stores nothing.
		/// </summary>
		private bool ParseResponse(CommandEnum Command, ref MemoryStream stream, BinaryReader Reader,
			ref IDesktopDeviceCommImplementation Implementation, ref OutActionEnum OutAction)
		{
			Project project;

			switch (Command)
			{
				case CommandEnum.GetAllProjectNames:
				{
					int Count = Reader.ReadInt32();
					ArrayList ProjectList = new ArrayList();
					for (int i = 0; i < Count; i++)
					{
						ProjectList.Add(ReadProjectHeader(Reader));
					}
					return Implementation.GetAllProjectNames(ref ProjectList);
				}
				case CommandEnum.GetSpecifiedProject:
				{
					// The implementation reads the project from the stream itself.
					project = new Project();
					TwistedPairProject TpProject = new TwistedPairProject();
					return Implementation.GetSpecifiedProject(ref stream, ref project, ref TpProject);
				}
				case CommandEnum.GetAllCablesForSpecifiedProject:
				{
					project = ReadProjectHeader(Reader);
					// The cables are read into the list; the stream is then set back to the count
					// for the implementation.
					long CountPosition = stream.Position;
					int Count = Reader.ReadInt32();
					ArrayList CableList = new ArrayList();
					for (int i = 0; i < Count; i++)
					{
						CableList.Add(ReadCable(stream, Reader));
					}
					stream.Seek(CountPosition, SeekOrigin.Begin);
					return Implementation.GetAllCablesForSpecifiedProject(ref stream, ref project, ref CableList);
				}
				case CommandEnum.GetAllTestConfigurationsForSpecifiedProject:
				{
					// The implementation reads the count and the configurations from the stream.
					project = ReadProjectHeader(Reader);
					ArrayList TestConfigurationList = new ArrayList();
					return Implementation.GetAllTestConfigurationsForSpecifiedProject(ref stream, ref project, ref TestConfigurationList);
				}
				case CommandEnum.GetAllCertificationResultsForSpecifiedProject:
				case CommandEnum.GetAllSweptResultsForSpecifiedProject:
					return ParseResultResponse(Command, ref stream, Reader, ref Implementation, ref OutAction);
				default:
					return SetError("Unknown response " + ((int)Command).ToString(), "DesktopDeviceComm.ParseStream()");
			}
		}

		/// <summary>
		/// Desktop side: read a response that carries (at most) one result or sweep file.
		/// </summary>
		private bool ParseResultResponse(CommandEnum Command, ref MemoryStream stream, BinaryReader Reader,
			ref IDesktopDeviceCommImplementation Implementation, ref OutActionEnum OutAction)
		{
			Project project = ReadProjectHeader(Reader);
			bool MoreDataPending = Reader.ReadBoolean();
			int Count = Reader.ReadInt32();
			bool IsSuccessful = true;

			if (Count > 0)
			{
				string FilePath = Reader.ReadString();
				CertificationResult certResult = new CertificationResult();
				if (Command == CommandEnum.GetAllSweptResultsForSpecifiedProject)
				{
					certResult.CertificationResultKey = new Oid(new Guid(Reader.ReadBytes(16)));
					certResult.CircuitId = Reader.ReadString();
					int Length = Reader.ReadInt32();
					byte[] SweepData = ReadExactly(Reader, Length);
					IsSuccessful = Implementation.GetSpecificSweepResultForSpecifiedProject(ref stream, ref project, ref certResult, ref SweepData);
				}
				else
				{
					int Length = Reader.ReadInt32();
					MemoryStream ResultStream = new MemoryStream(ReadExactly(Reader, Length));
					IsSuccessful = ParseCertificationResult(ref ResultStream, ref project, ref certResult, ref Implementation);
				}
			}

			OutAction = MoreDataPending ? OutActionEnum.MoreDataRequired : OutActionEnum.Normal;
			return IsSuccessful;
		}

		/// <summary>
		/// Desktop side: read one certification result file (the common record, then the twisted
		/// pair or fiber records, in the order of CertificationResult.ReadFile) and hand it on.
		/// </summary>
		private bool ParseCertificationResult(ref MemoryStream ResultStream, ref Project project, ref CertificationResult certResult,
			ref IDesktopDeviceCommImplementation Implementation)
		{
			BinaryReader Reader = new BinaryReader(ResultStream, Encoding.Unicode);
			certResult.ReadFile(ref Reader);

			if (certResult.CableMediaTypeEnum == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber
				|| certResult.CableMediaTypeEnum == (int)TpDefines.CableMediaTypeEnum.enumSingleModeFiber)
			{
				FiberOpticalCertificationResult FoCertificationResult = new FiberOpticalCertificationResult();
				FiberOpticalLossResult FoLossResult = new FiberOpticalLossResult();
				FiberOpticalLengthResult FoLengthResult = new FiberOpticalLengthResult();
				FoCertificationResult.ReadFile(ref Reader);
				FoLossResult.ReadFile(ref Reader);
				FoLengthResult.ReadFile(ref Reader);
				return Implementation.GetFiberOpticalCertificationResultsForSpecifiedProject(ref ResultStream, ref project,
					ref certResult, ref FoCertificationResult, ref FoLossResult, ref FoLengthResult);
			}

			TwistedPairCertificationResult TpCertificationResult = new TwistedPairCertificationResult();
			TwistedPairFullSweepResult TpFullSweepResult = new TwistedPairFullSweepResult();
			TwistedPairACRResult TpACRResult = new TwistedPairACRResult();
			TwistedPairNEXTResult TpNEXTResult = new TwistedPairNEXTResult();
			TwistedPairPSACRResult TpPSACRResult = new TwistedPairPSACRResult();
			TwistedPairPSELFEXTResult TpPSELFEXTResult = new TwistedPairPSELFEXTResult();
			TwistedPairPSNEXTResult TpPSNEXTResult = new TwistedPairPSNEXTResult();
			TwistedPairELFEXTResult TpELFEXTResult = new TwistedPairELFEXTResult();
			TwistedPairDelayResult TpDelayResult = new TwistedPairDelayResult();
			TwistedPairImpedanceResult TpImpedanceResult = new TwistedPairImpedanceResult();
			TwistedPairInsertionLossResult TpInsertionLossResult = new TwistedPairInsertionLossResult();
			TwistedPairLengthResult TpLengthResult = new TwistedPairLengthResult();
			TwistedPairNoiseResult TpNoiseResult = new TwistedPairNoiseResult();
			TwistedPairResistenceResult TpResistenceResult = new TwistedPairResistenceResult();
			TwistedPairReturnLossResult TpReturnLossResult = new TwistedPairReturnLossResult();
			TwistedPairSkewResult TpSkewResult = new TwistedPairSkewResult();
			TwistedPairWiremapResult TpWiremapResult = new TwistedPairWiremapResult();

			TpCertificationResult.ReadFile(ref Reader);
			TpFullSweepResult.ReadFile(ref Reader);
			TpACRResult.ReadFile(ref Reader);
			TpNEXTResult.ReadFile(ref Reader);
			TpPSACRResult.ReadFile(ref Reader);
			TpPSELFEXTResult.ReadFile(ref Reader);
			TpPSNEXTResult.ReadFile(ref Reader);
			TpELFEXTResult.ReadFile(ref Reader);
			TpDelayResult.ReadFile(ref Reader);
			TpImpedanceResult.ReadFile(ref Reader);
			TpInsertionLossResult.ReadFile(ref Reader);
			TpLengthResult.ReadFile(ref Reader);
			TpNoiseResult.ReadFile(ref Reader);
			TpResistenceResult.ReadFile(ref Reader);
			TpReturnLossResult.ReadFile(ref Reader);
			TpSkewResult.ReadFile(ref Reader);
			TpWiremapResult.ReadFile(ref Reader);

			return Implementation.GetTwistedPairCertificationResultsForSpecifiedProject(ref ResultStream, ref project, ref certResult,
				ref TpCertificationResult, ref TpFullSweepResult, ref TpACRResult, ref TpNEXTResult, ref TpPSACRResult,
				ref TpPSELFEXTResult, ref TpPSNEXTResult, ref TpELFEXTResult, ref TpDelayResult, ref TpImpedanceResult,
				ref TpInsertionLossResult, ref TpLengthResult, ref TpNoiseResult, ref TpResistenceResult,
				ref TpReturnLossResult, ref TpSkewResult, ref TpWiremapResult);
		}
		#endregion ParseStream

		#region Helpers
		/// <summary>
		/// Starts a new stream with the block header and returns its writer (left open, so the
		/// stream stays usable).
		/// </summary>
		private BinaryWriter NewStream(ref MemoryStream stream, CommandEnum Command, StreamTypeEnum StreamType)
		{
			stream = new MemoryStream();
			BinaryWriter Writer = new BinaryWriter(stream, Encoding.Unicode);
			Writer.Write((int)Command);
			Writer.Write((int)StreamType);
			return Writer;
		}

		/// <summary>
		/// A request that names a project (or none, for the project list).
		/// </summary>
		private bool BuildProjectRequest(ref MemoryStream stream, CommandEnum Command, Project project)
		{
			try
			{
				BinaryWriter Writer = NewStream(ref stream, Command, StreamTypeEnum.Request);
				if (project != null)
					WriteProjectHeader(Writer, project);
				Writer.Flush();
			}
			catch (Exception e)
			{
				return SetError(e.Message, "DesktopDeviceComm.BuildStream" + Command.ToString() + "()");
			}
			return true;
		}

		/// <summary>
		/// The project's key, name and location, which identify it on both sides.
		/// </summary>
		private void WriteProjectHeader(BinaryWriter Writer, Project project)
		{
			Writer.Write(project.ProjectKey.Value.ToByteArray());
			Writer.Write(project.Name);
			Writer.Write((uint)project.projectLocation);
		}

		private Project ReadProjectHeader(BinaryReader Reader)
		{
			Project project = new Project();
			project.ProjectKey = new Oid(new Guid(ReadExactly(Reader, 16)));
			project.Name = Reader.ReadString();
			project.projectLocation = (Project.ProjectLocationEnum)Reader.ReadUInt32();
			return project;
		}

		/// <summary>
		/// Reads one cable record into the cable class its media type names.
		/// </summary>
		private Cable ReadCable(MemoryStream stream, BinaryReader Reader)
		{
			long Start = stream.Position;
			ReadExactly(Reader, 16);
			int MediaType = Reader.ReadInt32();
			stream.Seek(Start, SeekOrigin.Begin);

			Cable TheCable;
			if (MediaType == (int)TpDefines.CableMediaTypeEnum.enumMultiModeFiber
				|| MediaType == (int)TpDefines.CableMediaTypeEnum.enumSingleModeFiber)
				TheCable = new FiberOpticalCable();
			else if (MediaType == (int)TpDefines.CableMediaTypeEnum.enumCoaxial)
				TheCable = new CoaxialCable();
			else
				TheCable = new TwistedPairCable();
			TheCable.ReadFile(ref Reader);
			return TheCable;
		}

		/// <summary>
		/// BinaryReader.ReadBytes returns fewer bytes at the end of the stream; a block cut short
		/// must fail instead.
		/// </summary>
		private byte[] ReadExactly(BinaryReader Reader, int Count)
		{
			if (Count < 0)
				throw new InvalidDataException("Invalid length " + Count.ToString());
			byte[] Data = Reader.ReadBytes(Count);
			if (Data.Length != Count)
				throw new EndOfStreamException("The block ends before its data");
			return Data;
		}

		private bool SetError(string Message, string Source)
		{
			_LastErrorMessage = Message;
			_LastErrorMessageSource = Source;
			return false;
		}
		#endregion Helpers
	}
}
