/*
 * Wraps one data access object, which the constructor creates and initializes with the
 * "Tornado.xsd" schema, and passes nearly every call on to the storage system that object exposes.
 * A group of lookup methods fills caller-supplied hashtables with fixed integer codes mapped to
 * display labels, without touching storage. The client, project, cable, result and limit methods
 * pass their arguments straight to storage and return its bool; none of them reads the
 * SessionStateInfo argument. The database, record and transaction methods also pass their calls
 * on, then copy the storage system's last error text and error source into private fields. Every
 * forwarding member needs storageSystem to have been set during construction; if initialization
 * failed, it stays null and those members throw NullReferenceException.
 */
using System;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.DataAccess;
using System.Data;

namespace Dalleno.Tornado.Desktop.ClassLibrary.BusinessLogic
{
    /// <summary>
    /// Each instance creates its own TpDataAccess in the constructor, so every new manager repeats
    /// the schema initialization and holds its own reference to the storage system.
    /// </summary>
    public class TornadoBusinessLogicManager
    {
        /// <summary>
        /// Copy of the storage system's last error message, refreshed after most database-level
        /// calls; the LastErrorMessage property reads storage directly instead of this field.
        /// </summary>
        private string _LastErrorMessage;
        /// <summary>
        /// Holds the error source that goes with _LastErrorMessage and is updated at the same
        /// points.
        /// </summary>
        private string _LastErrorMessageSource;


        /// <summary>
        /// Tp Data access class
        /// </summary>
        private TpDataAccess tpDataAccess;

        /// <summary>
        /// Data storage system
        /// </summary>
        private ITpDataStorageSystem storageSystem = null;


        /// <summary>
        /// Contructor
        /// </summary>
        public TornadoBusinessLogicManager()
        {
            // The bool result of Initialize is discarded, so a failed setup is only reported by
            // the message box it shows; the object is still constructed, with storageSystem left
            // null.
            Initialize();
        }

        /// <summary>
        /// Tp data access obj
        /// </summary>
        public TpDataAccess TpDataAccess
        {
            get
            {
                // Returns the instance created in Initialize: null if its constructor threw, and
                // still set, though not fully initialized, if only the Initialize call on it
                // failed.
                return tpDataAccess;
            }
        }

        /// <summary>
        /// Initilialization
        /// </summary>
        bool Initialize()
        {
            // Stays false unless every step in the try block completes.
            bool bReturn = false;

            try
            {
                // Created first, so the schema load and the storage lookup below have an object to
                // work on.
                tpDataAccess = new Dalleno.Tornado.Common.DataAccess.TpDataAccess();
                // The schema is given as a bare file name. This call must come before the storage
                // system is read on the next line, so that storageSystem receives the object as it
                // stands after initialization.
                tpDataAccess.Initialize("Tornado.xsd");
                // Cached here so later calls go through one field; this line is reached only when
                // both previous steps succeed, otherwise the null default remains.
                storageSystem = tpDataAccess.TpDataStorageSystem;
                bReturn = true;
            }
            catch (System.Exception excep)
            {
                // Shows a modal Windows Forms message box from a class library, so a failure
                // during construction waits for the user to dismiss it; the exception is caught
                // here and not rethrown.
                System.Windows.Forms.MessageBox.Show("TornadoBusinessLogicManager Initialize Exception:" + excep.Message.ToString());
            }
            // True only after the storage system has been assigned.
            return bReturn;
        }

        /// <summary>
        /// Fills the caller's table with result status labels keyed 0 through 4; for example, a
        /// status of 3 looks up to "*PASS". Always returns true and never touches storage.
        /// </summary>
        public bool PassFailValues(SessionStateInfo sessionStateInfo,
                                    ref PassFailHashtable PassFailHash)
        {
            // Clearing first lets the same table be passed in again: Hashtable.Add throws
            // ArgumentException on a duplicate key, so refilling without this would fail on key 0.
            // The table must be non-null, or this line throws.
            PassFailHash.Clear();
            // Keys are boxed int values, so lookups must also use int; a long 0L or the string "0"
            // would not find this entry.
            PassFailHash.Add(0, "PASS");
            PassFailHash.Add(1, "FAIL");
            PassFailHash.Add(2, "INFO");
            PassFailHash.Add(3, "*PASS");
            PassFailHash.Add(4, "*FAIL");

            return true;
        }

