/*
 * Forwards desktop client operations, through IRemoteClient, to one backend object shared by all
 * instances, returning its result and keeping a per-instance record of the last failure. Domain
 * calls for lookup tables, projects, cables, quick picks, clients, limits and test results add
 * this instance's session id. Database, transaction, logging and SQL calls forward their arguments
 * alone. Error capture differs by group: copy backend text on a false result, record caught
 * exceptions only, or copy backend text after every completed call. Callers check the returned
 * value, then read LastErrorMessage and LastErrorMessageSource for the latest recorded event.
 */
using System;
using Data = System.Data;

using System.Collections;

using Dalleno.Tornado.Common.KeyGenerator;

using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.RemoteClient
{
	/// <summary>
	/// RemoteClient exports the Desktop client functionality to allow it to be remoted
	/// </summary>
	public class RemoteClient : IRemoteClient
	{
		/// <summary>
		/// Each instance gets its own session id, which is passed to every project, cable, client,
		/// limit and result call. The database and transaction calls further down do not take it,
		/// so those are not tied to this instance's session.
		/// </summary>
		Oid SessionOid = Oid.NewOID();
        /// <summary>
        /// Holds the last error seen by this instance, either an exception message or text copied
        /// from the backend. Many methods never clear it on success, so it may describe an earlier
        /// call.
        /// </summary>
        private string _LastErrorMessage = "";
        /// <summary>
        /// Holds the label for the recorded error. It is either a fixed 'RemoteClient.' or
        /// 'RemotingObj.' method name set in a catch block, or the backend's own
        /// LastErrorMessageSource when its text is copied. Every assignment in this class sets it
        /// together with _LastErrorMessage, so the two fields always describe the same event.
        /// </summary>
        private string _LastErrorMessageSource = "";
        /// <summary>
        /// Shared by every RemoteClient instance, so all instances forward to the same backend
        /// object. It is created once, when the type is first used. None of the database methods
        /// below check it for null, unlike the domain methods.
        /// </summary>
        private static IRemotingInterface RemotingObj = new RemotingImplementation();

        /// <summary>
        /// Static and shared across all instances. Nothing in this class assigns it;
        /// GetErrorMessage only reads it.
        /// </summary>
        static string _ErrorMessage = "";

        /// <summary>
        /// RemoteClient Constructor
        /// </summary>
        public RemoteClient()
        {
   		}

        /// <summary>
        /// Always returns true. Callers that check the result will never see a failure from here.
        /// </summary>
        public static bool Initialize()
        {
            // RemotingObj is built by its static initializer when the type is first used, so
            // instance methods do not depend on this having been called first.
            return true;
        }
        /// <summary>
        /// Reads the static message, not the per-instance LastErrorMessage that the forwarding
        /// methods fill in.
        /// </summary>
        public static string GetErrorMessage()
        {
            // The static field is the same whichever instance the caller holds. A caller that
            // wants the failure of a particular call must read that instance's LastErrorMessage
            // instead.
            return _ErrorMessage;
        }
        /// <summary>
        /// Always returns true and releases nothing.
        /// </summary>
        public static bool Deinitialize()
        {
            // RemotingObj is left as it is, so instances keep reaching the same backend after this
            // returns.
            return true;
        }

        /// <summary>
        /// IRemoteClient.SendCommand()
        /// </summary>
        /// <returns>bool</returns>
        public bool SendCommand()
        {
            // Pattern used by most domain calls. A null backend yields false without touching the
            // error fields. A false result from the backend copies its error text and source. An
            // exception stores its message with this method's name as the source. Only failures
            // write the error fields, so after a success they still hold whatever was stored
            // before.
            bool bRet = false;
            // The backend call and the copy of its error fields both sit inside the try. An
            // exception thrown while reading RemotingObj.LastErrorMessage is therefore caught here
            // as well and reported under this method's label.
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Each call carries this instance's SessionOid, so the backend can tell
                    // instances apart even though they share RemotingObj.
                    bRet = RemotingObj.SendCommand(SessionOid);
                    // Both fields are overwritten from the backend whenever it reports false, even
                    // if its text is empty. This replaces any message left by an earlier call on
                    // this instance.
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                // Only the message text is kept. The exception type, stack trace and inner
                // exception are dropped, so callers cannot rethrow or inspect them.
                _LastErrorMessage = exc.Message;
                // A fixed label lets a caller tell an exception caught here, whose source begins
                // with 'RemoteClient.', from a failure reported by the backend, whose own source
                // is copied instead.
                _LastErrorMessageSource = "RemoteClient.SendCommand";
                bRet = false;
            }
            // Returns true only when the backend returned true without throwing. The null-backend,
            // false and exception paths all yield false.
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.EchoTest(int EchoValue)
        /// </summary>
        /// <param name="EchoValue">int</param>
        /// <returns>int</returns>
        public int EchoTest(int EchoValue)
        {
            // Zero is used as the failure value. Echoing 0 therefore cannot be told apart from a
            // failed call, and it also loads the backend error text.
            int EchoedValue = 0;
            try
            {
                if (RemotingObj == null)
                    EchoedValue = 0;
                else
                {
                    // Trace: EchoTest(7) with the backend answering 7 returns 7 and leaves the
                    // error fields alone. An answer of 0 returns 0 and copies the backend text. A
                    // thrown exception returns 0 with source 'RemoteClient.EchoTest'.
                    EchoedValue = RemotingObj.EchoTest(SessionOid, EchoValue);
                    // The backend error is copied only when the echoed value is 0. Any other
                    // value, even one that differs from EchoValue, counts as success here.
                    if (EchoedValue == 0) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.EchoTest";
                EchoedValue = 0;
            }
            return EchoedValue;
        }

        /// <summary>
        /// IRemoteClient.PassFailValues(ref PassFailHashtable PassFailHash)
        /// </summary>
        /// <param name="PassFailHash">ref PassFailHashtable</param>
        /// <returns>bool</returns>
        public bool PassFailValues(ref PassFailHashtable PassFailHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The table is passed by ref, so the backend may replace the caller's
                    // PassFailHashtable instance, not just fill it.
                    bRet = RemotingObj.PassFailValues(SessionOid, ref PassFailHash);
                    // When false comes back, the caller's PassFailHash variable still holds
                    // whatever the backend left in it. On that path it should not be read as a
                    // complete table.
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.PassFailValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.CableMediaTypeValues(ref Hashtable CableMediaTypeHash)
        /// </summary>
        /// <param name="CableMediaTypeHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool CableMediaTypeValues(ref Hashtable CableMediaTypeHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The Hashtable is passed by ref. After the call the caller's variable may
                    // point to a different table than the one passed in.
                    bRet = RemotingObj.CableMediaTypeValues(SessionOid, ref CableMediaTypeHash);
                    // On a false result the backend's error text is copied here, and
                    // CableMediaTypeHash may be partly filled or replaced. Check the returned
                    // value before using the table.
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.CableMediaTypeValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.OriginTypeValues(ref Hashtable OriginTypeHash)
        /// </summary>
        /// <param name="OriginTypeHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool OriginTypeValues(ref Hashtable OriginTypeHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Same shape as the other lookup-table calls: session id first, then the
                    // caller's OriginTypeHash by ref. The result decides whether backend error
                    // text is copied.
                    bRet = RemotingObj.OriginTypeValues(SessionOid, ref OriginTypeHash);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.OriginTypeValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.MeasurementTypeValues(ref Hashtable MeasurementTypeHash)
        /// </summary>
        /// <param name="MeasurementTypeHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool MeasurementTypeValues(ref Hashtable MeasurementTypeHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The MeasurementTypeHash reference the caller passed may be swapped by the
                    // backend. Code holding another reference to the original table will not see a
                    // replacement.
                    bRet = RemotingObj.MeasurementTypeValues(SessionOid, ref MeasurementTypeHash);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.MeasurementTypeValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.PhysicalLinkTypeValues(ref Hashtable PhysicalLinkTypeHash)
        /// </summary>
        /// <param name="PhysicalLinkTypeHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool PhysicalLinkTypeValues(ref Hashtable PhysicalLinkTypeHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // This method does not check PhysicalLinkTypeHash for null. If the backend
                    // throws on it, the exception becomes a false return labelled
                    // 'RemoteClient.PhysicalLinkTypeValues'.
                    bRet = RemotingObj.PhysicalLinkTypeValues(SessionOid, ref PhysicalLinkTypeHash);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.PhysicalLinkTypeValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.GoverningBodiesValues(ref Hashtable GoverningBodiesHash)
        /// </summary>
        /// <param name="GoverningBodiesHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool GoverningBodiesValues(ref Hashtable GoverningBodiesHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // GoverningBodiesHash travels by ref with this instance's session id. A false
                    // result copies the backend's text and source over any earlier error.
                    bRet = RemotingObj.GoverningBodiesValues(SessionOid, ref GoverningBodiesHash);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.GoverningBodiesValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.StandardBodiesValues(ref Hashtable StandardBodiesHash)
        /// </summary>
        /// <param name="StandardBodiesHash">ref Hashtable</param>
        /// <returns>bool</returns>
        public bool StandardBodiesValues(ref Hashtable StandardBodiesHash)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // StandardBodiesHash comes back through the ref. The returned bool, not
                    // LastErrorMessage, is the signal of success for this call.
                    bRet = RemotingObj.StandardBodiesValues(SessionOid, ref StandardBodiesHash);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.StandardBodiesValues";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveProject(ref Project project)
        /// </summary>
        /// <param name="project">ref Project</param>
        /// <returns>bool</returns>
        public bool RetrieveProject(ref Project project)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The project is passed by ref, so the backend may swap the caller's Project
                    // object for a new one.
                    bRet = RemotingObj.RetrieveProject(SessionOid, ref project);
                    // If this returns false, the project variable may already have been replaced
                    // by the backend. Callers that need the original Project should keep their own
                    // reference before calling.
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveProjects(string WhereClause, ref ArrayList ProjectList)
        /// </summary>
        /// <param name="WhereClause">string</param>
        /// <param name="ProjectList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveProjects(string WhereClause, ref ArrayList ProjectList)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // WhereClause is passed through to the backend unchanged. No checking or
                    // escaping happens in this method.
                    bRet = RemotingObj.RetrieveProjects(SessionOid, WhereClause, ref ProjectList);
                    // ProjectList is by ref, so after the call the caller's variable refers to
                    // whatever list the backend left there. On false, the backend's text and
                    // source are copied.
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveProjects";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.AddCable(ref Cable cable)
        /// </summary>
        /// <param name="cable">ref Cable</param>
        /// <returns>bool</returns>
        public bool AddCable(ref Cable cable)
        {
            // Cable, quick-pick and client calls follow a different pattern. A false result from
            // the backend does not copy its error text, so after such a failure LastErrorMessage
            // still holds whatever was there before. Only an exception updates it.
            bool bRet = false;
            try
            {
                // With RemotingObj null this returns false and neither error field changes. A
                // caller reading LastErrorMessage then sees text from an earlier call or the
                // field's initial value.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.AddCable(SessionOid, ref cable);
            }
            catch (Exception exc)
            {
                // This catch is the only place AddCable writes the error fields. It is the single
                // way a cable failure becomes visible in LastErrorMessage.
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.AddCable";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.UpdateCable(ref Cable cable)
        /// </summary>
        /// <param name="cable">ref Cable</param>
        /// <returns>bool</returns>
        public bool UpdateCable(ref Cable cable)
        {
            bool bRet = false;
            try
            {
                // UpdateCable passes the cable by ref, so the backend may write back into the
                // caller's variable. A false return carries no explanation in LastErrorMessage.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.UpdateCable(SessionOid, ref cable);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.UpdateCable";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.DeleteCable(ref Cable cable)
        /// </summary>
        /// <param name="cable">ref Cable</param>
        /// <returns>bool</returns>
        public bool DeleteCable(ref Cable cable)
        {
            bool bRet = false;
            try
            {
                // DeleteCable also takes the cable by ref, so the caller's variable can change
                // even though the record is being removed.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.DeleteCable(SessionOid, ref cable);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteCable";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCable(ref Cable cable)
        /// </summary>
        /// <param name="cable">ref Cable</param>
        /// <returns>bool</returns>
        public bool RetrieveCable(ref Cable cable)
        {
            bool bRet = false;
            try
            {
                // The Cable goes in and comes back through the same ref, so the caller's variable
                // may point to a different object afterwards.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveCable(SessionOid, ref cable);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCable";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCables(ref ArrayList CableList)
        /// </summary>
        /// <param name="CableList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveCables(ref ArrayList CableList)
        {
            bool bRet = false;
            try
            {
                // RetrieveCables gets no filter argument besides the session id. The only other
                // argument is the list to fill, passed by ref.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveCables(SessionOid, ref CableList);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCables";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCablesForProject(ref ArrayList CableList, Project project)
        /// </summary>
        /// <param name="CableList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveCablesForProject(ref ArrayList CableList, Project project)
        {
            bool bRet = false;
            try
            {
                // The list comes first and the project second, the reverse of
                // RetrieveClientByProject. Project is passed by value, so the backend cannot
                // replace the caller's Project reference.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveCablesForProject(SessionOid, ref CableList, project);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCablesForProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCablesNotInProject(ref ArrayList CableList, Project project)
        /// </summary>
        /// <param name="CableList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveCablesNotInProject(ref ArrayList CableList, Project project)
        {
            bool bRet = false;
            try
            {
                // Same argument order as RetrieveCablesForProject, and only the backend method
                // differs. A false result gives no backend text here.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveCablesNotInProject(SessionOid, ref CableList, project);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCablesNotInProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.AddCableQuickPick(ref CableQuickPick quickPick)
        /// </summary>
        /// <param name="quickPick">ref CableQuickPick</param>
        /// <returns>bool</returns>
        public bool AddCableQuickPick(ref CableQuickPick quickPick)
        {
            bool bRet = false;
            try
            {
                // The quick pick is passed by ref, so the caller's variable may come back changed.
                // As with the other cable calls, a false result leaves the error fields as they
                // were.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.AddCableQuickPick(SessionOid, ref quickPick);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.AddCableQuickPick";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.DeleteCableQuickPick(ref CableQuickPick quickPick)
        /// </summary>
        /// <param name="quickPick">ref CableQuickPick</param>
        /// <returns>bool</returns>
        public bool DeleteCableQuickPick(ref CableQuickPick quickPick)
        {
            bool bRet = false;
            try
            {
                // C# picks the backend overload at compile time from the ref CableQuickPick
                // argument, so this reaches the quick-pick form, not the Project form used below.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.DeleteCableQuickPick(SessionOid, ref quickPick);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteCableQuickPick";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.DeleteCableQuickPick(Project project)
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>bool</returns>
        public bool DeleteCableQuickPick(Project project)
        {
            // This overload takes the Project by value. The ref overload above takes a single
            // CableQuickPick. Both record the same error source name.
            bool bRet = false;
            try
            {
                // Here a Project is passed instead of a quick pick, which selects the backend
                // overload that takes a Project. The caller's Project reference cannot be
                // replaced.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.DeleteCableQuickPick(SessionOid, project);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteCableQuickPick";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTestConfigurationsForProject()
        /// </summary>
        /// <param name="TestConfigurationList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveTestConfigurationsForProject(ref ArrayList TestConfigurationList, Project project)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Test-configuration and result retrieval return to the copy-on-false style. A
                    // false from the backend updates LastErrorMessage here, unlike the cable calls
                    // above.
                    bRet = RemotingObj.RetrieveTestConfigurationsForProject(SessionOid, ref TestConfigurationList, project);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTestConfigurationsForProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTestConfigurations()
        /// </summary>
        /// <param name="TestConfigurationList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveTestConfigurations(ref ArrayList TestConfigurationList)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // No project is supplied, unlike RetrieveTestConfigurationsForProject. The
                    // list is the only data argument and comes back by ref.
                    bRet = RemotingObj.RetrieveTestConfigurations(SessionOid, ref TestConfigurationList);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTestConfigurations";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTwistedPairAutotestsForProject
        /// </summary>
        /// <param name="AutotestList">ArrayList()</param>
        /// <param name="project">Project</param>
        /// <returns>bool</returns>
        public bool RetrieveTwistedPairAutotestsForProject(ref ArrayList AutotestList, Project project)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The autotest list is filled through the ref and project is by value. On
                    // false, the backend's text and source replace the fields.
                    bRet = RemotingObj.RetrieveTwistedPairAutotestsForProject(SessionOid, ref AutotestList, project);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTwistedPairAutotestsForProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveAutoTestSummariesForProject
        /// </summary>
        /// <param name="AutoTestSummaryList">ref ArrayList()</param>
        /// <param name="Proj">Project</param>
        /// <returns>bool</returns>
        public bool RetrieveAutoTestSummariesForProject(ref ArrayList AutoTestSummaryList, Project Proj)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The parameter is named Proj here. It is passed by value exactly like the
                    // other project arguments.
                    bRet = RemotingObj.RetrieveAutoTestSummariesForProject(SessionOid, ref AutoTestSummaryList, Proj);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveAutoTestSummariesForProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCertificationResult()
        /// </summary>
        /// <param name="certResult">ref CertificationResult</param>
        /// <returns>bool</returns>
        public bool RetrieveCertificationResult(ref CertificationResult certResult)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // certResult carries both the request and the reply. The backend receives the
                    // caller's variable by ref and may assign a new object to it.
                    bRet = RemotingObj.RetrieveCertificationResult(SessionOid, ref certResult);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCertificationResult";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveCertificationResultsByProject()
        /// </summary>
        /// <param name="CertResultList">ref ArrayList</param>
        /// <param name="project">Project</param>
        /// <returns>bool</returns>
        public bool RetrieveCertificationResultsByProject(ref ArrayList CertResultList, Project project)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // CertResultList comes back by ref for the given project. A false result
                    // copies the backend's explanation.
                    bRet = RemotingObj.RetrieveCertificationResultsByProject(SessionOid, ref CertResultList, project);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveCertificationResultsByProject";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveEquipment()
        /// </summary>
        /// <param name="equipment">ref Equipment</param>
        /// <returns>bool</returns>
        public bool RetrieveEquipment(ref Equipment equipment)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // equipment is passed by ref. A caller holding an older reference to the same
                    // Equipment sees changes only if the backend alters that object rather than
                    // replacing it.
                    bRet = RemotingObj.RetrieveEquipment(SessionOid, ref equipment);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveEquipment";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject)
        /// </summary>
        /// <param name="TpProject">ref TwistedPairProject</param>
        /// <returns>bool</returns>
        public bool RetrieveTwistedPairProjectData(ref TwistedPairProject TpProject)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // TpProject is exchanged by ref under this instance's session id. Failure text
                    // is copied on false.
                    bRet = RemotingObj.RetrieveTwistedPairProjectData(SessionOid, ref TpProject);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTwistedPairProjectData";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveNEXTResults()
        /// </summary>
        /// <param name="NEXT">ref TwistedPairNEXTResult</param>
        /// <returns>bool</returns>
        public bool RetrieveNEXTResults(ref TwistedPairNEXTResult NEXT)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Each Retrieve...Results method from here to RetrieveWiremapResults has the
                    // same body apart from the backend method, the result type and the catch
                    // label. A change to the error handling must be repeated in each of them.
                    bRet = RemotingObj.RetrieveNEXTResults(SessionOid, ref NEXT);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveNEXTResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveACRResults()
        /// </summary>
        /// <param name="ACR">ref TwistedPairACRResult</param>
        /// <returns>bool</returns>
        public bool RetrieveACRResults(ref TwistedPairACRResult ACR)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // ACR comes back through the ref. On false, the backend's own source string,
                    // not 'RemoteClient.RetrieveACRResults', ends up in LastErrorMessageSource.
                    bRet = RemotingObj.RetrieveACRResults(SessionOid, ref ACR);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveACRResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveELFEXTResults()
        /// </summary>
        /// <param name="ELFEXT">ref TwistedPairELFEXTResult</param>
        /// <returns>bool</returns>
        public bool RetrieveELFEXTResults(ref TwistedPairELFEXTResult ELFEXT)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Trace for ELFEXT: a backend true returns true with the error fields
                    // unchanged. A backend false returns false with the backend text copied. A
                    // backend throw returns false with this method's label.
                    bRet = RemotingObj.RetrieveELFEXTResults(SessionOid, ref ELFEXT);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveELFEXTResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrievePSACRResults()
        /// </summary>
        /// <param name="PSACR">ref TwistedPairPSACRResult</param>
        /// <returns>bool</returns>
        public bool RetrievePSACRResults(ref TwistedPairPSACRResult PSACR)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The PSACR result object is exchanged by ref. It is not checked before
                    // forwarding, so a null argument reaches the backend as it is.
                    bRet = RemotingObj.RetrievePSACRResults(SessionOid, ref PSACR);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrievePSACRResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrievePSELFEXTResults()
        /// </summary>
        /// <param name="PSELFEXT">ref TwistedPairPSELFEXTResult</param>
        /// <returns>bool</returns>
        public bool RetrievePSELFEXTResults(ref TwistedPairPSELFEXTResult PSELFEXT)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // PSELFEXT follows the same exchange, and the source label in the catch
                    // matches the method name exactly.
                    bRet = RemotingObj.RetrievePSELFEXTResults(SessionOid, ref PSELFEXT);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrievePSELFEXTResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrievePSNEXTResults()
        /// </summary>
        /// <param name="PSNEXT">ref TwistedPairPSNEXTResult</param>
        /// <returns>bool</returns>
        public bool RetrievePSNEXTResults(ref TwistedPairPSNEXTResult PSNEXT)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // PSNEXT differs from RetrievePSELFEXTResults only in the result type and the
                    // backend call.
                    bRet = RemotingObj.RetrievePSNEXTResults(SessionOid, ref PSNEXT);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrievePSNEXTResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTPCertificationResultsResults()
        /// </summary>
        /// <param name="TpCertResults">ref TwistedPairCertificationResult</param>
        /// <returns>bool</returns>
        public bool RetrieveTPCertificationResultsResults(ref TwistedPairCertificationResult TpCertResults)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The catch label repeats the method name exactly, so matches on
                    // LastErrorMessageSource need this full spelling.
                    bRet = RemotingObj.RetrieveTPCertificationResultsResults(SessionOid, ref TpCertResults);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTPCertificationResultsResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveFOCertificationResults()
        /// </summary>
        /// <param name="FOCertResult">ref FiberOpticalCertificationResult</param>
        /// <returns>bool</returns>
        public bool RetrieveFOCertificationResults(ref FiberOpticalCertificationResult FOCertResult)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Fiber-optic certification results use the same session-id-plus-ref shape as
                    // the twisted-pair ones.
                    bRet = RemotingObj.RetrieveFOCertificationResults(SessionOid, ref FOCertResult);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveFOCertificationResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveFOLossResults()
        /// </summary>
        /// <param name="FOLossResults">ref FiberOpticalLossResult</param>
        /// <returns>bool</returns>
        public bool RetrieveFOLossResults(ref FiberOpticalLossResult FOLossResults)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // FOLossResults is returned through the ref. A false result copies the
                    // backend's text.
                    bRet = RemotingObj.RetrieveFOLossResults(SessionOid, ref FOLossResults);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveFOLossResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveFOLengthResults()
        /// </summary>
        /// <param name="FOLengthResults">ref FiberOpticalLengthResult</param>
        /// <returns>bool</returns>
        public bool RetrieveFOLengthResults(ref FiberOpticalLengthResult FOLengthResults)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveFOLengthResults(SessionOid, ref FOLengthResults);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveFOLengthResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveDelayResults()
        /// </summary>
        /// <param name="Delay">ref TwistedPairDelayResult</param>
        /// <returns>bool</returns>
        public bool RetrieveDelayResults(ref TwistedPairDelayResult Delay)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Delay is returned by ref, and the bool tells the caller whether to use it.
                    bRet = RemotingObj.RetrieveDelayResults(SessionOid, ref Delay);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveDelayResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveImpedanceResults()
        /// </summary>
        /// <param name="Impedance">ref TwistedPairImpedanceResult</param>
        /// <returns>bool</returns>
        public bool RetrieveImpedanceResults(ref TwistedPairImpedanceResult Impedance)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Impedance follows the same copy-on-false handling as the other result
                    // retrievals.
                    bRet = RemotingObj.RetrieveImpedanceResults(SessionOid, ref Impedance);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveImpedanceResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveInsertionLossResults()
        /// </summary>
        /// <param name="InsertionLoss">ref TwistedPairInsertionLossResult</param>
        /// <returns>bool</returns>
        public bool RetrieveInsertionLossResults(ref TwistedPairInsertionLossResult InsertionLoss)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveInsertionLossResults(SessionOid, ref InsertionLoss);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveInsertionLossResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveLengthResults()
        /// </summary>
        /// <param name="Length">ref TwistedPairLengthResult</param>
        /// <returns>bool</returns>
        public bool RetrieveLengthResults(ref TwistedPairLengthResult Length)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveLengthResults(SessionOid, ref Length);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveLengthResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveNoiseResults()
        /// </summary>
        /// <param name="Noise">ref TwistedPairNoiseResult</param>
        /// <returns>bool</returns>
        public bool RetrieveNoiseResults(ref TwistedPairNoiseResult Noise)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveNoiseResults(SessionOid, ref Noise);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveNoiseResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveResistanceResults()
        /// </summary>
        /// <param name="Resistence">ref TwistedPairResistenceResult</param>
        /// <returns>bool</returns>
        public bool RetrieveResistanceResults(ref TwistedPairResistenceResult Resistence)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The catch label follows the method name, RetrieveResistanceResults, not the
                    // parameter's type name.
                    bRet = RemotingObj.RetrieveResistanceResults(SessionOid, ref Resistence);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveResistanceResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveReturnLossResults()
        /// </summary>
        /// <param name="ReturnLoss">ref TwistedPairReturnLossResult</param>
        /// <returns>bool</returns>
        public bool RetrieveReturnLossResults(ref TwistedPairReturnLossResult ReturnLoss)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveReturnLossResults(SessionOid, ref ReturnLoss);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveReturnLossResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveSkewResults()
        /// </summary>
        /// <param name="Skew">ref TwistedPairSkewResult</param>
        /// <returns>bool</returns>
        public bool RetrieveSkewResults(ref TwistedPairSkewResult Skew)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    bRet = RemotingObj.RetrieveSkewResults(SessionOid, ref Skew);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveSkewResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveWiremapResults()
        /// </summary>
        /// <param name="Wiremap">ref TwistedPairWiremapResult</param>
        /// <returns>bool</returns>
        public bool RetrieveWiremapResults(ref TwistedPairWiremapResult Wiremap)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Last of the result retrievals. Its body matches the others line for line.
                    bRet = RemotingObj.RetrieveWiremapResults(SessionOid, ref Wiremap);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveWiremapResults";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.AddClient(ref Client client)
        /// </summary>
        /// <param name="client">ref Client</param>
        /// <returns>bool</returns>
        public bool AddClient(ref Client client)
        {
            bool bRet = false;
            try
            {
                // client is by ref, so the backend may hand back a different Client object through
                // the caller's variable.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.AddClient(SessionOid, ref client);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.AddClient";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveClient(string WhereClause, ref ArrayList ClientList)
        /// </summary>
        /// <param name="WhereClause">string</param>
        /// <param name="ClientList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveClient(string WhereClause, ref ArrayList ClientList)
        {
            bool bRet = false;
            try
            {
                // WhereClause goes straight to the backend. If it returns false, the error fields
                // are left as they were.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveClient(SessionOid, WhereClause, ref ClientList);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveClient";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.DeleteClient(Client client)
        /// </summary>
        /// <param name="client">Client</param>
        /// <returns>bool</returns>
        public bool DeleteClient(Client client)
        {
            bool bRet = false;
            try
            {
                // DeleteClient and UpdateClient take the Client by value. Unlike AddClient, the
                // caller's reference cannot be replaced, though the object it points to may still
                // be changed by the backend.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.DeleteClient(SessionOid, client);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteClient";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.UpdateClient(Client client)
        /// </summary>
        /// <param name="client">Client</param>
        /// <returns>bool</returns>
        public bool UpdateClient(Client client)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.UpdateClient(SessionOid, client);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.UpdateClient";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveClientByProject(Project project, ref Client client)
        /// </summary>
        /// <param name="project">Project</param>
        /// <param name="client">ref Client</param>
        /// <returns>bool</returns>
        public bool RetrieveClientByProject(Project project, ref Client client)
        {
            bool bRet = false;
            try
            {
                // Project is an input by value and client an output by ref, in that order.
                // RetrieveCablesForProject uses the opposite order.
                if (RemotingObj == null)
                    bRet = false;
                else
                    bRet = RemotingObj.RetrieveClientByProject(SessionOid, project, ref client);
            }
            catch (Exception exc)
            {
                // The order differs from the other catch blocks but the outcome is the same. It
                // returns false and records the exception message with this method's name.
                bRet = false;
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveClientByProject";
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.AddTwistedPairLimit(ref TwistedPairLimit limit)
        /// </summary>
        /// <param name="limit">ref TwistedPairLimit</param>
        /// <returns>bool</returns>
        public bool AddTwistedPairLimit(ref TwistedPairLimit limit)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // Limit calls use the copy-on-false pattern, unlike the cable and client calls
                    // above.
                    bRet = RemotingObj.AddTwistedPairLimit(SessionOid, ref limit);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.AddTwistedPairLimit";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList)
        /// </summary>
        /// <param name="TwistedPairLimitsList">ref ArrayList</param>
        /// <returns>bool</returns>
        public bool RetrieveTwistedPairLimits(ref ArrayList TwistedPairLimitsList)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // The limits list comes back by ref, and copy-on-false applies as for the
                    // result retrievals.
                    bRet = RemotingObj.RetrieveTwistedPairLimits(SessionOid, ref TwistedPairLimitsList);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTwistedPairLimits";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// IRemoteClient.RetrieveTwistedPairLimit(ref TwistedPairLimit limit)
        /// </summary>
        /// <param name="limit">ref TwistedPairLimit</param>
        /// <returns>bool</returns>
        public bool RetrieveTwistedPairLimit(ref TwistedPairLimit limit)
        {
            bool bRet = false;
            try
            {
                if (RemotingObj == null)
                    bRet = false;
                else
                {
                    // A single limit is exchanged by ref. This is the same shape as
                    // AddTwistedPairLimit with a different backend call.
                    bRet = RemotingObj.RetrieveTwistedPairLimit(SessionOid, ref limit);
                    if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
                }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RetrieveTwistedPairLimit";
                bRet = false;
            }
            return bRet;
        }

        /* Database Functions */
        public bool RunSQLServer()
        {
            // There is no try/catch and no null check. A backend exception reaches the caller
            // unchanged. The backend error fields are copied even when the call succeeds.
            bool bRet = RemotingObj.RunSQLServer();
            // With no try here, a throw from the backend skips this line, so the fields keep their
            // earlier values on that path. On a normal return they mirror the backend.
            _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Returns the backend string as it is. This method has no failure value of its own.
        /// </summary>
        public string  DefaultSQLDataPath()
        {
            // Passes straight through. Any exception from the backend propagates, and the error
            // fields are not touched.
            return RemotingObj.DefaultSQLDataPath();
        }

        /// <summary>
        /// Like DefaultSQLDataPath, failures surface only as exceptions from the backend.
        /// </summary>
        public string  GetDataSourceServer()
        {
            // Passes straight through with no error capture.
            return RemotingObj.GetDataSourceServer();
        }

        /// <summary>
        /// This overload takes a TableType string. The overload below forwards only the
        /// DbSelectInfo.
        /// </summary>
        public bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo)
        {
            // Left unassigned on purpose. Every path either assigns it in the try or returns from
            // the catch, which satisfies definite assignment.
            bool bRet;
            try
            {
                // Database overloads do not pass SessionOid, so they act on the shared backend
                // without a session id.
                bRet = RemotingObj.LoadRecord(TableType, ref SelectInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.LoadRecord";
                // Returning here skips the copy below, so the exception message is not overwritten
                // by stale backend text.
                return false;
            }
            
            // Database-style methods always copy the backend error fields, even on success. After
            // a successful call they mirror whatever the backend currently holds, which may be
            // empty or a message from an earlier call.
            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Same error handling as the TableType overload. The catch uses the same
        /// 'RemoteClient.LoadRecord' label, so the source field does not say which overload failed.
        /// </summary>
        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool bRet;
            try
            {
                // Forwards only SelectInfo. No table type or session id is sent.
                bRet = RemotingObj.LoadRecord(ref SelectInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.LoadRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Trace: InsertRecord returning true while the backend still holds an earlier message
        /// gives true, and LastErrorMessage shows that earlier text. Returning false gives false
        /// with the backend's current text. Throwing gives false with 'RemoteClient.InsertRecord'.
        /// </summary>
        public bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo)
        {
            bool bRet;
            try
            {
                // TableType selects the table on the backend side. Its value is passed through
                // unchecked.
                bRet = RemotingObj.InsertRecord(TableType, ref InsertInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.InsertRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// The DbInsertInfo is passed by ref, so anything the backend writes into it, or a
        /// replacement object, reaches the caller.
        /// </summary>
        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.InsertRecord(ref InsertInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.InsertRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// UpdateRecord pairs a table type with a DbUpdateInfo by ref. The after-call copy runs
        /// only when no exception occurred.
        /// </summary>
        public bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.UpdateRecord(TableType, ref UpdateInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.UpdateRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Both UpdateRecord overloads share one catch label.
        /// </summary>
        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.UpdateRecord(ref UpdateInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.UpdateRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// DeleteRecord mirrors the UpdateRecord pair. After success, LastErrorMessage reflects the
        /// backend, not this method.
        /// </summary>
        public bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.DeleteRecord(TableType, ref DeleteInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.DeleteRecord(ref DeleteInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DeleteRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Opening, closing, selecting, creating, backing up, restoring, attaching, detaching and
        /// deleting databases all pass a DbDataSourceInfo by ref. All of them share the
        /// copy-after-every-call handling.
        /// </summary>
        public bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                // The DbDataSourceInfo is passed by ref and may be replaced or updated by the
                // backend. Callers should read it back after the call.
                bRet = RemotingObj.OpenDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.OpenDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// DBClose and CloseDatabase further down are separate backend calls with the same
        /// parameter type. This class does not relate them.
        /// </summary>
        public bool DBClose(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.DBClose(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.DBClose";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Because RemotingObj is static, whatever SetDatabase does on the backend is seen by every
        /// RemoteClient instance, not only this one.
        /// </summary>
        public bool SetDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.SetDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.SetDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Takes no arguments. On a normal return the backend's error fields are copied whatever
        /// the answer.
        /// </summary>
        public bool IsSQLServerInstalled()
        {
            bool bRet;
            try
            {
                // A false result here means either "not installed" or "an exception was caught".
                // Callers can only tell them apart through LastErrorMessageSource.
                bRet = RemotingObj.IsSQLServerInstalled();
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.IsSQLServerInstalled";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// The DbDataSourceInfo is by ref, so the backend may also write into it while answering.
        /// </summary>
        public bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                // False is returned both when the backup is absent and when the call throws.
                bRet = RemotingObj.IsBackupDatabaseExist(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.IsBackupDatabaseExist";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.RestoreDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.RestoreDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// RestoreDatabase and CreateDatabase report exceptions with a 'RemoteClient.' label, like
        /// the other methods up to ExportRecord.
        /// </summary>
        public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.CreateDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.CreateDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Apart from the bool, the only way a server list can come back here is inside the ref
        /// DbDataSourceInfo.
        /// </summary>
        public bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.GetSQLServerList(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.GetSQLServerList";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// File, Class, Function and LogData are forwarded in the same order. Nothing here formats
        /// or joins them.
        /// </summary>
        public bool AddToLog(string File, string Class, string Function, string LogData)
        {
            // There is no try/catch and no error capture. A logging failure throws to the caller,
            // and a false result leaves the error fields unchanged.
            return RemotingObj.AddToLog(File, Class, Function, LogData);
        }

        /// <summary>
        /// Trace: CopyDatabase(a, b) returning false refreshes both fields from the backend. A
        /// throw returns false with 'RemoteClient.CopyDatabase'.
        /// </summary>
        public bool CopyDatabase(string OriginalDatabase, string NewDatabase)
        {
            bool bRet;
            try
            {
                // Both names are passed through as given. No validation is done in this method.
                bRet = RemotingObj.CopyDatabase(OriginalDatabase, NewDatabase);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.CopyDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Takes no arguments, so whatever setup it performs is decided entirely by the shared
        /// backend.
        /// </summary>
        public bool SetupDatabase()
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.SetupDatabase();
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.SetupDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
        {
            // Must be assigned before the try. The catch returns without the backend having set
            // the out value, and C# requires out parameters to be assigned on every return path.
            // On an exception the caller sees false.
            ChangedOrNotExist = false;
            // bRet needs no default because the catch returns directly. Only the out parameter
            // must be preset.
            bool bRet;
            try
            {
                // Overwrites the default set above when the backend call completes.
                bRet = RemotingObj.GetDatabaseTemplateStatus(out ChangedOrNotExist);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.GetDatabaseTemplateStatus";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// BackupDatabase keeps the 'RemoteClient.' label on exceptions.
        /// </summary>
        public bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.BackupDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.BackupDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// CloseDatabase and DBClose have the same handling. Only the backend method and the label
        /// differ.
        /// </summary>
        public bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.CloseDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.CloseDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Reflects only this instance's last recorded error. Which methods update it, and when,
        /// differs between groups, as described at each group.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        /// <summary>
        /// Possible values are 'RemoteClient.&lt;method&gt;', 'RemotingObj.&lt;method&gt;' with or
        /// without a trailing '()', or the backend's own source string copied after a call.
        /// </summary>
        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        /// <summary>
        /// ExportRecord is the last method with a 'RemoteClient.' catch label. Every method after
        /// it labels exceptions 'RemotingObj.'.
        /// </summary>
        public bool ExportRecord(string TableName, ref Data.DataTable Table)
        {
            bool bRet;
            try
            {
                // The DataTable is passed by ref, so the backend may hand back a different table
                // instance.
                bRet = RemotingObj.ExportRecord(TableName, ref Table);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemoteClient.ExportRecord";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.DetachDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                // The source label on this path starts with "RemotingObj." rather than
                // "RemoteClient.". Code that matches on the source prefix must allow for both
                // forms.
                _LastErrorMessageSource = "RemotingObj.DetachDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Deleting uses the 'RemotingObj.' label too. The copy after success still takes the
        /// backend's fields.
        /// </summary>
        public bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.DeleteDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.DeleteDatabase";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Read-only here. No member of this class sets the connection string directly.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Read straight from the shared backend with no error capture. A null backend or a
                // throwing getter propagates to the caller.
                return RemotingObj.ConnectionString;
            }
        }

        /// <summary>
        /// Returns false both for "does not exist" and for a caught exception.
        /// </summary>
        public bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.IsDatabaseExist(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.IsDatabaseExist";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Trace: IsRecordExist returning true gives true with the backend fields copied, and
        /// returning false gives false. Throwing gives false with 'RemotingObj.IsRecordExist', so
        /// only the source tells "absent" apart from "failed".
        /// </summary>
        public bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value)
        {
            bool bRet;
            try
            {
                // TableName, ColumnName and Value are forwarded unchanged. Any quoting or escaping
                // is left to the backend.
                bRet = RemotingObj.IsRecordExist(ref DataSourceInfo, TableName, ColumnName, Value);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.IsRecordExist";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool BeginTransaction()
        {
            // The parameterless and DbTransactionInfo overloads copy backend errors only on false.
            // The DbTransactionInfoEx overload below always copies them.
            bool bRet = false;
            try
            {
                bRet = RemotingObj.BeginTransaction();
                if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.BeginTransaction";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Takes a DbTransactionInfo, a different type from the DbTransactionInfoEx used by Commit
        /// and Rollback. No Commit or Rollback in this class accepts DbTransactionInfo.
        /// </summary>
        public bool BeginTransaction(ref DbTransactionInfo TransactionInfo)
        {
            bool bRet;
            try
            {
                // Unlike the other uninitialised bRet locals, this one is assigned in the catch as
                // well, so the single return below covers both paths.
                bRet = RemotingObj.BeginTransaction(ref TransactionInfo);
                if (bRet == false) { _LastErrorMessage = RemotingObj.LastErrorMessage; _LastErrorMessageSource = RemotingObj.LastErrorMessageSource; }
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.BeginTransaction";
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// All three BeginTransaction overloads report exceptions under the same
        /// 'RemotingObj.BeginTransaction' label, so the source does not identify the overload.
        /// </summary>
        public bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bRet;
            try
            {
                // This overload always copies the backend error fields after a completed call,
                // matching Commit, Rollback and EndTransaction.
                bRet = RemotingObj.BeginTransaction(ref TransactionInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.BeginTransaction";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Trace: Commit returning false gives false with fields copied from the backend. Returning
        /// true gives true with the fields still copied. Throwing gives false with
        /// 'RemotingObj.Commit'.
        /// </summary>
        public bool Commit(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bRet;
            try
            {
                // Commit, Rollback and EndTransaction take the same DbTransactionInfoEx that
                // BeginTransaction filled in. The ref lets the backend update its state on each
                // step.
                bRet = RemotingObj.Commit(ref TransactionInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.Commit";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Rollback has the same shape and label style as Commit, differing only in the backend
        /// call.
        /// </summary>
        public bool Rollback(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.Rollback(ref TransactionInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.Rollback";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Unlike Commit and Rollback, this form has no transaction object to pass, so the backend
        /// must identify the transaction without any argument from this class.
        /// </summary>
        public bool EndTransaction()
        {
            bool bRet;
            try
            {
                // The parameterless EndTransaction pairs with the parameterless BeginTransaction.
                // It also always copies the backend error fields.
                bRet = RemotingObj.EndTransaction();
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.EndTransaction";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// This overload takes the same DbTransactionInfoEx type that Commit and Rollback take.
        /// </summary>
        public bool EndTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.EndTransaction(ref TransactionInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.EndTransaction";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Trace: a statement that the backend runs and reports true gives true with the backend
        /// fields copied. A throw gives false with the label 'RemotingObj.ExecuteSQL()'.
        /// </summary>
        public bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult)
        {
            bool bRet;
            try
            {
                // SqlStmt is sent as given. SQLExecuteType and the ref SQLResult decide, on the
                // backend side, how the statement runs and what comes back.
                bRet = RemotingObj.ExecuteSQL(SqlStmt, SQLExecuteType, ref SQLResult);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                // This label ends with '()', as do those of AttachDatabase and TransferRecord,
                // unlike the other labels. Exact-match checks on LastErrorMessageSource must
                // include it.
                _LastErrorMessageSource = "RemotingObj.ExecuteSQL()";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRet;
            try
            {
                bRet = RemotingObj.AttachDatabase(ref DataSourceInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.AttachDatabase()";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// TableName and the DataTable by ref go along with ConnectionKey. The caller's table
        /// variable may be replaced by the backend.
        /// </summary>
        public bool TransferRecord(string ConnectionKey, string TableName, ref Data.DataTable Table)
        {
            bool bRet;
            try
            {
                // ConnectionKey selects the backend connection used for the transfer. Its value is
                // not checked here.
                bRet = RemotingObj.TransferRecord(ConnectionKey, TableName, ref Table);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.TransferRecord()";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// Both TransferRecord overloads share the 'RemotingObj.TransferRecord()' label.
        /// </summary>
        public bool TransferRecord(ref DbTableInfo TableInfo)
        {
            bool bRet;
            try
            {
                // The DbTableInfo is passed by ref. The backend may update it with transfer
                // results.
                bRet = RemotingObj.TransferRecord(ref TableInfo);
            }
            catch (Exception exc)
            {
                _LastErrorMessage = exc.Message;
                _LastErrorMessageSource = "RemotingObj.TransferRecord()";
                return false;
            }

            _LastErrorMessage = RemotingObj.LastErrorMessage;
            _LastErrorMessageSource = RemotingObj.LastErrorMessageSource;
            return bRet;
        }

        /// <summary>
        /// There is no setter, and the value has no link to this instance's error fields.
        /// </summary>
        public string LastUsedSQL
        {
            get
            {
                // Read straight from the shared backend. It reflects the last SQL of any instance,
                // because RemotingObj is static.
                return RemotingObj.LastUsedSQL;
            }
        }
    }
}
