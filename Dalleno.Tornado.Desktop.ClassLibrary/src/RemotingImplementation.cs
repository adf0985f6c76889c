/*
 * Gives a user interface, reached through .NET remoting, access to the desktop service's business
 * logic and database layer. Each call runs here in the service process, because the class derives
 * from MarshalByRefObject. Session-based calls first register the caller's Oid with the shared
 * session manager, then look up the session state, pass it to the shared business logic manager,
 * and copy its error text into this instance's fields only when the call fails. Database and
 * transaction calls skip the session step and mostly copy the error text after every call. The
 * last error is read through LastErrorMessage and LastErrorMessageSource, and every session call
 * writes one tagged line to the shared log.
 */
using System;
using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary.BusinessLogic;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
	/// <summary>
	///	Remoting object being used to pass information between the UI and Desktop services.
	/// </summary>
	public class RemotingImplementation : MarshalByRefObject, IRemotingInterface
	{
		/// <summary>
		/// One logger is shared by every instance, because it is static. Session calls,
		/// OpenDatabase, CreateDatabase and the AddToLog handler all write to the same log.
		/// </summary>
		private static Logger LogFile=new Logger();
		/// <summary>
		/// Shared session registry used by every session-based method. Each such method registers
		/// the incoming Oid here before reading its state, so all client objects see the same set
		/// of sessions.
		/// </summary>
		private static SessionManager sessionManager = new SessionManager();
        /// <summary>
        /// The single business logic manager behind every call in this class. Because it is static,
        /// all instances delegate to it and read their error text back from its LastErrorMessage
        /// and LastErrorMessageSource after a call.
        /// </summary>
        private static Dalleno.Tornado.Desktop.ClassLibrary.BusinessLogic.TornadoBusinessLogicManager Logic = new Dalleno.Tornado.Desktop.ClassLibrary.BusinessLogic.TornadoBusinessLogicManager();
		
		/// <summary>
		/// Runs once per remoting object created for a client. The static fields above are already
		/// initialised by the time this body runs.
		/// </summary>
		public RemotingImplementation()
		{
			// Start both error fields as non-null strings, so LastErrorMessage and
			// LastErrorMessageSource can be read before any call has failed.
			_LastErrorMessage="";
			_LastErrorMessageSource="";		

            // Route the database manager's log events into this class's AddToLog, which writes
            // them in the File/Class/Function/LogData block format. The delegate is assigned with
            // '=', not added with '+=', so each new instance replaces the handler set by the one
            // before it. Output is unchanged either way, since every instance writes to the same
            // static LogFile.
            TpDbManager tpDbManager = TpDbManager.GetInstance();
            tpDbManager.OnLogFileEvent = new LogFileEvent(AddToLog);
		}

		#region SessionManager Implementation
		/// <summary>
		/// Test method used to actively test sessions as a heart beat mechanism.
		/// </summary>
		public bool SendCommand(Oid SessionOid)
		{
			// Heartbeat call: registering the Oid is the whole effect, so a live client keeps its
			// session known to the session manager. No business logic is called.
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Unlike the data calls, this log line uses the full ToString form of the Oid rather
			// than OidToShortString.
			LogFile.AddToLog("[Func]SendCommand[SessionId]"+session.sessionOid.ToString()+"[Return]true");
			// Always reports success. A false return never comes from this method, so a failed
			// heartbeat shows only as a remoting exception on the client side.
			return true;
		}


		#endregion


		#region Testing
		/// <summary>
		/// Test method used to echo back the value sent.
		/// </summary>
		public int EchoTest(Oid SessionOid,int EchoValue)
		{
			// Registers the session in the same way as SendCommand, so an echo also counts as
			// session activity.
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			LogFile.AddToLog("[Func]EchoTest[SessionId]"+session.sessionOid.ToString()+"[Return]"+EchoValue.ToString());
			// Returns the argument unchanged, for example 42 in gives 42 out, so a client can
			// check a full round trip through the proxy.
			return EchoValue;
		}
		#endregion

		#region General function implementation
		/// <summary>
		/// First of the session-based wrappers. All of them follow the same steps: register the
		/// Oid, fetch the session state, delegate to Logic, copy error text on failure, log the
		/// result, and return Logic's flag.
		/// </summary>
		public bool PassFailValues(Oid SessionOid,ref PassFailHashtable PassFailHash)
		{
			// The initial false is always overwritten by Logic's result. It only matters if the
			// lines above it throw, and then nothing is returned anyway.
			bool bOK=false;

			// Registering first means GetSession has an entry to return even on a client's first
			// call with a new Oid.
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);		
			// The table is passed by ref, so whatever Logic leaves in it is marshalled back to the
			// remote caller along with the flag.
			bOK=Logic.PassFailValues(session,ref PassFailHash);
			// Error text is copied only on failure. After a success, LastErrorMessage still holds
			// the text of the last failed call, so callers should read it only when the method
			// returns false.
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			// Writes one line such as [Func]PassFailValues[Session]<short oid>[Return]False. The
			// text after [Return] is the bool's ToString, which is True or False.
			LogFile.AddToLog("[Func]PassFailValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			
			return bOK;
		}

		/// <summary>
		/// Fills a plain Hashtable rather than the typed PassFailHashtable used above. Otherwise
		/// the session, error and logging steps match PassFailValues.
		/// </summary>
		public bool CableMediaTypeValues(Oid SessionOid,ref Hashtable CableMediaTypeHash)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.CableMediaTypeValues(session,ref CableMediaTypeHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]CableMediaTypeValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;
		}

		/// <summary>
		/// Same wrapper steps, delegating to Logic.OriginTypeValues and returning its table through
		/// the ref parameter.
		/// </summary>
		public bool OriginTypeValues(Oid SessionOid,ref Hashtable OriginTypeHash)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.OriginTypeValues(session,ref OriginTypeHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]OriginTypeValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;
			
		}

		/// <summary>
		/// Same wrapper steps for the standard bodies lookup table.
		/// </summary>
		public bool StandardBodiesValues(Oid SessionOid,ref Hashtable StandardBodiesHash)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.StandardBodiesValues(session,ref StandardBodiesHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]StandardBodiesValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;
			
		}

		/// <summary>
		/// Same wrapper steps for the physical link type lookup table.
		/// </summary>
		public bool PhysicalLinkTypeValues(Oid SessionOid,ref Hashtable PhysicalLinkTypeHash)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.PhysicalLinkTypeValues(session,ref PhysicalLinkTypeHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]PhysicalLinkTypeValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			
			return bOK;
			
		}

		/// <summary>
		/// Same wrapper steps for the governing bodies lookup table.
		/// </summary>
		public bool GoverningBodiesValues(Oid SessionOid,ref Hashtable GoverningBodiesHash)
		{
			bool bOK=false;
		
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.GoverningBodiesValues(session,ref GoverningBodiesHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]GoverningBodiesValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			
			return bOK;
			
		}

		/// <summary>
		/// Last of the lookup-table wrappers. Like the others, it leaves the table contents
		/// entirely to Logic.
		/// </summary>
		public bool MeasurementTypeValues(Oid SessionOid,ref Hashtable MeasurementTypeHash)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.MeasurementTypeValues(session,ref MeasurementTypeHash);
			if (!bOK)
			{					
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]MeasurementTypeValues[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			
			return bOK;
			
		}
		#endregion
		
		#region Project function implementation
		/// <summary>
		/// WhereClause is not inspected or altered here. It goes to Logic exactly as the client
		/// sent it.
		/// </summary>
		public bool RetrieveProjects(Oid SessionOid,string WhereClause,ref ArrayList ProjectList)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The result list is passed by ref, so Logic may fill the caller's list or replace it,
			// and the remote caller gets back whichever list Logic leaves.
			bOK=Logic.RetrieveProjects(session,WhereClause,ref ProjectList);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveProjects[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		public bool RetrieveProject(Oid SessionOid,ref Project project)
		{
			// The project argument travels both ways. The caller supplies it, and Logic's version
			// comes back through the ref.
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.RetrieveProject(session,ref project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives the cables to go into the project.
		/// </summary>
		public bool RetrieveCablesForProject(Oid SessionOid,ref ArrayList CableList,Project project)
		{
			// Here the project is passed by value and the cable list by ref. Only the list can
			// come back changed to the remote caller.
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Gets the cables that belong to the project. The companion method below asks Logic
			// for the cables not yet in it.
			bOK=Logic.RetrieveCablesForProject(session,ref CableList,project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveCablesForProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives the cable that have not been inlcuded into the project yet.
		/// </summary>
		public bool RetrieveCablesNotInProject(Oid SessionOid,ref ArrayList CableList,Project project)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Together with RetrieveCablesForProject, lets a UI build in and out lists for one
			// project from two separate calls.
			bOK=Logic.RetrieveCablesNotInProject(session,ref CableList,project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveCablesNotInProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;	
		}

		/// <summary>
		/// Adds the cable to an existing project.
		/// </summary>
		public bool AddCableQuickPick(Oid SessionOid,ref CableQuickPick quickPick)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The quick pick is passed by ref, so any values Logic sets on it, such as generated
			// keys, reach the caller.
			bOK=Logic.AddCableQuickPick(session,ref quickPick);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]AddCableQuickPick[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;	
		}
		
		/// <summary>
		/// Deletes a cable quick pick from the database
		/// </summary>	
		public bool DeleteCableQuickPick(Oid SessionOid,ref CableQuickPick quickPick)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Single-record delete. The overload below takes a Project and passes that to Logic
			// instead.
			bOK=Logic.DeleteCableQuickPick(session,ref quickPick);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]DeleteCableQuickPick[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;	
		}

		/// <summary>
		/// Deletes a cable quick picks from the database that are related to a project.
		/// </summary>	
		public bool DeleteCableQuickPick(Oid SessionOid, Project project)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Overload selected by the Project argument. Logic receives the whole project rather
			// than one quick pick, and nothing is returned through a ref.
			bOK=Logic.DeleteCableQuickPick(session, project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]DeleteCableQuickPick[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;	
		}

		/// <summary>
		/// Retrives the twisted pair autotests to go into the project.
		/// </summary>
		public bool RetrieveTwistedPairAutotestsForProject(Oid SessionOid,ref ArrayList TpAutotestList,Project project)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps. The autotest list is filled through the ref and the project is
			// passed in by value.
			bOK=Logic.RetrieveTwistedPairAutotestsForProject(session,ref TpAutotestList,project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTwistedPairAutotestsForProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			
			return bOK;			
		}

		/// <summary>
		/// Retrives the test configurations to go into the project.
		/// </summary>
		public bool RetrieveTestConfigurationsForProject(Oid SessionOid,ref ArrayList TestConfigurationsList,Project project)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Project-scoped variant. RetrieveTestConfigurations below takes no project.
			bOK=Logic.RetrieveTestConfigurationsForProject(session,ref TestConfigurationsList,project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTestConfigurationsForProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrieves all test configuration in top level
		/// </summary>
		public bool RetrieveTestConfigurations(Oid SessionOid, ref ArrayList TestConfigurationsList)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps with no project filter. Only the session and the ref list reach
			// Logic.
			bOK=Logic.RetrieveTestConfigurations(session,ref TestConfigurationsList);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTestConfigurations[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;	
		}

		/// <summary>
		/// Retrives the autotest summaries to go into the project.
		/// </summary>
		public bool RetrieveAutoTestSummariesForProject(Oid SessionOid,ref ArrayList AutoTestSummaryList, Project Proj)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the autotest summaries of the given project.
			bOK=Logic.RetrieveAutoTestSummariesForProject(session,ref AutoTestSummaryList, Proj);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveAutoTestSummariesForProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		#region Certification Results Implementation
		
		/// <summary>
		/// Retrieves the certification results from the database.
		/// </summary>
		/// <param name="certResult">An object to hold the certification result being retrieved.</param>
		/// <returns>True if the certification result was retrieved successfully, false otherwise.</returns>
		public bool RetrieveCertificationResult(Oid SessionOid, ref CertificationResult certResult)
		{
			bool bOK = false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The certification result object both selects and receives the data, since it is
			// passed by ref.
			bOK=Logic.RetrieveCertificationResult(session,ref certResult);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			// This log line uses the tag [SessionOid] where the other wrappers use [Session], so a
			// log search on one tag misses the other.
			LogFile.AddToLog("[Func]RetrieveCertificationResult[SessionOid]" + session.sessionOid.OidToShortString() + "[Return]" + bOK.ToString());

			return bOK;		
		}

		public bool RetrieveCertificationResultsByProject(Oid SessionOid, ref ArrayList CertResultList, Project project)
		{
			bool bOK = false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Returns every certification result that Logic associates with the project through
			// the ref list.
			bOK=Logic.RetrieveCertificationResultsByProject(session,ref CertResultList, project);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveCertificationResultsByProject[Session]" + session.sessionOid.OidToShortString() + "[Return]" + bOK.ToString());
			return bOK;
		}
		#endregion
		#region Cable & Quick Pick Implementation
		/// <summary>
		/// Retrives the equipment to go into the test object.
		/// </summary>
		public bool RetrieveEquipment(Oid SessionOid,ref Equipment equipment)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps, with the equipment object filled in place through the ref.
			bOK=Logic.RetrieveEquipment(session,ref equipment);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveEquipment[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}
		#region NEXT Implementation
		/// <summary>
		/// Retrieves the NEXT results.
		/// </summary>
		public bool RetrieveNEXTResults(Oid SessionOid,ref TwistedPairNEXTResult NEXT)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The measurement wrappers from here to RetrieveWiremapResults all share this shape.
			// Each passes one typed result object by ref to the matching Logic method.
			bOK=Logic.RetrieveNEXTResults(session,ref NEXT);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveNEXTResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region ACR Implementation
		/// <summary>
		/// Retrieves the ACR results.
		/// </summary>
		public bool RetrieveACRResults(Oid SessionOid,ref TwistedPairACRResult ACR)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for a TwistedPairACRResult.
			bOK=Logic.RetrieveACRResults(session,ref ACR);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveACRResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region ELFEXT Implementation
		/// <summary>
		/// Retrieves the ELFEXT results.
		/// </summary>
		public bool RetrieveELFEXTResults(Oid SessionOid,ref TwistedPairELFEXTResult ELFEXT)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for a TwistedPairELFEXTResult.
			bOK=Logic.RetrieveELFEXTResults(session,ref ELFEXT);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveELFEXTResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region PSACR Implementation
		/// <summary>
		/// Retrieves the PSACR results.
		/// </summary>
		public bool RetrievePSACRResults(Oid SessionOid,ref TwistedPairPSACRResult PSACR)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for a TwistedPairPSACRResult.
			bOK=Logic.RetrievePSACRResults(session,ref PSACR);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrievePSACRResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region PSELFEXT Implementation
		/// <summary>
		/// Retrieves the PSELFEXT results.
		/// </summary>
		public bool RetrievePSELFEXTResults(Oid SessionOid,ref TwistedPairPSELFEXTResult PSELFEXT)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for a TwistedPairPSELFEXTResult.
			bOK=Logic.RetrievePSELFEXTResults(session,ref PSELFEXT);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrievePSELFEXTResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region PSNEXT Implementation
		/// <summary>
		/// Retrieves the PSNEXT results.
		/// </summary>
		public bool RetrievePSNEXTResults(Oid SessionOid,ref TwistedPairPSNEXTResult PSNEXT)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for a TwistedPairPSNEXTResult.
			bOK=Logic.RetrievePSNEXTResults(session,ref PSNEXT);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrievePSNEXTResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Certification Results Implementation
		/// <summary>
		/// Retrieves the TwistedPair Certification results.
		/// </summary>
		public bool RetrieveTPCertificationResultsResults(Oid SessionOid,ref TwistedPairCertificationResult TpCertResults)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps. The doubled Results in the name matches the Logic method it
			// calls, so both have to change together.
			bOK=Logic.RetrieveTPCertificationResultsResults(session,ref TpCertResults);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTPCertificationResultsResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}
		/// <summary>
		/// Retrieves the FO Certification results.
		/// </summary>
		public bool RetrieveFOCertificationResults(Oid SessionOid,ref FiberOpticalCertificationResult FOCertResults)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the fiber optic certification result.
			bOK=Logic.RetrieveFOCertificationResults(session,ref FOCertResults);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveFOCertificationResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region FO Loss Implementation
		/// <summary>
		/// Retrieves the fiber optic loss results.
		/// </summary>
		public bool RetrieveFOLossResults(Oid SessionOid,ref FiberOpticalLossResult FOLossResults)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the fiber optic loss result.
			bOK=Logic.RetrieveFOLossResults(session,ref FOLossResults);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveFOLossResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region FO Length Implementation
		/// <summary>
		/// Retrieves the fiber optic length results.
		/// </summary>
		public bool RetrieveFOLengthResults(Oid SessionOid,ref FiberOpticalLengthResult FOLengthResults)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the fiber optic length result.
			bOK=Logic.RetrieveFOLengthResults(session,ref FOLengthResults);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveFOLengthResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Delay Implementation
		/// <summary>
		/// Retrieves the TwistedPair delay results.
		/// </summary>
		public bool RetrieveDelayResults(Oid SessionOid,ref TwistedPairDelayResult Delay)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the twisted pair delay result.
			bOK=Logic.RetrieveDelayResults(session,ref Delay);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveDelayResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}
		

		#endregion
		#region Impedance Implementation
		/// <summary>
		/// Retrieves the TwistedPair impedance results.
		/// </summary>
		public bool RetrieveImpedanceResults(Oid SessionOid,ref TwistedPairImpedanceResult Impedance)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			bOK=Logic.RetrieveImpedanceResults(session,ref Impedance);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			// Entries for this call are tagged TwistedPairImpedanceResult rather than the method
			// name, so search the log for that tag.
			LogFile.AddToLog("[Func]TwistedPairImpedanceResult[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}
		

		#endregion
		#region Insertion Loss Implementation
		/// <summary>
		/// Retrieves the TwistedPair insertion loss results.
		/// </summary>
		public bool RetrieveInsertionLossResults(Oid SessionOid,ref TwistedPairInsertionLossResult InsertionLoss)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the insertion loss result.
			bOK=Logic.RetrieveInsertionLossResults(session,ref InsertionLoss);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveInsertionLossResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}
		

		#endregion
		#region Length Implementation
		/// <summary>
		/// Retrieves the TwistedPair length results.
		/// </summary>
		public bool RetrieveLengthResults(Oid SessionOid,ref TwistedPairLengthResult Length)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the twisted pair length result.
			bOK=Logic.RetrieveLengthResults(session,ref Length);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveLengthResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Noise Implementation
		/// <summary>
		/// Retrieves the TwistedPair noise results.
		/// </summary>
		public bool RetrieveNoiseResults(Oid SessionOid,ref TwistedPairNoiseResult Noise)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the noise result.
			bOK=Logic.RetrieveNoiseResults(session,ref Noise);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveNoiseResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Resistance Implementation
		/// <summary>
		/// Retrieves the TwistedPair resistance results.
		/// </summary>
		public bool RetrieveResistanceResults(Oid SessionOid,ref TwistedPairResistenceResult Resistence)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The parameter type is spelled TwistedPairResistenceResult and must stay that way to
			// match the type it names.
			bOK=Logic.RetrieveResistanceResults(session,ref Resistence);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveResistanceResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Return Loss Implementation
		/// <summary>
		/// Retrieves the TwistedPair return loss results.
		/// </summary>
		public bool RetrieveReturnLossResults(Oid SessionOid,ref TwistedPairReturnLossResult ReturnLoss)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the return loss result.
			bOK=Logic.RetrieveReturnLossResults(session,ref ReturnLoss);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveReturnLossResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Skew Implementation
		/// <summary>
		/// Retrieves the TwistedPair skew results.
		/// </summary>
		public bool RetrieveSkewResults(Oid SessionOid,ref TwistedPairSkewResult Skew)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for the skew result.
			bOK=Logic.RetrieveSkewResults(session,ref Skew);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveSkewResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Wiremap Implementation
		/// <summary>
		/// Retrieves the TwistedPair wiremap results.
		/// </summary>
		public bool RetrieveWiremapResults(Oid SessionOid,ref TwistedPairWiremapResult Wiremap)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Last of the measurement wrappers. The wiremap result comes back through the ref.
			bOK=Logic.RetrieveWiremapResults(session,ref Wiremap);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveWiremapResults[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#endregion
		#region Defaults Implementation
		/// <summary>
		/// Adds a new default limit to the database.
		/// </summary>
		/// <param name="limit">The limits object containing the details to save to the database.</param>
		/// <returns>True if the limit was created ok, false otherwise.</returns>
		public bool AddTwistedPairLimit(Oid SessionOid,ref TwistedPairLimit limit)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Saves a new limit. The limit is passed by ref, so values Logic writes onto it during
			// the add reach the caller.
			bOK=Logic.AddTwistedPairLimit(session,ref limit);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]AddTwistedPairLimit[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives twisted pair limits from the database.
		/// </summary>
		/// <param name="TwistedPairLimitsList">An list object to store the limits to.</param>
		/// <returns>True if the limits were retrieved ok, false otherwise.</returns>
		public bool RetrieveTwistedPairLimits(Oid SessionOid,ref ArrayList TwistedPairLimitsList)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Fills the caller's list with the limits Logic returns. There is no filter argument,
			// so the choice of rows rests with Logic.
			bOK=Logic.RetrieveTwistedPairLimits(session,ref TwistedPairLimitsList);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTwistedPairLimits[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives an twisted pair limit from the database.
		/// </summary>
		/// <param name="limit">An object to store the limits to.</param>
		/// <returns>True if the limits were retrieved ok, false otherwise.</returns>
		public bool RetrieveTwistedPairLimit(Oid SessionOid,ref TwistedPairLimit limit)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Single-limit form. The limit object identifies the record and receives the data
			// through the ref.
			bOK=Logic.RetrieveTwistedPairLimit(session,ref limit);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTwistedPairLimit[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;		

		}

		#endregion
		#region DisplayProperties Implementation
		/// <summary>
		/// Retrieves the TwistedPair project data.
		/// </summary>
		public bool RetrieveTwistedPairProjectData(Oid SessionOid,ref TwistedPairProject TpProject)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps. The twisted pair project object is filled in place through the
			// ref.
			bOK=Logic.RetrieveTwistedPairProjectData(session,ref TpProject);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveTwistedPairProjectData[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}


		#endregion
		#region Cable Implementation
		/// <summary>
		/// Adds a new cable to the database.
		/// </summary>
		/// <param name="cable">The cable object containing the details to save to the database.</param>
		/// <returns>True if the cable was created ok, false otherwise.</returns>
		public bool AddCable(Oid SessionOid,ref Cable cable)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for adding a cable. The cable comes back by ref, so values Logic
			// sets on it reach the caller.
			bOK=Logic.AddCable(session,ref cable);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]AddCable[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Updates a cable in the database.
		/// </summary>
		/// <param name="cable">The cable object containing the details to save to the database.</param>
		/// <returns>True if the cable was updated ok, false otherwise.</returns>
		public bool UpdateCable(Oid SessionOid,ref Cable cable)
		{
			bool bOK=false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for updating a cable. The cable is passed by ref, like AddCable.
			bOK=Logic.UpdateCable(session,ref cable);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]UpdateCable[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;		

		}

		/// <summary>
		/// Removes a cable from the database.
		/// </summary>
		/// <param name="cable">The cable object that needs to be deleted.</param>
		/// <returns>True if the cable was deleted ok, false otherwise.</returns>
		public bool DeleteCable(Oid SessionOid,ref Cable cable)
		{
			bool bOK=false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for deleting a cable. The cable is passed by ref even though
			// Logic is asked to remove it.
			bOK=Logic.DeleteCable(session,ref cable);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]DeleteCable[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives a cable from the database.
		/// </summary>
		/// <param name="cable">An cable object to store the cable in.</param>
		/// <returns>True if the cable was retrieved ok, false otherwise.</returns>
		public bool RetrieveCable(Oid SessionOid,ref Cable cable)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The cable object identifies the record and receives its data through the same ref.
			bOK=Logic.RetrieveCable(session,ref cable);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveCable[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Retrives all cables from the database.
		/// </summary>
		/// <param name="CableList">An list object to store the cable to.</param>
		/// <returns>True if the cables were retrieved ok, false otherwise.</returns>
		public bool RetrieveCables(Oid SessionOid,ref ArrayList CableList)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The unfiltered cable list. Compare RetrieveCablesForProject, which narrows the list
			// by project.
			bOK=Logic.RetrieveCables(session,ref CableList);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveCables[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;		
		}

		#endregion
		#region Clients Implementation
		/// <summary>
		/// Adds a new client to the database.
		/// </summary>
		/// <param name="client">The client object containing the details to save to the database.</param>
		/// <returns>True if the client was created ok, false otherwise.</returns>
		public bool AddClient(Oid SessionOid,ref Client client)
		{
			bool bOK=false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Same wrapper steps for adding a client. The client comes back by ref so the caller
			// sees Logic's changes.
			bOK=Logic.AddClient(session,ref client);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]AddClient[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;


		}

		/// <summary>
		/// Retrives clients from the database.
		/// </summary>
		/// <param name="ClientList">A list object to store the clients in.</param>
		/// <returns>True if the clients were retrieved ok, false otherwise.</returns>
		public bool RetrieveClient(Oid SessionOid,string WhereClause,ref ArrayList ClientList)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// Despite the singular name, this fills a list, filtered by a WhereClause that is
			// passed through unchanged, as in RetrieveProjects.
			bOK=Logic.RetrieveClient(session,WhereClause,ref ClientList);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveClient[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;		
		}

		/// <summary>
		/// Removes a client from the database.
		/// </summary>
		/// <param name="client">The client object that needs to be deleted.</param>
		/// <returns>True if the client was deleted ok, false otherwise.</returns>
		public bool DeleteClient(Oid SessionOid,Client client)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The client is passed by value, not by ref, so no change Logic makes to it is
			// returned to the remote caller.
			bOK=Logic.DeleteClient(session,client);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]DeleteClient[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		/// <summary>
		/// Updates a client in the database.
		/// </summary>
		/// <param name="client">The client object containing the details to save to the database.</param>
		/// <returns>True if the client was updated ok, false otherwise.</returns>
		public bool UpdateClient(Oid SessionOid,Client client)
		{
			bool bOK=false;

			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// By value as well, so the caller's copy of the client does not pick up any values
			// Logic sets during the update.
			bOK=Logic.UpdateClient(session,client);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]UpdateClient[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;		
		}

		/// <summary>
		/// Retrieves the client of a project from the database.
		/// </summary>
		/// <param name="client">An client object to store the client in.</param>
		/// <returns>True if the client was retrieved ok, false otherwise.</returns>
		public bool RetrieveClientByProject(Oid SessionOid,Project project,ref Client client)
		{
			bool bOK=false;
			
			sessionManager.AddSession(SessionOid);
			SessionStateInfo session=sessionManager.GetSession(SessionOid);
			// The project selects the record and is passed in by value. Only the client comes back
			// through the ref.
			bOK=Logic.RetrieveClientByProject(session,project,ref client);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}
			LogFile.AddToLog("[Func]RetrieveClientByProject[Session]"+session.sessionOid.OidToShortString()+"[Return]"+bOK.ToString());
			return bOK;			
		}

		#endregion
		#endregion
	
		#region BusinessLogic ClassLibrary implementation
		/// <summary>
		/// Error state is kept per instance while Logic is shared. Each remoting object reports the
		/// text it last copied from Logic, not whatever Logic currently holds.
		/// </summary>
		private string _LastErrorMessage;
		private string _LastErrorMessageSource;

		/// <summary>
		/// For session calls and the first two BeginTransaction overloads this changes only on
		/// failure. For the other database calls it is overwritten after every call, success or
		/// not.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
		}

		/// <summary>
		/// Updated at exactly the same points as LastErrorMessage, so the two properties always
		/// describe the same call.
		/// </summary>
		public string LastErrorMessageSource
		{
			get
			{
				return _LastErrorMessageSource;
			}
		}

		/// <summary>
		/// The database-level wrappers from here on take no session. Most of them copy Logic's
		/// error text unconditionally, so a success also replaces the previous message.
		/// </summary>
		public bool RunSQLServer()
		{
			bool bOK=Logic.RunSQLServer();
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Passes Logic's value straight through and does not touch the error fields.
		/// </summary>
		public string DefaultSQLDataPath()
		{
			return Logic.DefaultSQLDataPath();
		}

		/// <summary>
		/// Also a straight pass-through that leaves the error fields unchanged.
		/// </summary>
		public string GetDataSourceServer()
		{
			return Logic.GetDataSourceServer();
		}

		/// <summary>
		/// Overload with an explicit TableType. The overload below passes only the select info, and
		/// both return data through the ref DbSelectInfo.
		/// </summary>
		public bool LoadRecord(string TableType,ref DbSelectInfo SelectInfo)
		{
			bool bOK=Logic.LoadRecord(TableType,ref SelectInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Overload without a TableType. It calls Logic's matching overload and copies the error
		/// text the same way.
		/// </summary>
		public bool LoadRecord(ref DbSelectInfo SelectInfo)
		{
			bool bOK=Logic.LoadRecord(ref SelectInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Insert overload with a TableType. Like LoadRecord, each record operation comes in a
		/// with-TableType and without-TableType pair.
		/// </summary>
		public bool InsertRecord(string TableType,ref DbInsertInfo InsertInfo)
		{
			bool bOK=Logic.InsertRecord(TableType,ref InsertInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Insert overload without a TableType. Error text is copied whatever the result.
		/// </summary>
		public bool InsertRecord(ref DbInsertInfo InsertInfo)
		{
			bool bOK=Logic.InsertRecord(ref InsertInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Update overload with a TableType. The update info is passed by ref, so Logic's changes
		/// return to the caller.
		/// </summary>
		public bool UpdateRecord(string TableType,ref DbUpdateInfo UpdateInfo)
		{
			bool bOK=Logic.UpdateRecord(TableType,ref UpdateInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Update overload without a TableType. Error text is copied whatever the result.
		/// </summary>
		public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
		{
			bool bOK=Logic.UpdateRecord(ref UpdateInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Delete overload with a TableType. Error text is copied whatever the result.
		/// </summary>
		public bool DeleteRecord(string TableType,ref DbDeleteInfo DeleteInfo)
		{
			bool bOK=Logic.DeleteRecord(TableType,ref DeleteInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Delete overload without a TableType. Error text is copied whatever the result.
		/// </summary>
		public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
		{
			bool bOK=Logic.DeleteRecord(ref DeleteInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Logic runs first, so the fields logged below are the values left in the ref struct
			// after the call, not necessarily those the caller sent.
			bool bOK=Logic.OpenDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			// Logged whether or not the open succeeded, as a five-line block followed by the
			// shared separator and a blank line.
			LogFile.AddToLog("Function: OpenDatabase()");
			LogFile.AddToLog("Server: " + DataSourceInfo.Server);
			LogFile.AddToLog("Database: " + DataSourceInfo.Database);
			LogFile.AddToLog("UserID: " + DataSourceInfo.UserID);
			LogFile.AddToLog("ConnectionKey: " + DataSourceInfo.ConnectionKey);
			LogFile.AddToLog(Seperator);
			LogFile.AddToLog(" ");

			return bOK;
		}

		public bool DBClose(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.DBClose(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool SetDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.SetDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool IsSQLServerInstalled()
		{
			// Here the bool is the answer itself, not only a success flag, and the error fields
			// are refreshed from Logic either way.
			bool bOK=Logic.IsSQLServerInstalled();
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.RestoreDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.IsBackupDatabaseExist(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Same sequence as OpenDatabase: call Logic, copy the error text, then log the
			// connection fields left in the ref struct.
			bool bOK=Logic.CreateDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			LogFile.AddToLog("Function: CreateDatabase()");
			LogFile.AddToLog("Server: " + DataSourceInfo.Server);
			LogFile.AddToLog("Database: " + DataSourceInfo.Database);
			LogFile.AddToLog("UserID: " + DataSourceInfo.UserID);
			LogFile.AddToLog("ConnectionKey: " + DataSourceInfo.ConnectionKey);
			LogFile.AddToLog(Seperator);
			LogFile.AddToLog(" ");

			return bOK;
		}

		public bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo)
		{
			// The list is returned inside the ref DbDataSourceInfo rather than as a separate
			// collection.
			bool bOK=Logic.GetSQLServerList(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Closes each multi-line log block in OpenDatabase, CreateDatabase and AddToLog, so blocks
		/// can be told apart in the shared log.
		/// </summary>
		private const string Seperator="***********************************";

		/// <summary>
		/// Wired to TpDbManager's log event in the constructor, as well as being callable remotely.
		/// It writes a six-line block and always returns true.
		/// </summary>
		public bool AddToLog(string File,string Class,string Function,string LogData)
		{
			LogFile.AddToLog("File: " + File);
			LogFile.AddToLog("Class: " + Class);
			LogFile.AddToLog("Function: " + Function);
			LogFile.AddToLog("LogData: " + LogData);
			LogFile.AddToLog(Seperator);
			LogFile.AddToLog(" ");

			return true;
		}

		public bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.CloseDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.BackupDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool CopyDatabase(string OriginalDatabase,string NewDatabase)
		{
			// The two names go to Logic unchanged. There is no DbDataSourceInfo, so server details
			// come from Logic.
			bool bOK=Logic.CopyDatabase(OriginalDatabase,NewDatabase);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool SetupDatabase()
		{
			// Takes no arguments. What it sets up is left entirely to Logic.
			bool bOK=Logic.SetupDatabase();
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Function used to asses if the database template has changed.
		/// </summary>
		/// <param name="ChangedOrNotExist">
		/// OUTPUT boolean
		/// TRUE = template not found or dates dont match.
		/// FALSE = template changed or dates match.
		/// </param>
		/// <returns>TRUE = Function succeeded, FALSE= function failed.</returns>
		public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
		{			
			// The out flag is assigned by Logic, so it has a value on every return. It only means
			// something when the method returns true.
			bool bOK=Logic.GetDatabaseTemplateStatus(out ChangedOrNotExist);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		/// <summary>
		/// Defers to MarshalByRefObject, so this object gets the default remoting lease and expires
		/// on the lease's normal schedule.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return base.InitializeLifetimeService ();
		}

		public bool ExportRecord(string TableName,ref DataTable Table)
		{
			// The table comes back through the ref, and error text is copied whatever the result.
			bool bOK=Logic.ExportRecord(TableName,ref Table);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.DetachDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.DeleteDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
		{
			// Like IsSQLServerInstalled, the bool is the answer, and the error fields are
			// refreshed from Logic whatever the answer is.
			bool bOK=Logic.IsDatabaseExist(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}
		
		/// <summary>
		/// Read live from Logic on each access. Nothing is cached here.
		/// </summary>
		public string ConnectionString
		{
			get
			{return Logic.ConnectionString;}
		}

		public bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo,string TableName,string ColumnName,string Value)
		{
			// Table name, column name and value go to Logic unchanged.
			bool bOK=Logic.IsRecordExist(ref DataSourceInfo,TableName,ColumnName,Value);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool BeginTransaction()
		{
			// Unlike the transaction calls that follow, this overload and the next copy error text
			// only on failure, so a successful begin leaves the old message in place.
			bool bOK = Logic.BeginTransaction();
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}

			return bOK;
		}

		public bool BeginTransaction(ref DbTransactionInfo TransactionInfo)
		{
			// Also copies error text only on failure, like the overload above.
			bool bOK = Logic.BeginTransaction(ref TransactionInfo);
			if (!bOK)
			{
				_LastErrorMessage=Logic.LastErrorMessage;
				_LastErrorMessageSource=Logic.LastErrorMessageSource;
			}

			return bOK;
		}

		public bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo)
		{
			// The DbTransactionInfoEx overloads of BeginTransaction, Commit, Rollback and
			// EndTransaction refresh the error fields after every call.
			bool bOK = Logic.BeginTransaction(ref TransactionInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool Commit(ref DbTransactionInfoEx TransactionInfo)
		{
			// Commit, Rollback and EndTransaction each take the same DbTransactionInfoEx that the
			// matching BeginTransaction overload filled.
			bool bOK = Logic.Commit(ref TransactionInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool Rollback(ref DbTransactionInfoEx TransactionInfo)
		{
			// Takes the same DbTransactionInfoEx as Commit, and error text is copied whatever the
			// result.
			bool bOK = Logic.Rollback(ref TransactionInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool EndTransaction()
		{
			// Overload with no argument. It copies error text unconditionally, even though
			// BeginTransaction() copies it only on failure.
			bool bOK = Logic.EndTransaction();
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool EndTransaction(ref DbTransactionInfoEx TransactionInfo)
		{
			// Ends the transaction described by the DbTransactionInfoEx, copying error text
			// whatever the result.
			bool bOK = Logic.EndTransaction(ref TransactionInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool ExecuteSQL(string SqlStmt,DbSQLExecuteType SQLExecuteType,ref DbSQLResult SQLResult)
		{
			// The statement text goes to Logic unchanged. The execute type is also passed to
			// Logic, and any output comes back in the ref DbSQLResult.
			bool bOK = Logic.ExecuteSQL(SqlStmt,SQLExecuteType,ref SQLResult);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
		{
			// Error text is copied whatever the result.
			bool bOK=Logic.AttachDatabase(ref DataSourceInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}

		public bool TransferRecord(ref DbTableInfo TableInfo)
		{
			// Overload taking a DbTableInfo by ref. Error text is copied whatever the result.
			bool bOK = Logic.TransferRecord(ref TableInfo);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}
		
		public bool TransferRecord(string ConnectionKey,string TableName,ref DataTable Table)
		{
			// Overload that names a connection key and table and returns rows through the ref
			// DataTable.
			bool bOK = Logic.TransferRecord(ConnectionKey, TableName, ref Table);
			_LastErrorMessage=Logic.LastErrorMessage;
			_LastErrorMessageSource=Logic.LastErrorMessageSource;

			return bOK;
		}


		/// <summary>
		/// Read live from Logic, so it reports the statement from the most recent Logic call made
		/// by any instance, since Logic is shared.
		/// </summary>
		public string LastUsedSQL
		{get{return Logic.LastUsedSQL;}}


		#endregion

	}//end RemotingImplementation
}//end namespace Dalleno.Tornado.Desktop.ClassLibrary