        /// <summary>
        /// Maps cable media codes 0 through 4 to labels. Both 0 and 1 map to "Twisted Pair", so a
        /// reverse lookup from label to code cannot tell which code was meant.
        /// </summary>
        public bool CableMediaTypeValues(SessionStateInfo sessionStateInfo,
                                    ref Hashtable CableMediaTypeHash)
        {
            CableMediaTypeHash.Clear();
            // Code 0 and code 1 share this label; they remain distinct keys, so both codes resolve
            // to the same text.
            CableMediaTypeHash.Add(0, "Twisted Pair");
            CableMediaTypeHash.Add(1, "Twisted Pair");
            CableMediaTypeHash.Add(2, "Multi-Mode Fiber");
            CableMediaTypeHash.Add(3, "Single-Mode Fiber");
            CableMediaTypeHash.Add(4, "Coaxial");

            return true;
        }

        /// <summary>
        /// Origin codes 0 to 4, where 0 is "None"; like the other lookup methods, this one always
        /// returns true.
        /// </summary>
        public bool OriginTypeValues(SessionStateInfo sessionStateInfo,
                                        ref Hashtable OriginTypeHash)
        {
            OriginTypeHash.Clear();
            OriginTypeHash.Add(0, "None");
            OriginTypeHash.Add(1, "Dalleno Supplied");
            OriginTypeHash.Add(2, "Industry Standard");
            OriginTypeHash.Add(3, "Custom - Vendor Supplied");
            OriginTypeHash.Add(4, "Custom - User Supplied");

            return true;
        }

        /// <summary>
        /// Maps physical link codes 0 to 4 to labels, with 0 meaning "None". Like the other lookup
        /// methods, it ignores sessionStateInfo.
        /// </summary>
        public bool PhysicalLinkTypeValues(SessionStateInfo sessionStateInfo,
                                            ref Hashtable PhysicalLinkTypeHash)
        {
            PhysicalLinkTypeHash.Clear();
            PhysicalLinkTypeHash.Add(0, "None");
            PhysicalLinkTypeHash.Add(1, "Permanent Link");
            PhysicalLinkTypeHash.Add(2, "Channel");
            PhysicalLinkTypeHash.Add(3, "Consilidation Point");
            PhysicalLinkTypeHash.Add(4, "Basic Link");

            return true;
        }

        /// <summary>
        /// Governing body codes 0 to 6; key 0 holds the "Please Select..." prompt label rather than
        /// the name of a body.
        /// </summary>
        public bool GoverningBodiesValues(SessionStateInfo sessionStateInfo,
                                            ref Hashtable GoverningBodiesHash)
        {
            GoverningBodiesHash.Clear();
            GoverningBodiesHash.Add(0, "Please Select...");
            GoverningBodiesHash.Add(1, "TIA");
            GoverningBodiesHash.Add(2, "ISO/IEC");
            GoverningBodiesHash.Add(3, "Cenelec");
            GoverningBodiesHash.Add(4, "AS/NZS");
            GoverningBodiesHash.Add(5, "IEEE");
            GoverningBodiesHash.Add(6, "Custom");

            return true;
        }

