using System;

using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
	#region IRemotingInterface

	/// <summary>
	/// IRemotingInterface is the interface that must be implented by objects 
	/// that will be called remotely via the client-server interface.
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
	public interface IRemotingInterface
	{
		/// <summary>
		/// Send a command to the server.
		/// </summary>
		/// <returns>true if successful.</returns>
		bool	SendCommand(
			Oid							SessionOid);


		/// <summary>
		/// Echo test method used to interface between the client and server.
		/// </summary>
		/// <param name="EchoValue"></param>
		/// <returns></returns>
		int		EchoTest(
			Oid							SessionOid,
			int							EchoValue);


		#region ENUM / HASH TABLES

		/// <summary>
		/// Retrieve possible PassFail enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	PassFailValues(
			Oid							OidSessionOid,
			ref PassFailHashtable		PassFailHash);
		

		/// <summary>
		/// Retrieve possible CableMediaType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	CableMediaTypeValues(
			Oid							OidSessionOid,
			ref System.Collections.Hashtable	CableMediaTypeHash);


		/// <summary>
		/// Retrieve possible OriginType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	OriginTypeValues(
			Oid							SessionOid,
			ref System.Collections.Hashtable	OriginTypeHash);


		/// <summary>
		/// Retrieve possible MeasurementType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	MeasurementTypeValues(
			Oid							SessionOid,
			ref System.Collections.Hashtable	MeasurementTypeHash);


		/// <summary>
		/// Retrieve possible StandardBodies enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	StandardBodiesValues(
			Oid							SessionOid,
			ref System.Collections.Hashtable	StandardBodiesHash);


		/// <summary>
		/// Retrieve possible PhysicalLinkType enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	PhysicalLinkTypeValues(
			Oid							SessionOid,
			ref System.Collections.Hashtable	PhysicalLinkTypeHash);

	
		/// <summary>
		/// Retrieve possible GoverningBodies enumerations from the server.
		/// </summary>
		/// <returns></returns>
		bool	GoverningBodiesValues(
			Oid							SessionOid,
			ref System.Collections.Hashtable	GoverningBodiesHash);
		#endregion


		#region EQUIPMENT METHODS

		/// <summary>
		/// Every data method here takes the session Oid first. IRemoteClient offers the same calls
		/// without it and supplies the session itself.
		/// </summary>
		bool	RetrieveEquipment(
			Oid									OidSessionOid,
			ref Equipment						equipment);

		#endregion


		#region PROJECT METHODS

		/// <summary>
		/// The ref arguments let results cross the client/server boundary back into the caller's
		/// variable.
		/// </summary>
		bool	RetrieveProject(
			Oid									OidSessionOid,
			ref Project							project);
		
		/// <summary>
		/// WhereClause is passed through as raw text. The matching projects fill the ref ArrayList.
		/// </summary>
		bool	RetrieveProjects(
			Oid									OidSessionOid,
			string								WhereClause,
			ref System.Collections.ArrayList	ProjectList);

		#endregion


		#region CABLE METHODS

		/// <summary>
		/// The cable is passed by ref so that values assigned by the server reach the caller.
		/// </summary>
		bool	AddCable(
			Oid									OidSessionOid,
			ref Cable							cable);
		
		bool	UpdateCable(
			Oid									OidSessionOid,
			ref Cable							cable);

		bool	DeleteCable(
			Oid									OidSessionOid,
			ref Cable							cable);
		
		bool	RetrieveCable(
			Oid									OidSessionOid,
			ref Cable							cable);
		
		bool	RetrieveCables(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	CableList);

		bool	RetrieveCablesForProject(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	CableList,
			Project								project);

		bool	RetrieveCablesNotInProject(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	CableList,
			Project								project);	

		bool	RetrieveTwistedPairAutotestsForProject(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	TpAutotestList,
			Project								project);

		bool	RetrieveTestConfigurationsForProject(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	TestConfigurationList,
			Project								project);
			
		bool	RetrieveTestConfigurations(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	TestConfigurationList);

		bool	AddCableQuickPick(
			Oid									OidSessionOid,
			ref CableQuickPick					quickPick);
		
		bool	DeleteCableQuickPick(
			Oid									OidSessionOid,
			ref	CableQuickPick					quickPick);

		/// <summary>
		/// This overload removes quick picks by Project. No ref argument is involved, so only the
		/// bool comes back.
		/// </summary>
		bool	DeleteCableQuickPick(
			Oid									OidSessionOid,
			Project								project);


		#endregion


		#region TWISTED PAIR LIMITS METHODS

		bool	AddTwistedPairLimit(
			Oid									OidSessionOid,
			ref TwistedPairLimit				limit);

		bool	RetrieveTwistedPairLimits(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	TwistedPairLimitsList);

		bool	RetrieveTwistedPairLimit(
			Oid									OidSessionOid,
			ref TwistedPairLimit				limit);


		#endregion


		#region CLIENT METHODS

		bool	AddClient(
			Oid									OidSessionOid,
			ref Client							client);

		/// <summary>
		/// This can return several clients for one WhereClause, all placed in ClientList.
		/// </summary>
		bool	RetrieveClient(
			Oid									OidSessionOid,
			string								WhereClause,
			ref System.Collections.ArrayList	ClientList);

		/// <summary>
		/// The client is passed by value, so changes on the server side are not copied back.
		/// </summary>
		bool	DeleteClient(
			Oid									OidSessionOid,
			Client								client);
		
		bool	UpdateClient(
			Oid									OidSessionOid,
			Client								client);

		bool	RetrieveClientByProject(
			Oid									OidSessionOid,
			Project								project,
			ref Client							client);

		#endregion


		#region CERTIFICATION RESULTS METHODS

		/// <summary>
		/// Each Retrieve…Results method fills a single result object through ref, with one method
		/// per measurement kind.
		/// </summary>
		bool	RetrieveCertificationResult(
			Oid									OidSessionOid,
			ref CertificationResult				certResult);


		bool	RetrieveCertificationResultsByProject(
			Oid									OidSessionOid,
			ref System.Collections.ArrayList	CertResultList,
			Project								project);


		
		bool	RetrieveFOCertificationResults(
			Oid									OidSessionOid,
			ref FiberOpticalCertificationResult	FOCertResults);

		bool	RetrieveFOLossResults(
			Oid									OidSessionOid,
			ref FiberOpticalLossResult			FOLossResults);

		bool	RetrieveFOLengthResults(
			Oid									OidSessionOid,
			ref FiberOpticalLengthResult		FOLengthResults);


		bool	RetrieveTPCertificationResultsResults(
			Oid									OidSessionOid,
			ref TwistedPairCertificationResult	TpCertResults);

		bool	RetrieveNEXTResults(
			Oid									OidSessionOid,
			ref TwistedPairNEXTResult			NEXT);

		bool	RetrieveACRResults(
			Oid									OidSessionOid,
			ref TwistedPairACRResult			ACR);

		bool	RetrieveELFEXTResults(
			Oid									OidSessionOid,
			ref TwistedPairELFEXTResult			ELFEXT);

		bool	RetrievePSACRResults(
			Oid									OidSessionOid,
			ref TwistedPairPSACRResult			PSACR);

		bool	RetrievePSELFEXTResults(
			Oid									OidSessionOid,
			ref TwistedPairPSELFEXTResult		PSELFEXT);

		bool	RetrievePSNEXTResults(
			Oid									OidSessionOid,
			ref TwistedPairPSNEXTResult			PSNEXT);

		bool	RetrieveDelayResults(
			Oid									OidSessionOid,
			ref TwistedPairDelayResult			Delay);

		bool	RetrieveImpedanceResults(
			Oid									OidSessionOid,
			ref TwistedPairImpedanceResult		Impedance);

		bool	RetrieveInsertionLossResults(
			Oid									OidSessionOid,
			ref TwistedPairInsertionLossResult	InsertionLoss);

		bool	RetrieveLengthResults(
			Oid									OidSessionOid,
			ref TwistedPairLengthResult			Length);

		bool	RetrieveNoiseResults(
			Oid									OidSessionOid,
			ref TwistedPairNoiseResult			Noise);
		
		bool	RetrieveResistanceResults(
			Oid									OidSessionOid,
			ref TwistedPairResistenceResult		Resistence);

		bool	RetrieveReturnLossResults(
			Oid									OidSessionOid,
			ref TwistedPairReturnLossResult		ReturnLoss);

		bool	RetrieveSkewResults(
			Oid									OidSessionOid,
			ref TwistedPairSkewResult			Skew);

		bool	RetrieveWiremapResults(
			Oid									OidSessionOid,
			ref TwistedPairWiremapResult		Wiremap);

		/// <summary>
		/// The session parameter is named SessionOid here, while most methods in this region call
		/// it OidSessionOid. The role is the same.
		/// </summary>
		bool	RetrieveAutoTestSummariesForProject(
			Oid									SessionOid,
			ref System.Collections.ArrayList	AutoTestSummaryList,
			Project								Proj);
			
		bool	RetrieveTwistedPairProjectData(
			Oid									SessionOid,
			ref TwistedPairProject				TpProject);

		#endregion


		/// <summary>
		/// This has a getter only and holds the message of the last failure. Read it after a method
		/// returns false.
		/// </summary>
		string		LastErrorMessage
		{
			get;
		}

		string		LastErrorMessageSource
		{
			get;
		}
		/// <summary>
		/// This holds the SQL text last run, which is exposed for diagnosing failures.
		/// </summary>
		string		LastUsedSQL
		{
			get;
		}

		/// <summary>
		/// The database members from here on take no session Oid, unlike the data methods above.
		/// </summary>
		bool RunSQLServer();


		string GetDataSourceServer();

		string DefaultSQLDataPath();

        /// <summary>
        /// The overload pairs match IRemoteClient: one form with an explicit TableType string and
        /// one without.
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

        bool IsBackupDatabaseExist(
            ref DbDataSourceInfo DataSourceInfo);
        bool RestoreDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool IsSQLServerInstalled();

        bool OpenDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool DBClose(
            ref DbDataSourceInfo DataSourceInfo);

        bool SetDatabase(
            ref DbDataSourceInfo DataSourceInfo);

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
        /// ChangedOrNotExist is an out parameter and is assigned on every path that returns.
        /// </summary>
        bool GetDatabaseTemplateStatus(
            out bool ChangedOrNotExist);

        bool BackupDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool ExportRecord(
            string TableName,
            ref System.Data.DataTable   Table);

        bool DetachDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool DeleteDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool IsDatabaseExist(
            ref DbDataSourceInfo DataSourceInfo);

        bool IsRecordExist(
            ref DbDataSourceInfo DataSourceInfo,
            string TableName,
            string ColumnName,
            string Value);

        /// <summary>
        /// The parameterless BeginTransaction pairs with the parameterless EndTransaction. The
        /// DbTransactionInfoEx forms pair with Commit, Rollback and EndTransaction taking the same
        /// object.
        /// </summary>
        bool BeginTransaction();

        bool BeginTransaction(ref DbTransactionInfo TransactionInfo);

        bool EndTransaction();

        bool BeginTransaction(ref DbTransactionInfoEx TransactionInfo);

        bool Commit(ref DbTransactionInfoEx TransactionInfo);

        bool Rollback(ref DbTransactionInfoEx TransactionInfo);

        bool EndTransaction(ref DbTransactionInfoEx TransactionInfo);

        bool ExecuteSQL(
            string SqlStmt,
            DbSQLExecuteType SQLExecuteType,
            ref DbSQLResult SQLResult);


        bool AttachDatabase(
            ref DbDataSourceInfo DataSourceInfo);

        bool TransferRecord(
            ref DbTableInfo TableInfo);

        /// <summary>
        /// ConnectionKey chooses the target connection for the import.
        /// </summary>
        bool TransferRecord(
            string ConnectionKey,
            string TableName,
            ref System.Data.DataTable   Table);


        string ConnectionString
        {
           get;
        }

        /// <summary>
        /// This matches the MarshalByRefObject member, which controls how long a remoted instance
        /// stays alive.
        /// </summary>
        object InitializeLifetimeService();
	}
}
