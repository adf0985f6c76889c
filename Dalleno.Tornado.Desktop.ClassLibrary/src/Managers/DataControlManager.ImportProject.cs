/*
 * Imports a cabling project and its certification results from a media folder into the application
 * database, moves a project and its results to a target data source, animates a progress bar, and
 * builds single-row inserts for cable, manufacturer, test configuration and autotest tables.
 * ImportProjectAndCertificationDataFromMedia reads the project .meg file and makes sure the
 * project row exists in one transaction. It then hands the Result folder to
 * RecursiveImportCertificationData, which walks the tree and stores each result file in its own
 * transaction. All database work goes through managerApplicationManager. DataSourceInfoTarget and
 * ProgressBar must be set before the methods that read those fields.
 */
using System;
using System.IO;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	////////////////////////////////////////////////////////
    //
    // Summary description for DataControlManager
    //
    // Purpose:     To encapsulate all data access functions for importing
	// and transferring project data stored in *.mdb database to project
	// related folder structures.
    //
    ////////////////////////////////////////////////////////
	public partial class DataControlManager
	{
		#region Private Methods

		/// <summary>
		/// Walks one directory of a project's Result tree and then recurses into each subdirectory.
		/// Sweep files are copied to disk, and every other .meg file is parsed and written to the
		/// database as an end point, a certification result and its measurement rows. A missing
		/// directory counts as success. A failure to open a transaction stops the walk at this
		/// level with false. An exception stops the remaining files and subdirectories of this call
		/// only, and the parent call carries on with its siblings. OldProjectPath and
		/// NewProjectPath are passed down unchanged.
		/// </summary>
		private bool RecursiveImportCertificationData(ref Project TheProject, ref string NewProjectPathBase, ref string EndPointTreeKey, ref string OldProjectPath, ref string NewProjectPath, string Path)
		{
			// Declared once for the whole directory and refilled by ReadCableMediaType for each
			// file that is not a sweep file.
			int CableMediaType = 0;
			bool IsSuccess = true;
			// Filled by IsCertificationResultExist for the duplicate check, then replaced by
			// InsertEndPointData with the key the certification result row is linked to.
			string DependencyKey = string.Empty;

			try
			{
                if (!Directory.Exists(Path))
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "RecursiveImportCertificationData", "Path: " + Path + " doesn't exist.");

                    // A missing directory is only logged, so a project on media with no Result
                    // folder still imports.
                    return true;
                }

                // Copy all *.meg files into the related directory ******************************************
				string FileToProcess;
				string DestinationFilePath;
				// Only files directly in this directory are listed; subdirectories are handled by
				// the recursive calls at the end.
				string[] FileList = Directory.GetFiles(Path, "*.meg");
				// Substring(10) drops the first ten characters of the source path, and the
				// remaining text is appended to NewProjectPathBase to form the destination
				// directory for sweep files.
				string NewDirectory = NewProjectPathBase + Path.Substring(10);
				
				// Make sure the sweep directory is created
				if ((NewDirectory.IndexOf("Sweep") >= 0) || (NewDirectory.IndexOf("SWEEP") >= 0))
				{
					// A directory whose mapped path contains "Sweep" or "SWEEP" is created before
					// any copy, because File.Copy does not create missing directories. The test is
					// case-sensitive, so "sweep" in lower case does not match.
					if (!Directory.Exists(NewDirectory)) Directory.CreateDirectory(NewDirectory);
				}
				// With no .meg files the loop is skipped and only subdirectories are processed.
				if (FileList.Length > 0)
				{
					for (int ii = 0; ii < FileList.Length; ii++)
					{
						FileToProcess = FileList[ii];
						// The test runs on the full path, so every .meg file inside a sweep
						// directory is copied as it is and never parsed.
						if ((FileToProcess.IndexOf("Sweep") >= 0) || (FileToProcess.IndexOf("SWEEP") >= 0))
						{
							// Uses the same ten-character trim as NewDirectory, so a sweep file
							// lands in the directory created above.
							string SweepFileName = FileToProcess.Substring(10);
							DestinationFilePath = NewProjectPathBase + SweepFileName;
							// Overwrite is true, so importing the same media again replaces
							// earlier copies instead of throwing.
							File.Copy(FileToProcess, DestinationFilePath, true);
						}
						else
						{
							// Start process for each *.meg file ****************************************
							CertificationResult CertificationResult = new CertificationResult();
							// A fresh set of result objects is made for every file, so values
							// parsed from one file cannot carry over into the next.
							TwistedPairCertificationResult TwistedPairCertificationResult = new TwistedPairCertificationResult();
							TwistedPairFullSweepResult TwistedPairFullSweepResult = new TwistedPairFullSweepResult();
							TwistedPairACRResult TwistedPairACRResult = new TwistedPairACRResult();
							TwistedPairNEXTResult TwistedPairNEXTResult = new TwistedPairNEXTResult();
							TwistedPairPSACRResult TwistedPairPSACRResult = new TwistedPairPSACRResult();
							TwistedPairPSELFEXTResult TwistedPairPSELFEXTResult = new TwistedPairPSELFEXTResult();
							TwistedPairPSNEXTResult TwistedPairPSNEXTResult = new TwistedPairPSNEXTResult();
							TwistedPairELFEXTResult TwistedPairELFEXTResult = new TwistedPairELFEXTResult();
							TwistedPairDelayResult TwistedPairDelayResult = new TwistedPairDelayResult();
							TwistedPairImpedanceResult TwistedPairImpedanceResult = new TwistedPairImpedanceResult();
							TwistedPairInsertionLossResult TwistedPairInsertionLossResult = new TwistedPairInsertionLossResult();
							TwistedPairLengthResult TwistedPairLengthResult = new TwistedPairLengthResult();
							TwistedPairNoiseResult TwistedPairNoiseResult = new TwistedPairNoiseResult();
							TwistedPairResistenceResult TwistedPairResistenceResult = new TwistedPairResistenceResult();
							TwistedPairReturnLossResult TwistedPairReturnLossResult = new TwistedPairReturnLossResult();
							TwistedPairSkewResult TwistedPairSkewResult = new TwistedPairSkewResult();
							TwistedPairWiremapResult TwistedPairWiremapResult = new TwistedPairWiremapResult();
							FiberOpticalCertificationResult FiberOpticalCertificationResult = new FiberOpticalCertificationResult();
							FiberOpticalLossResult FiberOpticalLossResult = new FiberOpticalLossResult();
							FiberOpticalLengthResult FiberOpticalLengthResult = new FiberOpticalLengthResult();
							
							// The media type read from the file header decides which ReadFile
							// overload and which insert routine run. Values other than Copper,
							// Shielded, Fiber or Multimode skip the file entirely.
							CertificationResult.ReadCableMediaType(ref FileToProcess, ref CableMediaType);

							if ((CableMediaType == (int)CableMediaTypeEnum.Copper) || (CableMediaType == (int)CableMediaTypeEnum.Shielded))
							{
								// Parses the file into the shared CertificationResult and all
								// seventeen twisted-pair result objects that InsertTwistedPairData
								// writes later.
								CertificationResult.ReadFile(ref FileToProcess,
									ref TwistedPairCertificationResult, ref TwistedPairFullSweepResult,
									ref TwistedPairACRResult, ref TwistedPairNEXTResult, ref TwistedPairPSACRResult,
									ref TwistedPairPSELFEXTResult, ref TwistedPairPSNEXTResult, ref TwistedPairELFEXTResult,
									ref TwistedPairDelayResult, ref TwistedPairImpedanceResult, ref TwistedPairInsertionLossResult,
									ref TwistedPairLengthResult, ref TwistedPairNoiseResult, ref TwistedPairResistenceResult,
									ref TwistedPairReturnLossResult, ref TwistedPairSkewResult, ref TwistedPairWiremapResult
									);
								
                                // Check whether the certification result already exists
                                bool IsExist = IsCertificationResultExist(ref CertificationResult, out DependencyKey);
                                // Inserts unless the result already exists for this same project.
                                // A result that is missing, or that was found under a different
                                // project key, is imported again.
                                if ((IsExist == false) || (TheProject.ProjectKey.OidToShortString() != DependencyKey))
                                {
                                    // Begin Transaction
                                    DbTransactionInfoEx trxInfo = new DbTransactionInfoEx();
                                    // Each result file gets its own ReadCommitted transaction on
                                    // the main connection. A failure rolls back only that file,
                                    // and files already committed stay in place.
                                    trxInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
                                    trxInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                                    // If the first BeginTransaction fails, EndTransaction clears
                                    // the pending state and the start is tried once more. A second
                                    // failure is shown to the user and returns false.
                                    IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                                    if (!IsSuccess)
                                    {
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                        IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                                        if (!IsSuccess)
                                        {
                                            MessageBox.Show(managerApplicationManager.LastErrorMessage);
                                            return (false);
                                        }
                                    }

                                    // Creates the end point under EndPointTreeKey, which is the
                                    // project's dependency key. The key returned through
                                    // DependencyKey becomes the parent of the certification result
                                    // row.
                                    IsSuccess = InsertEndPointData(CertificationResult.ProjectKey.OidToShortString(), CertificationResult.CircuitId, EndPointTreeKey, out DependencyKey);

                                    // Logs the outcome together with the last error and the SQL
                                    // that ran, so a failed insert can be traced.
                                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "RecursiveImportCertificationData", "After InsertEndPointData Implemented",
                                        "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL",
                                        managerApplicationManager.LastUsedSQL);

                                    if (IsSuccess)
                                    {
                                        string EquipmentKey;
                                        // The equipment key is obtained before the certification
                                        // result is inserted, because the result row carries it as
                                        // EquipmentKey.
                                        ProcessEquipmentData(out EquipmentKey);

                                        CertificationResult.EquipmentKey = new Oid(EquipmentKey);

                                        IsSuccess = InsertCertificationResultData(ref CertificationResult, DependencyKey);
                                    }

                                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "RecursiveImportCertificationData", "After InsertCertificationResultData Implemented",
                                        "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                                    // Measurement rows are written only after their parent result
                                    // row was inserted.
                                    if (IsSuccess)
                                    {
                                        IsSuccess = InsertTwistedPairData(ref TheProject,
                                            ref TwistedPairCertificationResult, ref TwistedPairFullSweepResult,
                                            ref TwistedPairACRResult, ref TwistedPairNEXTResult,
                                            ref TwistedPairPSACRResult, ref TwistedPairPSELFEXTResult, ref TwistedPairPSNEXTResult,
                                            ref TwistedPairELFEXTResult, ref TwistedPairDelayResult, ref TwistedPairImpedanceResult,
                                            ref TwistedPairInsertionLossResult, ref TwistedPairLengthResult, ref TwistedPairNoiseResult,
                                            ref TwistedPairResistenceResult, ref TwistedPairReturnLossResult, ref TwistedPairSkewResult,
                                            ref TwistedPairWiremapResult);
                                    }

                                    // Commit or rollback is followed by EndTransaction on both
                                    // paths, so the next file can start a new transaction.
                                    if (IsSuccess)
                                    {
                                        managerApplicationManager.Commit(ref trxInfo);
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                    }
                                    else
                                    {
                                        managerApplicationManager.Rollback(ref trxInfo);
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                    }
                                } // Check whether the certification result already exists
							}
							else if ((CableMediaType == (int)CableMediaTypeEnum.Fiber) || (CableMediaType == (int)CableMediaTypeEnum.Multimode))
							{
								// The fiber overload fills only the certification, loss and length
								// objects. The twisted-pair objects made above stay unused for
								// this file.
								CertificationResult.ReadFile(ref FileToProcess, 
									ref FiberOpticalCertificationResult, ref FiberOpticalLossResult, ref FiberOpticalLengthResult);

								// Check whether the certification result already exists
                                bool IsExist = IsCertificationResultExist(ref CertificationResult, out DependencyKey);
                                // Uses the same duplicate rule as the twisted-pair branch: skip
                                // only when the result exists under this project's key.
                                if ((IsExist == false) || (TheProject.ProjectKey.OidToShortString() != DependencyKey))
                                {
                                    // Begin Transaction
                                    DbTransactionInfoEx trxInfo = new DbTransactionInfoEx();
                                    trxInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
                                    trxInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

                                    // Uses the same begin, retry-once and give-up sequence as the
                                    // twisted-pair branch.
                                    IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                                    if (!IsSuccess)
                                    {
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                        IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                                        if (!IsSuccess)
                                        {
                                            MessageBox.Show(managerApplicationManager.LastErrorMessage);
                                            return (false);
                                        }
                                    }

                                    // Uses the same end point, equipment and result sequence as
                                    // the twisted-pair branch; only the measurement insert below
                                    // differs.
                                    IsSuccess = InsertEndPointData(CertificationResult.ProjectKey.OidToShortString(), CertificationResult.CircuitId, EndPointTreeKey, out DependencyKey);

                                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "RecursiveImportCertificationData", "After InsertEndPointData Implemented",
                                        "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL",
                                        managerApplicationManager.LastUsedSQL);

                                    if (IsSuccess)
                                    {
                                        string EquipmentKey;
                                        ProcessEquipmentData(out EquipmentKey);

                                        CertificationResult.EquipmentKey = new Oid(EquipmentKey);

                                        IsSuccess = InsertCertificationResultData(ref CertificationResult, DependencyKey);
                                    }

                                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "RecursiveImportCertificationData", "After InsertCertificationResultData Implemented",
                                        "IsSuccess", IsSuccess.ToString(), "LastErrorMessage", managerApplicationManager.LastErrorMessage, "SQL", managerApplicationManager.LastUsedSQL);

                                    if (IsSuccess)
                                    {
                                        // Writes the fiber loss and length rows inside the same
                                        // transaction as their parent result.
                                        IsSuccess = InsertFiberOpticalData(ref FiberOpticalCertificationResult,
                                            ref FiberOpticalLossResult, ref FiberOpticalLengthResult);
                                    }

                                    if (IsSuccess)
                                    {
                                        managerApplicationManager.Commit(ref trxInfo);
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                    }
                                    else
                                    {
                                        managerApplicationManager.Rollback(ref trxInfo);
                                        managerApplicationManager.EndTransaction(ref trxInfo);
                                    }
                                } // Check whether the certification result already exists
							}
						}
					}
				}

				// Find all sub directories 
				string[] DirectoryList = Directory.GetDirectories(Path);
				// Subdirectories are visited depth-first after all files in this directory are
				// done.
				if (DirectoryList.Length > 0)
				{
					for (int ii = 0; ii < DirectoryList.Length; ii++)
					{
						string DirectoryToProcess = DirectoryList[ii];
						// The result of each recursive call replaces IsSuccess.
						IsSuccess = RecursiveImportCertificationData(ref TheProject, ref NewProjectPathBase, ref EndPointTreeKey, ref OldProjectPath, ref NewProjectPath, DirectoryToProcess);
					}
				}
			}
			catch (System.Exception ex)
			{
				// The message is stored both locally and on the application manager, so callers of
				// either can read why the import stopped.
				_LastErrorMessage = ex.Message;
				managerApplicationManager.LastErrorMessage = ex.Message;
				IsSuccess = false;
			}

			return (IsSuccess);
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Imports one project from removable media. The project folder is
		/// Drive\ProjectKey-ProjectName, and its project file is TP\ProjectKey-ProjectName.meg
		/// inside that folder. For example, Drive "E:", key "P1" and name "Office" give
		/// E:\P1-Office and E:\P1-Office\TP\P1-Office.meg. The project row is committed first in
		/// its own transaction, and the Result tree is imported afterwards. Because of this order,
		/// a failed result import leaves the project row in place.
		/// </summary>
		public bool ImportProjectAndCertificationDataFromMedia( string Drive, string ProjectKey, string ProjectName, int ProjectLocationEnums)
		{
			new Dalleno.Tornado.Common.KeyGenerator.Oid();

			string ImportProjectPathBase = string.Empty;
            string ExportProjectPathBase = string.Empty;
            string ExportProjectRelativePathBase = string.Empty;

			// Check whether it is project directory
			ImportProjectPathBase = Drive + "\\" + ProjectKey + "-" + ProjectName;
			// A missing project folder returns false silently. A missing project file, by
			// contrast, shows a message first.
			if (!Directory.Exists(ImportProjectPathBase)) return false;

			// Get project folder created
			ExportProjectPathBase = managerApplicationManager.DataSourceInfo.DatabasePath + "\\Project";
			// Makes sure the Project folder exists under the database path, because sweep files
			// are copied below it.
			if (!Directory.Exists(ExportProjectPathBase)) Directory.CreateDirectory(ExportProjectPathBase);

			ExportProjectRelativePathBase = ExportProjectPathBase + "\\" + ProjectKey + "-" + ProjectName;

			// The project description is read from the TP subfolder, not from the Result tree.
			string ProjectFilePath = ImportProjectPathBase + "\\TP\\" + ProjectKey + "-" + ProjectName + ".meg";
			if (!File.Exists(ProjectFilePath))
			{
				MessageBox.Show("Project file: " + ProjectFilePath + " does not exist.");
				return (false);
			}

			////	Retrieve project data from file
			//// 1. Read *.meg file and retrieve project information
			Project TheProject = new Project();
            TwistedPairProject TwistedPairProject = new TwistedPairProject();

			// Fills both the general project and its twisted-pair settings, and InsertProjectData
			// needs both.
			TheProject.ReadFile(ref ProjectFilePath, ref TwistedPairProject);

            // Begin Transaction
            DbTransactionInfoEx trxInfo = new DbTransactionInfoEx();
            // The project step uses a ReadCommitted transaction on the main connection and the
            // same begin, retry-once and give-up sequence used elsewhere in this class.
            trxInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
            trxInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;

            bool IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
            if (!IsSuccess)
			{
                managerApplicationManager.EndTransaction(ref trxInfo);
                IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                if (!IsSuccess)
				{
					MessageBox.Show( managerApplicationManager.LastErrorMessage);
					return (false);
				}
			}

			//	2. Read database to check whether the project exists, inset it into the database if it is not exist
            string DependencyKey;
            // When the project already exists, DependencyKey comes from the existing row.
            // Otherwise it comes from InsertProjectData. Either way it becomes the EndPointTreeKey
            // for every result.
            IsSuccess = IsProjectExist(ref TheProject, out DependencyKey);
            if (!IsSuccess)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("OperationControlManager.cs", "GetSpecifiedProject", "The project doesn't exist. Start to insert the project");
                IsSuccess = InsertProjectData(ref TheProject, ref TwistedPairProject, out DependencyKey);
            }

            // The project transaction is closed here, before the result walk, so each result file
            // can open its own transaction.
            if (IsSuccess)
            {
                managerApplicationManager.Commit(ref trxInfo);
                managerApplicationManager.EndTransaction(ref trxInfo);
            }
            else
            {
                managerApplicationManager.Rollback(ref trxInfo);
                managerApplicationManager.EndTransaction(ref trxInfo);
            }

            //	Retrieve project data from *.pjd folder
			if (IsSuccess)
			{
				// 3. Search through the entire *.pjd folder to find meg file referring to certification result

				// Call sub routine to retrieve project related *.meg files
				string ImportProjectResultDirectory = ImportProjectPathBase + "\\Result";
				// ExportProjectResultDirectory is only passed along as NewProjectPath; the
				// destination of copied files comes from ExportProjectPathBase.
				string ExportProjectResultDirectory = ExportProjectRelativePathBase + "\\Result";

                // Both the old path and the starting Path are the media Result folder, and the
                // walk starts there.
                IsSuccess = RecursiveImportCertificationData(ref TheProject, ref ExportProjectPathBase, ref DependencyKey, ref ImportProjectResultDirectory, ref ExportProjectResultDirectory, ImportProjectResultDirectory);
			}

			return (IsSuccess);
		}

        /// <summary>
        /// Copies a project and its certification results into the target data source inside one
        /// ReadCommitted transaction on the target connection key. Then it copies the project
        /// directory. Either database step failing rolls back and returns false, so the target gets
        /// both sets of rows or neither.
        /// </summary>
        public bool TransportProjectAndResultData(ref DbProjectInfo ProjectInfo)
		{
			this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectAndResultData()", "Beginning of the function.");

            // Begin Transaction
            DbTransactionInfoEx trxInfo = new DbTransactionInfoEx();
            trxInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
            // Uses the target's connection key, so DataSourceInfoTarget must be set before this
            // call.
            trxInfo.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;

            bool IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
            if (!IsSuccess)
            {
                managerApplicationManager.EndTransaction(ref trxInfo);
                IsSuccess = managerApplicationManager.BeginTransaction(ref trxInfo);
                if (!IsSuccess)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return (false);
                }
            }

			this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectAndResultData()", "Beginning of the function.");
			// Project rows go first, because the result rows refer to the project.
			IsSuccess = TransportProjectData(ProjectInfo.ProjectKey);
			this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectAndResultData()", "After TransportProjectData() is called", 
				"IsSuccess", IsSuccess.ToString(), "LastUsedSQL", this.managerApplicationManager.LastUsedSQL);
			if (!IsSuccess) 
            {
                managerApplicationManager.Rollback(ref trxInfo);
                managerApplicationManager.EndTransaction(ref trxInfo);
                return false;
			}

			IsSuccess = TransportCertificationResultData(ref ProjectInfo);
			this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectAndResultData()", "After TransportCertificationResultData() is called", 
				"IsSuccess", IsSuccess.ToString(), "LastUsedSQL", this.managerApplicationManager.LastUsedSQL);
			if (!IsSuccess) 
            {
                managerApplicationManager.Rollback(ref trxInfo);
                managerApplicationManager.EndTransaction(ref trxInfo);
                return false;
			}

			// The return value of the directory copy is not checked, and the transaction is
			// committed afterwards regardless.
			CopyAllDataUnderProjectDirectory(ref ProjectInfo);
			this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "TransportProjectAndResultData()", "After CopyAllDataUnderProjectDirectory() is called", 
				"IsSuccess", IsSuccess.ToString(), "LastUsedSQL", this.managerApplicationManager.LastUsedSQL);

            managerApplicationManager.Commit(ref trxInfo);
            managerApplicationManager.EndTransaction(ref trxInfo);

            // At this point IsSuccess holds the result of TransportCertificationResultData, which
            // is always true here.
            return (IsSuccess);
		}

		#region Progress bar code
		/// <summary>
		/// Steps the bar by its current Step, pausing one millisecond between steps, until Value
		/// reaches 10. It runs on the calling thread and blocks it until the loop ends. ProgressBar
		/// must be set first.
		/// </summary>
		private void StartProgress()
		{
            while (true)
            {
                if (_ProgressBar.Value >= 10) break;
                Thread.Sleep(1);
                _ProgressBar.PerformStep();
            }
        }
		/// <summary>
		/// Raises Step to 15 to finish quickly, then steps until Value reaches PROGRESSMAX.
		/// Starting at 10, the values go 25, 40, 55 and so on. At the end it sets Step back to 1
		/// and Value back to 0, so the next StartProgress starts from empty.
		/// </summary>
		private void EndProgress()
		{
			this._ProgressBar.Step = 15;
            while (true)
            {
                if (_ProgressBar.Value >= PROGRESSMAX)
                {
                    _ProgressBar.Step = 1;
                    _ProgressBar.Value = 0;
                    break;
                }
                Thread.Sleep(1);
                _ProgressBar.PerformStep();
            }
        }
		#endregion

		#region Data page utility functions

		/// <summary>
		/// Builds a select request bound to the target connection when a target is set. Otherwise
		/// the connection key keeps its default value.
		/// </summary>
		private DbSelectInfo CreateSelectInfo()
		{
			DbSelectInfo SelectInfo = new DbSelectInfo();
			if (_DataSourceInfoTarget != null)
			{
				SelectInfo.ConnectionKey = _DataSourceInfoTarget.ConnectionKey;
			}
			return SelectInfo;
		}

		#endregion

		#region Get/Set methods

		/// <summary>
		/// Write-only. The progress methods use this bar, so it must be assigned before they run.
		/// </summary>
		public System.Windows.Forms.ProgressBar ProgressBar
		{
			set{ _ProgressBar = value; }
		}
		
		/// <summary>
		/// Supplies the connection key used by TransportProjectAndResultData and CreateSelectInfo.
		/// </summary>
		public DbDataSourceInfo DataSourceInfoTarget
		{
			get{ return (_DataSourceInfoTarget); }
			set{ _DataSourceInfoTarget = value; }
		}
		public DbDataSourceInfo DataSourceInfoSource
		{
			get{ return (_DataSourceInfoSource); }

			set{ _DataSourceInfoSource = value; }
		}
		
		/// <summary>
		/// Write-only; stores the label in _lblDetail.
		/// </summary>
		public Label DetailLable
		{
			set{ _lblDetail = value; }
		}
		
		/// <summary>
		/// Write-only; stores the value in _DBProjectToLoad.
		/// </summary>
		public ListAllOr ProjectToLoad
		{
			set{ _DBProjectToLoad = value; }
		}

		#endregion
		
		public bool InsertCableData(ref MemoryStream Stream)
		{
			bool IsSuccess = true;

			return (IsSuccess);
		}

		/// <summary>
		/// Builds one TwistedPairCable insert from a newly constructed cable object. Keys are
		/// written as quoted short Oid strings, and numbers are written through ToString. Returns
		/// the result of InsertRecord.
		/// </summary>
		public bool InsertTwistedPairCableData(ref MemoryStream Stream)
		{
			bool IsSuccess;
            TwistedPairCable TheTwistedPairCable = new TwistedPairCable();
            DbInsertInfo InsertInfo = new DbInsertInfo();

            InsertInfo.InsertTable = "TwistedPairCable";
            // Key columns are wrapped in single quotes, because InsertInfo takes literal SQL
            // values.
            InsertInfo.AddColumnValue("TwistedPairCableKey", "'" + TheTwistedPairCable.TwistedPairCableKey.OidToShortString() + "'", ColumnType.key_t);
            InsertInfo.AddColumnValue("TwistedPairCableManufacturerKey", "'" + TheTwistedPairCable.TwistedPairCableManufacturerKey.OidToShortString() + "'", ColumnType.key_t);
            InsertInfo.AddColumnValue("NVPValue", TheTwistedPairCable.NVPValue.ToString(), ColumnType.numeric_t);
            InsertInfo.AddColumnValue("Impedance", TheTwistedPairCable.Impedance.ToString(), ColumnType.numeric_t);
            InsertInfo.AddColumnValue("IsShielded", TheTwistedPairCable.IsShielded.ToString(), ColumnType.numeric_t);
            InsertInfo.AddColumnValue("CableKey", "'" + TheTwistedPairCable.CableKey.OidToShortString() + "'", ColumnType.key_t);

            // Code generator will create the parameter as bool, the table is int what need to be changed
            int Value;
            // The bool Obsolete maps to 0 for false and 1 for true, to match the integer column.
            if (TheTwistedPairCable.Obsolete == false) Value = 0;
            else Value = 1;
            InsertInfo.AddColumnValue("Obsolete", Value.ToString(), ColumnType.numeric_t);

            // The insert runs on whatever transaction or connection the application manager
            // currently holds; this method opens none of its own.
            IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

            // Code generator will not create the clear commands
            InsertInfo.Clear();

			return (IsSuccess);
		}

		/// <summary>
		/// Builds one TwistedPairCableManufacturer insert with its key and name.
		/// </summary>
		public bool InsertTwistedPairCableManufacturerData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TwistedPairCableManufacturer TheTwistedPairCableManufacturer = new TwistedPairCableManufacturer();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TwistedPairCableManufacturer";
			InsertInfo.AddColumnValue("TwistedPairCableManufacturerKey", "'" + TheTwistedPairCableManufacturer.TwistedPairCableManufacturerKey.OidToShortString() + "'", ColumnType.key_t);
			// A null name becomes empty, and each single quote is doubled so the value stays one
			// SQL string literal. For example, a'b is written as 'a''b'.
			InsertInfo.AddColumnValue("Name", "'" + (TheTwistedPairCableManufacturer.Name ?? string.Empty).Replace("'", "''") + "'", ColumnType.string_t);

			IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

			// Code generator will not create the clear commands
			InsertInfo.Clear();

			return (IsSuccess);
		}
		
		/// <summary>
		/// Builds one TestConfiguration insert, stamping LastModified with the current local date.
		/// </summary>
		public bool InsertTestConfigurationData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TestConfiguration TheTestConfiguration = new TestConfiguration();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TestConfiguration";
			InsertInfo.AddColumnValue("TestConfigurationKey", "'" + TheTestConfiguration.TestConfigurationKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("CableMediaTypeEnum", TheTestConfiguration.CableMediaTypeEnum.ToString(), ColumnType.numeric_t);
			InsertInfo.AddColumnValue("Name", "'" + (TheTestConfiguration.Name ?? string.Empty).Replace("'", "''") + "'", ColumnType.string_t);

            // An empty comment is stored as a single space. A null comment still passes through
            // the ?? below and is stored as an empty string.
            if (TheTestConfiguration.Comment == "") TheTestConfiguration.Comment = " ";
			InsertInfo.AddColumnValue("Comment", "'" + (TheTestConfiguration.Comment ?? string.Empty).Replace("'", "''") + "'", ColumnType.string_t);
			InsertInfo.AddColumnValue("OriginTypeEnum", TheTestConfiguration.OriginTypeEnum.ToString(), ColumnType.string_t);

            // The date is built as month/day/year with no zero padding, so one-digit months and
            // days give a shorter string.
            string LastModified = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            InsertInfo.AddColumnValue("LastModified", "'" + LastModified + "'", ColumnType.string_t);

            IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

            // Code generator will not create the clear commands
            InsertInfo.Clear();

            return (IsSuccess);
		}
		/// <summary>
		/// Builds one TwistedPairAutoTest insert that links an autotest to its test configuration
		/// and standard enums.
		/// </summary>
		public bool InsertTwistedPairAutoTestData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TwistedPairAutotest TheTwistedPairAutotest = new TwistedPairAutotest();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TwistedPairAutoTest";
			InsertInfo.AddColumnValue("TwistedPairAutotestKey", "'" + TheTwistedPairAutotest.TwistedPairAutotestKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("TestConfigurationKey", "'" + TheTwistedPairAutotest.TestConfigurationKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("GoverningBodyEnum", TheTwistedPairAutotest.GoverningBodyEnum.ToString(), ColumnType.numeric_t);
			InsertInfo.AddColumnValue("StandardEnum", TheTwistedPairAutotest.StandardEnum.ToString(), ColumnType.numeric_t);
			InsertInfo.AddColumnValue("PhysicalLinkEnum", TheTwistedPairAutotest.PhysicalLinkEnum.ToString(), ColumnType.numeric_t);
			InsertInfo.AddColumnValue("RevisionNumber", TheTwistedPairAutotest.RevisionNumber.ToString(), ColumnType.numeric_t);
			// Obsolete is written as 0 or 1 to match the integer column, the same mapping used for
			// cables.
			if (TheTwistedPairAutotest.Obsolete == false)
			{
				InsertInfo.AddColumnValue("Obsolete", ("0"), ColumnType.numeric_t);
			}
			else
			{
				InsertInfo.AddColumnValue("Obsolete", ("1"), ColumnType.numeric_t);
			}

			IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

			// Code generator will not create the clear commands
			InsertInfo.Clear();

			return (IsSuccess);
		}

		/// <summary>
		/// Builds one TwistedPairAutotestMeasurements insert that ties a measurement type and its
		/// limit to an autotest.
		/// </summary>
		public bool InsertTwistedPairAutoTestMeasurementData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TwistedPairAutotestMeasurements TheTwistedPairAutotestMeasurements = new TwistedPairAutotestMeasurements();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TwistedPairAutotestMeasurements";
			InsertInfo.AddColumnValue("TwistedPairAutotestMeasurementKey", "'" + TheTwistedPairAutotestMeasurements.TwistedPairAutotestMeasurementKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("TwistedPairAutotestKey", "'" + TheTwistedPairAutotestMeasurements.TwistedPairAutotestKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("MeasurementTypeEnum", TheTwistedPairAutotestMeasurements.MeasurementTypeEnum.ToString(), ColumnType.numeric_t);

			// Evaluate is written as 0 or 1, the same bool-to-integer mapping used elsewhere in
			// this class.
			if (TheTwistedPairAutotestMeasurements.Evaluate == false)
			{
				InsertInfo.AddColumnValue("Evaluate", ("0"), ColumnType.numeric_t);
			}
			else
			{
				InsertInfo.AddColumnValue("Evaluate", ("1"), ColumnType.numeric_t);
			}

			InsertInfo.AddColumnValue("TwistedPairLimitKey", "'" + TheTwistedPairAutotestMeasurements.TwistedPairLimitKey.OidToShortString() + "'", ColumnType.numeric_t);

			IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

			// Code generator will not create the clear commands
			InsertInfo.Clear();

			return (IsSuccess);
		}

		/// <summary>
		/// Builds one TwistedPairAutoTestQuickPick row, which holds only the project key and the
		/// autotest key it links together.
		/// </summary>
		public bool InsertTwistedPairAutoTestQuickPickData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TwistedPairAutotestQuickPick TheTwistedPairAutotestQuickPick = new TwistedPairAutotestQuickPick();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TwistedPairAutoTestQuickPick";
			InsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + TheTwistedPairAutotestQuickPick.TwistedPairProjectKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("TwistedPairAutotestKey", "'" + TheTwistedPairAutotestQuickPick.TwistedPairAutotestKey.OidToShortString() + "'", ColumnType.key_t);

			IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

			// Code generator will not create the clear commands
			InsertInfo.Clear();

			return (IsSuccess);
		}

		/// <summary>
		/// Builds one TwistedPairCableQuickPick row, which holds only the project key and the cable
		/// key it links together.
		/// </summary>
		public bool InsertTwistedPairCableQuickPickData(ref MemoryStream Stream)
		{
			bool IsSuccess;
			TwistedPairCableQuickPick TheTwistedPairCableQuickPick = new TwistedPairCableQuickPick();
			DbInsertInfo InsertInfo = new DbInsertInfo();

			InsertInfo.InsertTable = "TwistedPairCableQuickPick";
			InsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + TheTwistedPairCableQuickPick.TwistedPairProjectKey.OidToShortString() + "'", ColumnType.key_t);
			InsertInfo.AddColumnValue("TwistedPairCableKey", "'" + TheTwistedPairCableQuickPick.TwistedPairCableKey.OidToShortString() + "'", ColumnType.key_t);

			IsSuccess = managerApplicationManager.InsertRecord(ref InsertInfo);

			// Code generator will not create the clear commands
			InsertInfo.Clear();

			return (IsSuccess);
		}
		#endregion
	}
}