        /// <summary>
        /// Holds 33 entries keyed 0 through 32, covering categories, classes, network types and a
        /// custom option; key 0 again holds the prompt label. Any code above 32 returns null from
        /// the Hashtable indexer.
        /// </summary>
        public bool StandardBodiesValues(SessionStateInfo sessionStateInfo,
                                            ref Hashtable StandardBodiesHash)
        {
            StandardBodiesHash.Clear();
            StandardBodiesHash.Add(0, "Please Select...");
            // Category codes run from 1 for "Category 7" up to 10 for "Category 1", so a higher
            // code here names a lower category; for example, code 3 gives "Category 5e".
            StandardBodiesHash.Add(1, "Category 7");
            StandardBodiesHash.Add(2, "Category 6");
            StandardBodiesHash.Add(3, "Category 5e");
            StandardBodiesHash.Add(4, "Category 5 - 95");
            StandardBodiesHash.Add(5, "Category 5 - 56 B-A");
            StandardBodiesHash.Add(6, "Category 5");
            StandardBodiesHash.Add(7, "Category 4");
            StandardBodiesHash.Add(8, "Category 3");
            StandardBodiesHash.Add(9, "Category 2");
            StandardBodiesHash.Add(10, "Category 1");
            StandardBodiesHash.Add(11, "568A");
            StandardBodiesHash.Add(12, "568B");
            StandardBodiesHash.Add(13, "TSB-75");
            StandardBodiesHash.Add(14, "Class F");
            StandardBodiesHash.Add(15, "Class E");
            StandardBodiesHash.Add(16, "Class D - 2001");
            StandardBodiesHash.Add(17, "Class D - 2000");
            StandardBodiesHash.Add(18, "Class D - 1995");
            StandardBodiesHash.Add(19, "Class C");
            StandardBodiesHash.Add(20, "Class B");
            // "Class D" without a year sits at 21, after "Class B", not next to codes 16 to 18;
            // code order does not follow label order.
            StandardBodiesHash.Add(21, "Class D");
            StandardBodiesHash.Add(22, "10BASE-T");
            StandardBodiesHash.Add(23, "10BASE-2");
            StandardBodiesHash.Add(24, "10BASE-3");
            StandardBodiesHash.Add(25, "10BASE-FL");
            StandardBodiesHash.Add(26, "100BASE-TX");
            StandardBodiesHash.Add(27, "100BASE-LX");
            StandardBodiesHash.Add(28, "1000BASE-T");
            StandardBodiesHash.Add(29, "1000BASE-SX");
            StandardBodiesHash.Add(30, "4Mb Token Ring");
            StandardBodiesHash.Add(31, "16Mb Token Ring");
            // Highest code in this table; a new entry would need key 33 to avoid the duplicate-key
            // exception from Add.
            StandardBodiesHash.Add(32, "User Defined Custom");

            return true;
        }

        /// <summary>
        /// Measurement type codes 0 to 9, with 0 as the prompt label; for example, code 7 gives
        /// "Insertion Loss".
        /// </summary>
        public bool MeasurementTypeValues(SessionStateInfo sessionStateInfo,
                                        ref Hashtable MeasurementTypeHash)
        {
            MeasurementTypeHash.Clear();
            MeasurementTypeHash.Add(0, "Please Select...");
            MeasurementTypeHash.Add(1, "NEXT");
            MeasurementTypeHash.Add(2, "PSNEXT");
            MeasurementTypeHash.Add(3, "ACR");
            MeasurementTypeHash.Add(4, "PSACR");
            MeasurementTypeHash.Add(5, "ELFEXT");
            MeasurementTypeHash.Add(6, "PSELFEXT");
            MeasurementTypeHash.Add(7, "Insertion Loss");
            MeasurementTypeHash.Add(8, "Return Loss");
            MeasurementTypeHash.Add(9, "Length");

            return true;
        }

        /// <summary>
        /// Passes the call to storage; ref lets the storage layer replace the caller's Client
        /// reference, so callers should read the variable after the call rather than an earlier
        /// copy.
        /// </summary>
        public bool AddClient(SessionStateInfo sessionStateInfo,
                                ref Client client)
        {
            return storageSystem.AddClient(ref client);
        }

        /// <summary>
        /// WhereClause reaches storage unchanged as text; the matching clients come back through
        /// ClientList.
        /// </summary>
        public bool RetrieveClient(SessionStateInfo sessionStateInfo,
                                    String WhereClause,
                                    ref ArrayList ClientList)
        {
            return storageSystem.RetrieveClient(WhereClause, ref ClientList);
        }

        /// <summary>
        /// Takes the client by value, so, unlike AddClient, the caller's reference cannot be
        /// replaced.
        /// </summary>
        public bool DeleteClient(SessionStateInfo sessionStateInfo,
                                    Client client)
        {
            return storageSystem.DeleteClient(client);
        }

        public bool UpdateClient(SessionStateInfo sessionStateInfo,
                                    Client client)
        {
            return storageSystem.UpdateClient(client);
        }

        /// <summary>
        /// Looks up the client for the given project; the result comes back through the ref client
        /// argument.
        /// </summary>
        public bool RetrieveClientByProject(SessionStateInfo sessionStateInfo,
                                            Project project,
                                            ref Client client)
        {
            return storageSystem.RetrieveClientByProject(project, ref client);
        }

        /// <summary>
        /// Same pattern as RetrieveClient: an unchanged WhereClause string and a ref list for the
        /// results.
        /// </summary>
        public bool RetrieveProjects(SessionStateInfo sessionStateInfo,
                                        String WhereClause,
                                        ref ArrayList ProjectList)
        {
            return storageSystem.RetrieveProjects(WhereClause, ref ProjectList);
        }

