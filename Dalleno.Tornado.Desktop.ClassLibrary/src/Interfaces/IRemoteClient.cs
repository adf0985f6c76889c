using System;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
    #region IRemoteClient

    /// <summary>
	/// IRemoteClient is the interface that must be implented by objects from RemoteClient.cs.
	/// </summary>
	/// <remarks>
	/// Preliminary Class Information<br></br>
	/// Object Location:<br></br>
	/// Dalleno.Tornado.ClassLibrary.Remote_HandlerClasses.<br></br>
	/// Remoting_ClientClasses.<br></br>
	/// 
	/// Object Description:<br></br>
	/// This object maintains the client side of the client/server arhitecture.  The genearl
	/// idea is that end users of the ClassLibrary will know nothing of the fact that it is
	/// running remotely or locally.  From a library developer's stand point, this means that
	/// you must always use the IRemoteClient interface.  This really isn't that difficult as this
	/// interface can call the same methods from the IRemotingInterface.<br></br>
	/// <br></br>
	/// In the local environment, the RemoteClient object simply has a set up a private 
	/// interface to the RemotingInterface object and all requests are directed through the
	/// interface.  The interface implementation for local objects is via memory mapped
	/// files.  In the remote environment, the RemoteClient object sets up an 
	/// IPC Chanel/TCPChanel allowing the IRemoteClient interface to open the connection
	/// via dotnet socket technology.<br></br>
	/// <br></br>
	/// Hopefully, I have not made this too difficult to learn to use, however, once you understand
	/// it the advantages for development just can not be denied...remote/local compatibile libraries.
	/// </remarks>
    #endregion
    public interface IRemoteClient 
	{

		/// <summary>
		/// Send a command to the server.
		/// </summary>
		/// <returns>true if successful.</returns>
		bool	SendCommand();


		/// <summary>
		/// Echo test method used to interface between the client and server.
		/// </summary>
		/// <param name="EchoValue"></param>
		/// <returns></returns>
		int		EchoTest(int EchoValue);


		#region ENUM/HASH TABLES

		/// <summary>
		/// Retrieve possible PassFail enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	PassFailValues(
			ref PassFailHashtable						PassFailHash);


		/// <summary>
		/// Retrieve possible CableMediaType enumerations from the server.
		/// </summary>
        /// <returns><b>true</b> if the method is successful, or <b>false</b> if not.</returns>
		bool	CableMediaTypeValues(
            // The external collection of CableMediaType value names, which is used for obtaining the names of the CableMediaType values.
			ref System.Collections.Hashtable					CableMediaTypeHash);


		/// <summary>
		/// Retrieve possible OriginType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	OriginTypeValues(
			ref System.Collections.Hashtable					OriginTypeHash);


		/// <summary>
		/// Retrieve possible MeasurementType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	MeasurementTypeValues(
			ref System.Collections.Hashtable					MeasurementTypeHash);


		/// <summary>
		/// Retrieve possible StandardBodies enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	StandardBodiesValues(
			ref System.Collections.Hashtable					StandardBodiesHash);


		/// <summary>
		/// Retrieve possible PhysicalLinkType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	PhysicalLinkTypeValues(
			ref System.Collections.Hashtable					PhysicalLinkTypeHash);


		/// <summary>
		/// Retrieve possible GoverningBodies enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	GoverningBodiesValues(
			ref System.Collections.Hashtable					GoverningBodiesHash);

		#endregion


		#region EQUIPMENT METHODS

		/// <summary>
		/// Unlike IRemotingInterface, these methods take no session Oid, so callers never handle
		/// the session themselves. The object is passed by ref so the call can fill or replace the
		/// caller's instance.
		/// </summary>
		bool	RetrieveEquipment(
			ref Equipment				equipment);

		#endregion


		#region PROJECT METHODS

		/// <summary>
		/// The project is passed by ref, so the caller's reference may point to a different
		/// instance after the call.
		/// </summary>
		bool	RetrieveProject(
			ref Project					project);
		
		/// <summary>
		/// WhereClause is a raw string handed to the server. The found projects are returned
		/// through the ref ArrayList, which is untyped, so callers cast each element.
		/// </summary>
		bool	RetrieveProjects(
			string						WhereClause,
			ref ArrayList				ProjectList);

		#endregion


		#region CABLE METHODS

		/// <summary>
		/// The add, update and delete methods take the cable by ref so that values set during the
		/// call reach the caller.
		/// </summary>
		bool	AddCable(
			ref Cable					cable);
		
		bool	UpdateCable(
			ref Cable					cable);

		bool	DeleteCable(
			ref Cable					cable);
		
		bool	RetrieveCable(
			ref Cable					cable);
		
		bool	RetrieveCables(
			ref ArrayList				CableList);

		/// <summary>
		/// The project is passed by value, so it only selects which cables are returned. Results
		/// come back through the ref list.
		/// </summary>
		bool	RetrieveCablesForProject(
			ref ArrayList				CableList,
			Project						project);

		/// <summary>
		/// This returns the cables that RetrieveCablesForProject leaves out for the same project.
		/// </summary>
		bool	RetrieveCablesNotInProject(
			ref ArrayList				CableList,
			Project						project);

		bool	RetrieveTwistedPairAutotestsForProject(
			ref ArrayList				TpAutotestList,
			Project						project);

		bool	RetrieveTestConfigurationsForProject(
			ref ArrayList				TestConfigurationsList,
			Project						project);

		bool	RetrieveTestConfigurations(
			ref ArrayList				TestConfigurationsList);
		
		bool	AddCableQuickPick(
			ref CableQuickPick			quickPick);

		/// <summary>
		/// This overload removes one quick pick. The overload that follows takes a Project instead.
		/// </summary>
		bool	DeleteCableQuickPick(
			ref	CableQuickPick			quickPick);

		/// <summary>
		/// This overload takes the Project by value and has no ref argument, so nothing flows back
		/// to the caller except the bool.
		/// </summary>
		bool	DeleteCableQuickPick(
			Project						project);

		#endregion


		#region TWISTED PAIR LIMITS


		bool	AddTwistedPairLimit(
			ref TwistedPairLimit		limit);

		bool	RetrieveTwistedPairLimits(
			ref ArrayList				TwistedPairLimitsList);

		bool	RetrieveTwistedPairLimit(
			ref TwistedPairLimit		limit);


		#endregion


		#region CLIENT METHODS


		bool	AddClient(
			ref Client					client);

		/// <summary>
		/// Despite the singular name, this takes a raw WhereClause and can return several clients
		/// in ClientList.
		/// </summary>
		bool	RetrieveClient(
			string						WhereClause,
			ref ArrayList				ClientList);

		/// <summary>
		/// The client is passed by value, so changes made during the call are not returned. This
		/// differs from AddClient, which takes it by ref.
		/// </summary>
		bool	DeleteClient(
			Client						client);
		
		bool	UpdateClient(
			Client						client);

		/// <summary>
		/// The project selects the client, and the result is written into the ref client.
		/// </summary>
		bool	RetrieveClientByProject(
			Project						project,
			ref Client					client);

		#endregion


		#region CERTIFICATION RESULTS METHODS

		bool	RetrieveCertificationResult(
			ref CertificationResult		certResult);


		/// <summary>
		/// Certification results are returned as an untyped ArrayList, so callers cast each element
		/// to the concrete result type.
		/// </summary>
		bool	RetrieveCertificationResultsByProject(
			ref ArrayList				CertResultList,
			Project						project);


		/// <summary>
		/// Each Retrieve…Results method takes one result object by ref and returns it filled, with
		/// one method per measurement kind.
		/// </summary>
		bool	RetrieveFOCertificationResults(
			ref FiberOpticalCertificationResult	FOCertResults);

		bool	RetrieveFOLossResults(
			ref FiberOpticalLossResult	FOLossResults);

		bool	RetrieveFOLengthResults(
			ref FiberOpticalLengthResult	FOLengthResults);

		bool	RetrieveTPCertificationResultsResults(
			ref TwistedPairCertificationResult	TpCertResults);

		bool	RetrieveNEXTResults(
			ref TwistedPairNEXTResult	NEXT);

		bool	RetrieveACRResults(
			ref TwistedPairACRResult	ACR);

		bool	RetrieveELFEXTResults(
			ref TwistedPairELFEXTResult	ELFEXT);

		bool	RetrievePSACRResults(
			ref TwistedPairPSACRResult	PSACR);

		bool	RetrievePSELFEXTResults(
			ref TwistedPairPSELFEXTResult	PSELFEXT);

		bool	RetrievePSNEXTResults(
			ref TwistedPairPSNEXTResult	PSNEXT);

		bool	RetrieveDelayResults(
			ref TwistedPairDelayResult	Delay);

		bool	RetrieveImpedanceResults(
			ref TwistedPairImpedanceResult	Impedance);

		bool	RetrieveInsertionLossResults(
			ref TwistedPairInsertionLossResult	InsertionLoss);

		bool	RetrieveLengthResults(
			ref TwistedPairLengthResult	Length);

		bool	RetrieveNoiseResults(
			ref TwistedPairNoiseResult	Noise);
		
		bool	RetrieveResistanceResults(
			ref TwistedPairResistenceResult	Resistence);

		bool	RetrieveReturnLossResults(
			ref TwistedPairReturnLossResult	ReturnLoss);

		bool	RetrieveSkewResults(
			ref TwistedPairSkewResult	Skew);

		bool	RetrieveWiremapResults(
			ref TwistedPairWiremapResult	Wiremap);



		/// <summary>
		/// Proj is passed by value and only filters the query. The summaries are appended or
		/// assigned through the ref list.
		/// </summary>
		bool	RetrieveAutoTestSummariesForProject(
			ref	ArrayList				AutoTestSummaryList,
			Project						Proj);
			
		bool	RetrieveTwistedPairProjectData(
			ref	TwistedPairProject		TpProject);



		#endregion


		#region DATABASE METHODS

		#region SERVER METHODS

		/// <summary>
		/// The members from here on mirror IRemotingInterface one to one without a session Oid, so
		/// the two interfaces must change together.
		/// </summary>
		bool RunSQLServer();


		string GetDataSourceServer();

		string DefaultSQLDataPath();

        #endregion
        #region CORE DATABASE OPERATIONS

        /// <summary>
        /// Each operation has two overloads: one takes an explicit TableType string, the other
        /// relies on what the info object itself carries.
        /// </summary>
        bool LoadRecord(
            string TableType,
            ref DbSelectInfo SelectInfo);

        bool LoadRecord(
            ref DbSelectInfo SelectInfo);

        bool InsertRecord(
            string TableType,
            ref DbInsertInfo InsertInfo);

        bool InsertRecord(
            ref DbInsertInfo InsertInfo);

        bool UpdateRecord(
            string TableType,
            ref DbUpdateInfo UpdateInfo);

        bool UpdateRecord(
            ref DbUpdateInfo UpdateInfo);

        bool DeleteRecord(
            string TableType,
            ref DbDeleteInfo DeleteInfo);

        bool DeleteRecord(
            ref DbDeleteInfo DeleteInfo);
        #endregion
        #region DATABASE OPERATIONS

        /// <summary>
        /// Every database-level call shares one DbDataSourceInfo passed by ref, so details filled
        /// in by one call can be reused by the next.
        /// </summary>
        bool OpenDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool DBClose(
            ref DbDataSourceInfo DataSourceInfo);

        bool SetDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool IsSQLServerInstalled();

        bool CreateDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool GetSQLServerList(
            ref DbDataSourceInfo DataSourceInfo);

        bool AddToLog(
            string File,
            string Class,
            string Function,
            string LogData);

        bool CloseDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool CopyDatabase(
            string OriginalDatabase,
            string NewDatabase);

        bool SetupDatabase();

        /// <summary>
        /// ChangedOrNotExist is an out parameter and is always assigned, even when the method
        /// returns false.
        /// </summary>
        bool GetDatabaseTemplateStatus(
            out bool ChangedOrNotExist);

        bool BackupDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// When a call returns false, read this property for the reason. It has only a getter.
        /// </summary>
        string LastErrorMessage
        {
            get;
        }

        string LastErrorMessageSource
        {
            get;
        }
        #endregion
        #region TRANSACTION METHODS

        /// <summary>
        /// Each BeginTransaction form has a matching end: the parameterless one pairs with
        /// EndTransaction(), and the DbTransactionInfoEx form pairs with Commit, Rollback and
        /// EndTransaction taking the same object.
        /// </summary>
        bool BeginTransaction();

        bool BeginTransaction(ref DbTransactionInfo TransactionInfo);

        bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo);

        bool Commit(ref DbTransactionInfoEx TransactionInfo);

        bool Rollback(ref DbTransactionInfoEx TransactionInfo);

        bool EndTransaction();

        bool EndTransaction(ref DbTransactionInfoEx TransactionInfo);

        #endregion
        #region OTHER METHODS

        /// <summary>
        /// SQLExecuteType chooses how SqlStmt is run, and the outcome comes back through the ref
        /// SQLResult.
        /// </summary>
        bool ExecuteSQL(
            string SqlStmt,
            DbSQLExecuteType SQLExecuteType,
            ref DbSQLResult SQLResult);

        bool IsBackupDatabaseExist(
            ref DbDataSourceInfo DataSourceInfo);

        #endregion

        #region TRANSFER METHODS

        #region EXPORT METHODS

        /// <summary>
        /// Method to get a datatable containing the contents of the table name you
        /// pass in.
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Table"></param>
        /// <returns></returns>
        bool ExportRecord(
            string TableName,
            ref System.Data.DataTable Table);

        /// <summary>
        /// This holds the SQL text of the most recent statement, which is useful next to
        /// LastErrorMessage when a call fails.
        /// </summary>
        string LastUsedSQL
        {
            get;
        }

        string ConnectionString
        {
            get;
        }

        bool RestoreDatabase(
            ref DbDataSourceInfo DataSourceInfo);


        bool DetachDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool DeleteDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool IsDatabaseExist(
            ref DbDataSourceInfo DataSourceInfo);

        /// <summary>
        /// Value is given as a string, whatever the column type, and is matched against ColumnName
        /// in TableName.
        /// </summary>
        bool IsRecordExist(
            ref DbDataSourceInfo DataSourceInfo,
            string TableName,
            string ColumnName,
            string Value);

        bool AttachDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        #endregion

        #region IMPORT METHODS

        /// <summary>
        /// This method will import the contents of a table to the
        /// then currently displayed database.
        /// </summary>
        /// <param name="TableInfo"></param>
        /// <returns></returns>
        bool TransferRecord(
            ref DbTableInfo TableInfo);

        /// <summary>
        /// ConnectionKey picks the target connection, unlike the DbTableInfo overload, which
        /// imports into the database currently displayed.
        /// </summary>
        bool TransferRecord(
            string ConnectionKey,
            string TableName,
            ref System.Data.DataTable   Table);



        #endregion

		#endregion

		#endregion
	}
}