        /// <summary>
        /// Through ref, the storage call can replace the caller's Project reference.
        /// </summary>
        public bool RetrieveProject(SessionStateInfo sessionStateInfo,
                                    ref Project project)
        {
            return storageSystem.RetrieveProject(ref project);
        }

        /// <summary>
        /// Add, update, delete and retrieve for cables all take the cable by ref, so any of them
        /// can replace the caller's reference.
        /// </summary>
        public bool AddCable(SessionStateInfo sessionStateInfo,
                                ref Cable cable)
        {
            return storageSystem.AddCable(ref cable);
        }

        public bool UpdateCable(SessionStateInfo sessionStateInfo,
                                    ref Cable cable)
        {
            return storageSystem.UpdateCable(ref cable);
        }

        public bool DeleteCable(SessionStateInfo sessionStateInfo,
                                    ref Cable cable)
        {
            return storageSystem.DeleteCable(ref cable);
        }

        public bool RetrieveCable(SessionStateInfo sessionStateInfo,
                                    ref Cable cable)
        {
            return storageSystem.RetrieveCable(ref cable);
        }

        /// <summary>
        /// Fills CableList with cables; unlike the project variants below, it passes no project
        /// filter.
        /// </summary>
        public bool RetrieveCables(SessionStateInfo sessionStateInfo,
                                    ref ArrayList CableList)
        {
            return storageSystem.RetrieveCables(ref CableList);
        }

        /// <summary>
        /// Here the list argument comes before the project, the reverse of the argument order in
        /// the client-by-project lookup above.
        /// </summary>
        public bool RetrieveCablesForProject(SessionStateInfo sessionStateInfo,
                                                ref ArrayList CableList,
                                                Project project)
        {
            return storageSystem.RetrieveCablesForProject(ref CableList, project);
        }

        /// <summary>
        /// Takes the same arguments as RetrieveCablesForProject but calls a different storage
        /// method.
        /// </summary>
        public bool RetrieveCablesNotInProject(SessionStateInfo sessionStateInfo,
                                                ref ArrayList CableList,
                                                Project project)
        {
            return storageSystem.RetrieveCablesNotInProject(ref CableList, project);
        }

        /// <summary>
        /// Adding and deleting a single quick pick both go to storage by ref.
        /// </summary>
        public bool AddCableQuickPick(SessionStateInfo sessionStateInfo,
                                        ref CableQuickPick quickPick)
        {
            return storageSystem.AddCableQuickPick(ref quickPick);
        }

        public bool DeleteCableQuickPick(SessionStateInfo sessionStateInfo,
                                            ref CableQuickPick quickPick)
        {
            return storageSystem.DeleteCableQuickPick(ref quickPick);
        }

        /// <summary>
        /// This overload deletes by project instead of by a single quick pick; which quick picks
        /// that covers is up to the storage layer.
        /// </summary>
        public bool DeleteCableQuickPick(SessionStateInfo sessionStateInfo,
                                            Project project)
        {
            return storageSystem.DeleteCableQuickPick(project);
        }

        /// <summary>
        /// The project-scoped retrievals from here on each pass a ref list and the project, and
        /// return the storage system's bool unchanged.
        /// </summary>
        public bool RetrieveTwistedPairAutotestsForProject(SessionStateInfo sessionStateInfo,
                                                            ref ArrayList TpAutotestList,
                                                            Project project)
        {
            return storageSystem.RetrieveTwistedPairAutotestsForProject(ref TpAutotestList, project);
        }

        public bool RetrieveTestConfigurationsForProject(SessionStateInfo sessionStateInfo,
                                                            ref ArrayList TestConfigurationList,
                                                            Project project)
        {
            return storageSystem.RetrieveTestConfigurationsForProject(ref TestConfigurationList, project);
        }

        /// <summary>
        /// Unfiltered variant of RetrieveTestConfigurationsForProject.
        /// </summary>
        public bool RetrieveTestConfigurations(SessionStateInfo sessionStateInfo,
                                                ref ArrayList TestConfigurationList)
        {
            return storageSystem.RetrieveTestConfigurations(ref TestConfigurationList);
        }

        /// <summary>
        /// Single-result retrieval: the caller's CertificationResult goes in by ref and can be
        /// replaced by the storage layer.
        /// </summary>
        public bool RetrieveCertificationResult(SessionStateInfo sessionStateInfo,
                                                    ref CertificationResult certResult)
        {
            return storageSystem.RetrieveCertificationResult(ref certResult);
        }

        public bool RetrieveCertificationResultsByProject(SessionStateInfo sessionStateInfo,
                                                            ref ArrayList CertResultList,
                                                            Project project)
        {
            return storageSystem.RetrieveCertificationResultsByProject(ref CertResultList, project);
        }

        public bool RetrieveEquipment(SessionStateInfo sessionStateInfo,
                                        ref Equipment equipment)
        {
            return storageSystem.RetrieveEquipment(ref equipment);
        }

        /// <summary>
        /// Each twisted pair measurement retrieval from here on takes one result object by ref and
        /// passes it to the storage method of the same name.
        /// </summary>
        public bool RetrieveNEXTResults(SessionStateInfo sessionStateInfo,
                                        ref TwistedPairNEXTResult NEXT)
        {
            return storageSystem.RetrieveNEXTResults(ref NEXT);
        }

        public bool RetrieveACRResults(SessionStateInfo sessionStateInfo,
                                        ref TwistedPairACRResult ACR)
        {
            return storageSystem.RetrieveACRResults(ref ACR);
        }

        public bool RetrieveELFEXTResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairELFEXTResult ELFEXT)
        {
            return storageSystem.RetrieveELFEXTResults(ref ELFEXT);
        }

        public bool RetrievePSACRResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairPSACRResult PSACR)
        {
            return storageSystem.RetrievePSACRResults(ref PSACR);
        }

        public bool RetrievePSELFEXTResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairPSELFEXTResult PSELFEXT)
        {
            return storageSystem.RetrievePSELFEXTResults(ref PSELFEXT);
        }

        public bool RetrievePSNEXTResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairPSNEXTResult PSNEXT)
        {
            return storageSystem.RetrievePSNEXTResults(ref PSNEXT);
        }

        public bool RetrieveTPCertificationResultsResults(SessionStateInfo sessionStateInfo,
                                                            ref TwistedPairCertificationResult TpCertResults)
        {
            return storageSystem.RetrieveTPCertificationResultsResults(ref TpCertResults);
        }

        /// <summary>
        /// The fiber optic retrievals follow the same one-object, by-ref pattern as the twisted
        /// pair ones.
        /// </summary>
        public bool RetrieveFOCertificationResults(SessionStateInfo sessionStateInfo,
                                                    ref FiberOpticalCertificationResult FOCertResults)
        {
            return storageSystem.RetrieveFOCertificationResults(ref FOCertResults);
        }

        public bool RetrieveFOLossResults(SessionStateInfo sessionStateInfo,
                                            ref FiberOpticalLossResult FOLossResults)
        {
            return storageSystem.RetrieveFOLossResults(ref FOLossResults);
        }

        public bool RetrieveFOLengthResults(SessionStateInfo sessionStateInfo,
                                            ref FiberOpticalLengthResult FOLengthResults)
        {
            return storageSystem.RetrieveFOLengthResults(ref FOLengthResults);
        }

        public bool RetrieveDelayResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairDelayResult Delay)
        {
            return storageSystem.RetrieveDelayResults(ref Delay);
        }

        public bool RetrieveImpedanceResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairImpedanceResult Impedance)
        {
            return storageSystem.RetrieveImpedanceResults(ref Impedance);
        }

        public bool RetrieveInsertionLossResults(SessionStateInfo sessionStateInfo,
                                                    ref TwistedPairInsertionLossResult InsertionLoss)
        {
            return storageSystem.RetrieveInsertionLossResults(ref InsertionLoss);
        }

        public bool RetrieveLengthResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairLengthResult Length)
        {
            return storageSystem.RetrieveLengthResults(ref Length);
        }

        public bool RetrieveNoiseResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairNoiseResult Noise)
        {
            return storageSystem.RetrieveNoiseResults(ref Noise);
        }

        public bool RetrieveResistanceResults(SessionStateInfo sessionStateInfo,
                                                ref TwistedPairResistenceResult Resistence)
        {
            return storageSystem.RetrieveResistanceResults(ref Resistence);
        }

        public bool RetrieveReturnLossResults(SessionStateInfo sessionStateInfo,
                                                ref TwistedPairReturnLossResult ReturnLoss)
        {
            return storageSystem.RetrieveReturnLossResults(ref ReturnLoss);
        }

        public bool RetrieveSkewResults(SessionStateInfo sessionStateInfo,
                                            ref TwistedPairSkewResult Skew)
        {
            return storageSystem.RetrieveSkewResults(ref Skew);
        }

        public bool RetrieveWiremapResults(SessionStateInfo sessionStateInfo,
                                                ref TwistedPairWiremapResult Wiremap)
        {
            return storageSystem.RetrieveWiremapResults(ref Wiremap);
        }

        /// <summary>
        /// Adding and retrieving a limit both take one TwistedPairLimit by ref;
        /// RetrieveTwistedPairLimits fills a list without any filter argument.
        /// </summary>
        public bool AddTwistedPairLimit(SessionStateInfo sessionStateInfo,
                                        ref TwistedPairLimit limit)
        {
            return storageSystem.AddTwistedPairLimit(ref limit);
        }

        public bool RetrieveTwistedPairLimit(SessionStateInfo sessionStateInfo,
                                                ref TwistedPairLimit limit)
        {
            return storageSystem.RetrieveTwistedPairLimit(ref limit);
        }

        public bool RetrieveTwistedPairLimits(SessionStateInfo sessionStateInfo,
                                                ref ArrayList TpLimits)
        {
            return storageSystem.RetrieveTwistedPairLimits(ref TpLimits);
        }

        /// <summary>
        /// The summaries for the given project come back through the ref list.
        /// </summary>
        public bool RetrieveAutoTestSummariesForProject(SessionStateInfo sessionStateInfo,
                                                        ref ArrayList AutoTestSummaryList,
                                                        Project Proj)
        {
            return storageSystem.RetrieveAutoTestSummariesForProject(ref AutoTestSummaryList, Proj);
        }

        /// <summary>
        /// Fills the caller's TwistedPairProject through ref; there is no separate project
        /// argument.
        /// </summary>
        public bool RetrieveTwistedPairProjectData(SessionStateInfo sessionStateInfo,
                                                    ref TwistedPairProject TpProject)
        {
            return storageSystem.RetrieveTwistedPairProjectData(ref TpProject);
        }

        /// <summary>
        /// Reads storage on each access instead of _LastErrorMessage, so it reflects the most
        /// recent storage call, including calls from the domain methods above that do not refresh
        /// the private fields.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return storageSystem.GetLastErrorMessage();
            }
        }

        /// <summary>
        /// Works like LastErrorMessage, but returns the error source.
        /// </summary>
        public string LastErrorMessageSource
        {
            get
            {
                return storageSystem.GetLastErrorMessageSource();
            }
        }

        /// <summary>
        /// Reads the storage system's last SQL text on each access.
        /// </summary>
        public string LastUsedSQL
        {
            get
            {
                return storageSystem.LastUsedSQL;
            }
        }

        /// <summary>
        /// Run SQL Server
        /// </summary>
        public bool RunSQLServer()
        {
            // Asks storage to run the server, then copies the error details whether or not that
            // succeeded.
            bool bRunServer = storageSystem.RunSQLServer();
            // Copied after every outcome, so even on success these fields hold whatever storage
            // reports at this point.
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bRunServer;
        }

        /// <summary>
        /// Return SQL Server Data file path
        /// </summary>
        public String DefaultSQLDataPath()
        {
            // Passed on without error capture; a failure shows only through the returned string or
            // an exception from storage.
            return storageSystem.DefaultSQLDataPath();
        }

        /// <summary>
        /// Return SQL Server
        /// </summary>
        public String GetDataSourceServer()
        {
            // Also passed on without refreshing the private error fields.
            return storageSystem.GetDataSourceServer();
        }

        /// <summary>
        /// This overload also passes a table type string; the overload below passes only
        /// SelectInfo.
        /// </summary>
        public bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo)
        {
            // ref lets storage write back into the caller's SelectInfo.
            bool bLoad = storageSystem.LoadRecord(TableType, ref SelectInfo);

            // Error details are copied after every call, success or failure, so the fields mirror
            // storage as of the latest record operation.
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bLoad;
        }

        public bool LoadRecord(ref DbSelectInfo SelectInfo)
        {
            bool bLoad = storageSystem.LoadRecord(ref SelectInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bLoad;
        }

        /// <summary>
        /// Insert, update and delete each come in two overloads, with and without the table type
        /// string, and all follow the call-then-copy-errors pattern.
        /// </summary>
        public bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo)
        {
            bool bInsert = storageSystem.InsertRecord(TableType, ref InsertInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bInsert;
        }

        public bool InsertRecord(ref DbInsertInfo InsertInfo)
        {
            bool bInsert = storageSystem.InsertRecord(ref InsertInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bInsert;
        }

        public bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo)
        {
            bool bUpdate = storageSystem.UpdateRecord(TableType, ref UpdateInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bUpdate;
        }

        public bool UpdateRecord(ref DbUpdateInfo UpdateInfo)
        {
            bool bUpdate = storageSystem.UpdateRecord(ref UpdateInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bUpdate;
        }

        public bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo)
        {
            bool bDelete = storageSystem.DeleteRecord(TableType, ref DeleteInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDelete;
        }

        public bool DeleteRecord(ref DbDeleteInfo DeleteInfo)
        {
            bool bDelete = storageSystem.DeleteRecord(ref DeleteInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDelete;
        }

        /// <summary>
        /// Passes DataSourceInfo by ref, so storage can write connection details back into the
        /// caller's DataSourceInfo.
        /// </summary>
        public bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bOpen = storageSystem.OpenDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bOpen;
        }

        /// <summary>
        /// DBClose and CloseDatabase below are separate storage calls with the same signature; the
        /// manager adds nothing to either.
        /// </summary>
        public bool DBClose(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bClose = storageSystem.DBClose(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bClose;
        }

        public bool SetDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bSet = storageSystem.SetDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bSet;
        }

        /// <summary>
        /// The return value is the result of the install check itself; the error fields are
        /// refreshed even when the answer is simply false.
        /// </summary>
        public bool IsSQLServerInstalled()
        {
            bool bInstalled = storageSystem.IsSQLServerInstalled();

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bInstalled;
        }

        public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bCreated = storageSystem.CreateDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bCreated;
        }

        /// <summary>
        /// The server list comes back inside DataSourceInfo rather than as a return value.
        /// </summary>
        public bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bGet = storageSystem.GetSQLServerList(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bGet;
        }

        public bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bExist = storageSystem.IsBackupDatabaseExist(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bExist;
        }

        /// <summary>
        /// Restore passes DataSourceInfo by ref; IsBackupDatabaseExist above takes the same
        /// argument type, and nothing in this method requires calling it first.
        /// </summary>
        public bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bRestore = storageSystem.RestoreDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bRestore;
        }

        public bool CloseDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bClose = storageSystem.CloseDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bClose;
        }

        /// <summary>
        /// Takes two plain database names; no DataSourceInfo is involved.
        /// </summary>
        public bool CopyDatabase(string OriginalDatabase, string NewDatabase)
        {
            bool bCopy = storageSystem.CopyDatabase(OriginalDatabase, NewDatabase);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bCopy;
        }

        /// <summary>
        /// Takes no arguments, so setup relies on whatever the storage system already holds.
        /// </summary>
        public bool SetupDatabase()
        {
            bool bSetup = storageSystem.SetupDatabase();

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bSetup;
        }

        /// <summary>
        /// ChangedOrNotExist is an out parameter, so the storage call must assign it before
        /// returning; the flag and the bool result are separate outputs.
        /// </summary>
        public bool GetDatabaseTemplateStatus(out bool ChangedOrNotExist)
        {
            bool bSetup = storageSystem.GetDatabaseTemplateStatus(out ChangedOrNotExist);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bSetup;
        }

        public bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            // Uses the same call-then-copy pattern as the other database operations.
            bool bDone = storageSystem.BackupDatabase(ref DataSourceInfo);
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// TableName selects the data; the result is written back through the ref DataTable.
        /// </summary>
        public bool ExportRecord(string TableName, ref DataTable Table)
        {
            bool bDone = storageSystem.ExportRecord(TableName, ref Table);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        public bool DetachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bDone = storageSystem.DetachDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// Deletes through storage with no check added by the manager; IsDatabaseExist below is a
        /// separate call.
        /// </summary>
        public bool DeleteDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bDone = storageSystem.DeleteDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        public bool IsDatabaseExist(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bDone = storageSystem.IsDatabaseExist(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// Read directly from storage on each access, with no error capture.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return storageSystem.ConnectionString;
            }
        }

        /// <summary>
        /// DataSourceInfo goes by ref alongside three plain strings naming the table, the column
        /// and the value; all are passed on unchanged.
        /// </summary>
        public bool IsRecordExist(ref DbDataSourceInfo DataSourceInfo, string TableName, string ColumnName, string Value)
        {
            bool bDone = storageSystem.IsRecordExist(ref DataSourceInfo, TableName, ColumnName, Value);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// Unlike most methods here, this one copies error details only when the call fails, so
        /// after a success the private fields keep values from an earlier call.
        /// </summary>
        public bool BeginTransaction()
        {
            bool bDone;

            bDone = storageSystem.BeginTransaction();

            if (bDone == false)
            {
                _LastErrorMessage = storageSystem.GetLastErrorMessage();
                _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            }

            return bDone;
        }

        /// <summary>
        /// Start SQLServer transaction
        /// </summary>
        public bool BeginTransaction(ref DbTransactionInfo TransactionInfo)
        {
            // Applies the same fail-only error copy as the parameterless overload.
            bool bDone;

            bDone = storageSystem.BeginTransaction(ref TransactionInfo);

            if (bDone == false)
            {
                _LastErrorMessage = storageSystem.GetLastErrorMessage();
                _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            }

            return bDone;
        }

        /// <summary>
        /// Start transaction
        /// </summary>
        public bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            // The DbTransactionInfoEx overloads of begin, commit, rollback and end each take the
            // info by ref, letting storage write transaction state back into it, and copy the
            // error details after every call.
            bool bDone;
            bDone = storageSystem.BeginTransaction(ref TransactionInfo);
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            return bDone;
        }

        /// <summary>
        /// Commit transaction
        /// </summary>
        public bool Commit(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bDone;
            // Commit and Rollback return the storage system's result directly; the manager does
            // not itself track whether a transaction is open.
            bDone = storageSystem.Commit(ref TransactionInfo);
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            return bDone;
        }

        /// <summary>
        /// Rollback
        /// </summary>
        public bool Rollback(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bDone;
            bDone = storageSystem.Rollback(ref TransactionInfo);
            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            return bDone;
        }

        /// <summary>
        /// Unlike the parameterless BeginTransaction, the parameterless end copies error details
        /// after every call.
        /// </summary>
        public bool EndTransaction()
        {
            bool bDone;

            bDone = storageSystem.EndTransaction();

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            return bDone;
        }

        /// <summary>
        /// Stop SQLServer transaction
        /// </summary>
        public bool EndTransaction(ref DbTransactionInfoEx TransactionInfo)
        {
            bool bDone;

            // Ends the transaction described by TransactionInfo, passing it on by ref.
            bDone = storageSystem.EndTransaction(ref TransactionInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();
            return bDone;
        }

        /// <summary>
        /// SqlStmt is passed on as given; SQLExecuteType goes with it, and the ref SQLResult lets
        /// storage write the outcome back.
        /// </summary>
        public bool ExecuteSQL(string SqlStmt, DbSQLExecuteType SQLExecuteType, ref DbSQLResult SQLResult)
        {
            bool bExecuted;

            bExecuted = storageSystem.ExecuteSQL(SqlStmt, SQLExecuteType, ref SQLResult);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bExecuted;
        }

        /// <summary>
        /// Attach passes DataSourceInfo by ref and then copies the error details, the same pattern
        /// as DetachDatabase above.
        /// </summary>
        public bool AttachDatabase(ref DbDataSourceInfo DataSourceInfo)
        {
            bool bDone;

            bDone = storageSystem.AttachDatabase(ref DataSourceInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// This overload passes only TableInfo, by ref, so storage can write back into it.
        /// </summary>
        public bool TransferRecord(ref DbTableInfo TableInfo)
        {
            bool bDone;

            bDone = storageSystem.TransferRecord(ref TableInfo);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }

        /// <summary>
        /// This overload passes a connection key and a table name; the rows travel in the ref
        /// DataTable.
        /// </summary>
        public bool TransferRecord(string ConnectionKey, string TableName, ref DataTable Table)
        {
            bool bDone;

            bDone = storageSystem.TransferRecord(ConnectionKey, TableName, ref Table);

            _LastErrorMessage = storageSystem.GetLastErrorMessage();
            _LastErrorMessageSource = storageSystem.GetLastErrorMessageSource();

            return bDone;
        }
    }
}
