/*
 * Saves, merges and deletes the SCTAppData project settings held by AutoTestInfo. SaveProjectData
 * writes the project record: it either reads an existing record and then rewrites it, or it builds
 * a new one. SaveSCTAppData copies the Tmp form values into the app data, writes them under the
 * project folder and decides which settings become current. MergeSCTAppData picks one of three
 * import methods by location name. Each import reads an SCTAppData.xml file into a scratch DataSet
 * and appends its project, TP and FO rows to the caller's DataSet. A file that cannot be parsed is
 * deleted, passed to MatchingAndModifySCTAppData and read once more. Failures come back as false,
 * often with the reason left in _LastErrorMessage.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	#region AutoTestInfoClass
	public partial class AutoTestInfo
	{
		#region Get SCTAppData from OpenProjectForm or SaveProjectAsForm
		/// <summary>
		/// Fills _EditSCTAppData with a new object and copies the listed settings from AppData
		/// field by field. Because the object is new, assigning AppData's fields later does not
		/// reach it. SaveSCTAppData calls this in edit mode after the Tmp values have been applied.
		/// AppData is passed by ref but is never reassigned.
		/// </summary>
		public void SetEditSCTAppData(ref SCTAppData AppData)
		{
			this._EditSCTAppData= new SCTAppData();

			this._EditSCTAppData.ProjectKey                 = AppData.ProjectKey;
			this._EditSCTAppData.ProjectName                = AppData.ProjectName;
			this._EditSCTAppData.ProjectLocation            = AppData.ProjectLocation;
			this._EditSCTAppData.CircuitIDType              = AppData.CircuitIDType;
			this._EditSCTAppData.CircuitIDForm              = AppData.CircuitIDForm;
			this._EditSCTAppData.CircuitID                  = AppData.CircuitID;
			this._EditSCTAppData.StartCircuitID             = AppData.StartCircuitID;
			this._EditSCTAppData.StopCircuitID              = AppData.StopCircuitID;

			this._EditSCTAppData.TestConfigurationKey       = AppData.TestConfigurationKey;
			this._EditSCTAppData.TestConfigurationName      = AppData.TestConfigurationName;
			this._EditSCTAppData.TestConfigurationFolderName = AppData.TestConfigurationFolderName;
			this._EditSCTAppData.TestCFGOriginTypeValue     = AppData.TestCFGOriginTypeValue;
			
			this._EditSCTAppData.CableKey					= AppData.CableKey;
			this._EditSCTAppData.CableName					= AppData.CableName;
			this._EditSCTAppData.CableManufacturerKey		= AppData.CableManufacturerKey;
			this._EditSCTAppData.CableManufacturerName		= AppData.CableManufacturerName;

			this._EditSCTAppData.NVP                        = AppData.NVP;
			this._EditSCTAppData.IsShielded                 = AppData.IsShielded;
			this._EditSCTAppData.CableMediaTypeEnum         = AppData.CableMediaTypeEnum;
			this._EditSCTAppData.OriginTypeValue            = AppData.OriginTypeValue;

			this._EditSCTAppData.SocketType                 = AppData.SocketType;
			this._EditSCTAppData.Comment                    = AppData.Comment;
			this._EditSCTAppData.LastUsedDateTime           = AppData.LastUsedDateTime;	

			// SCD Only
			this._EditSCTAppData.SecondaryMode				= AppData.SecondaryMode;
			this._EditSCTAppData.IsBiDirection				= AppData.IsBiDirection;
			this._EditSCTAppData.NumberOfAdapters			= AppData.NumberOfAdapters;
			this._EditSCTAppData.NumberOfSplices			= AppData.NumberOfSplices;
			this._EditSCTAppData.ConnectorType				= AppData.ConnectorType;

			// SCA Only
			this._EditSCTAppData.TestMethod					= AppData.TestMethod;
			this._EditSCTAppData.RefIndexSelection			= AppData.RefIndexSelection;
			this._EditSCTAppData.WaveLength1RefIndex		= AppData.WaveLength1RefIndex;
			this._EditSCTAppData.WaveLength2RefIndex		= AppData.WaveLength2RefIndex;
		}
		#endregion

		/// <summary>
		/// Writes the project record for the current ProjectMode. Edit mode first reads the
		/// existing record under its old key, name and location, then applies the new name,
		/// location and time before saving, so fields not set here keep their stored values.
		/// If that read fails, nothing is saved and false is returned. Returns false, with
		/// _LastErrorMessage set, if anything throws; any other mode returns false.
		/// </summary>
		public bool SaveProjectData()
		{
			bool retCode = false;
			Project tmpProject;
			TwistedPairProject tmpTPProject;

			String PhysicalLocation;

			try
			{
				if (this.ProjectMode == ProjectModeEnum.EditProject)
				{
					#region ProjecdMode == ProjecdModeEnum.EditProject
					tmpProject = new Project();
					tmpTPProject = new TwistedPairProject();

					// The stored record is looked up by the existing key, name and location, not
					// by the values typed into the form. The new name and location are applied
					// only after the read succeeds.
					tmpProject.ProjectKey = new Oid(this.TmpExistProjectKey);
					tmpProject.Name = this.TmpExistProjectName;
					tmpTPProject.ProjectKey = new Oid(this.TmpExistProjectKey);
					tmpProject.projectLocation = ConvertLocationStringToLocationEnum(this.TmpExistProjectLocation);

					SCTMonitorOutput("TpDefines.cs", "SaveProjectData", "Start to call BusinessLogicObj.ProjectReadFile()", "TmpExistProjectName", this.TmpExistProjectName, 
						"TmpExistProjectKey", this.TmpExistProjectKey, "TmpExistProjectLocation", this.TmpExistProjectLocation );

					// Both objects go in by ref so the read can fill them. The name, location and
					// time set below then overwrite whatever the read loaded for those fields.
					retCode = this.OnProjectReadFile( ref tmpProject, ref tmpTPProject);
					if (!retCode)
					{
						return false;
					}

					SCTMonitorOutput("TpDefines.cs", "SaveProjectData", "BusinessLogicObj.ProjectReadFile() return true - Success!", "RetCode", retCode.ToString());

					tmpProject.Name = this.TmpProjectName;
					// This is a two-step conversion: display text to a physical folder name, then
					// that folder name to the location enum stored on the project.
					PhysicalLocation = ConvertDisplayLocationToPhysicalLocation(this.TmpDisplayProjectLocation);
					tmpProject.projectLocation = ConvertLocationStringToLocationEnum(PhysicalLocation);
					tmpProject.LastModified = DateTime.Now;
					SCTMonitorOutput("TpDefines.cs", "SaveProjectData", "Before OnSaveProjectData() is called.", "TheProject.Name", tmpProject.Name, "TheProject.projectLocation",
						tmpProject.projectLocation.ToString(), "TheProject.ClientKey", tmpProject.ClientKey.OidToShortString());

					// The old name and location go in by ref together with the updated objects.
					// The save therefore receives both where the record was and what it now holds.
					retCode = this.OnSaveProjectData(ref this.TmpExistProjectName, ref this.TmpExistProjectLocation, ref tmpProject, ref tmpTPProject);

					SCTMonitorOutput("TpDefines.cs", "SaveProjectData()", "After OnSaveProjectData() is called." + retCode.ToString());
					#endregion
				}
				else if (this.ProjectMode == ProjectModeEnum.CreateProject)
				{
					#region ProjecdMode == ProjecdModeEnum.NewProject
					tmpProject = new Project();
					tmpTPProject = new TwistedPairProject();

					// A new project takes its key from TmpProjectKey, not from a freshly generated
					// OID.
					tmpProject.ProjectKey = new Oid(this.TmpProjectKey);
					tmpProject.Name = this.TmpProjectName;
					PhysicalLocation = ConvertDisplayLocationToPhysicalLocation(this.TmpDisplayProjectLocation);
					tmpProject.projectLocation = ConvertLocationStringToLocationEnum(PhysicalLocation);

					tmpProject.Comment = this.TmpComment;
					tmpProject.LastModified = DateTime.Now;
					tmpProject.IsTemplate = 0;
					tmpProject.OriginTypeEnum = 1;

					// ClientKey and TwistedPairProjectKey each get a fresh OID.
					tmpProject.ClientKey = Oid.NewOID();

					// The twisted-pair record shares the project's key, which ties the two records
					// together.
					tmpTPProject.ProjectKey = tmpProject.ProjectKey;
                    tmpTPProject.TwistedPairProjectKey = Oid.NewOID();

					// Invoke OnFileProjectNew Event in Main.
					retCode = this.OnProjectWriteFile(ref tmpProject.Name, ref tmpProject, ref tmpTPProject);
					#endregion
				}
			}
			catch (Exception e)
			{
				SCTMonitorOutput("frmProjectEdit.cs", "SaveProjectData", "Exception: "+e.Message);
				// The message is kept so the caller can show why the save returned false.
				this._LastErrorMessage = e.Message;
				retCode = false;
			}
			
			return retCode;
		}

		#region SaveSCTAppData
		// This function will first save the values in a temporary structure. 
		// Then it will start to add or modify the SCTAppData.xml under the destination folder
		public bool SaveSCTAppData()
		{
			bool retCode = true;

			String OriginalFolderName;
			String DestinationFolderName;

			SCTAppData CurrentAppData;
			SCTAppData AppData;

			SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "Beginning the function.", "TmpExistProjectLocation", this.TmpExistProjectLocation, "TmpDisplayProjectLocation", this.TmpDisplayProjectLocation, "TmpProjectName", this.TmpProjectName, "TmpSecondaryMode", this.TmpSecondaryMode);

			OriginalFolderName = ConvertDisplayLocationToPhysicalLocation(this.TmpExistProjectLocation);
			// DestinationFolderName is the physical folder for the location chosen in the form. It
			// becomes AppData.ProjectLocation and is later compared with TmpExistProjectLocation
			// to detect a move.
			DestinationFolderName = ConvertDisplayLocationToPhysicalLocation(this.TmpDisplayProjectLocation);

			// The snapshot is taken before any Tmp value is written. It keeps the settings as they
			// were, so they can be handed back to SetCurrentSCTAppData when the edited values must
			// not become current.
			CurrentAppData = this.SCTAppData.Clone();
			AppData = this.SCTAppData;

			// From here on, each value captured from the form is written into AppData.
			// ProjectLocation gets the physical folder name, not the display text.
			AppData.ProjectKey = this.TmpProjectKey;
			AppData.ProjectName = this.TmpProjectName;
			AppData.ProjectLocation = DestinationFolderName;
			AppData.CircuitID = this.TmpCircuitID;
			AppData.CircuitIDType = this.TmpCircuitIDType;
			AppData.CircuitIDForm = this.TmpCircuitIDForm;
			AppData.StartCircuitID = this.TmpStartCircuitID;
			AppData.StopCircuitID = this.TmpStopCircuitID;

			AppData.CableKey = this.TmpCableKey;
			AppData.CableName = this.TmpCableName;
			AppData.CableManufacturerKey = this.TmpCableManufacturerKey;
			AppData.CableManufacturerName = this.TmpCableManufacturerName;

			AppData.NVP = this.TmpNVP;
			AppData.IsShielded = this.TmpIsShielded;

			SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "Check variables", "TmpCableMediaTypeEnum", this.TmpCableMediaTypeEnum, "TmpCableMediaTypeName", this.TmpCableMediaTypeName);

			// Save the Cable Media Type			
			AppData.CableMediaTypeEnum = this.TmpCableMediaTypeEnum;
			AppData.OriginTypeValue = this.TmpOriginTypeValue;
	        
			AppData.TestConfigurationName = this.TmpTestConfigurationName;
			AppData.TestConfigurationKey = this.TmpTestConfigurationKey;
			AppData.TestConfigurationFolderName = this.TmpTestConfigurationFolderName;
			AppData.TestCFGOriginTypeValue = this.TmpTestCFGOriginTypeValue;

			AppData.SocketType = this.TmpSocketType;

			// The placeholder text of the comment box is stored as an empty comment, so an
			// untouched box saves nothing.
			if (this.TmpComment == "Enter Comment")
			{
				AppData.Comment = "";
			}
			else
			{
				AppData.Comment = this.TmpComment;
			}	
			AppData.SecondaryMode = this.TmpSecondaryMode;
			AppData.IsBiDirection = this.TmpIsBiDirection;
			AppData.NumberOfAdapters = this.TmpNumberOfAdapters;
			AppData.NumberOfSplices = this.TmpNumberOfSplices;
			AppData.ConnectorType = this.TmpConnectorType;

			AppData.TestMethod = this.TmpTestMethod;
			AppData.RefIndexSelection = this.TmpRefIndexSelection;
			AppData.WaveLength1RefIndex = this.TmpWaveLength1RefIndex;
			AppData.WaveLength2RefIndex = this.TmpWaveLength2RefIndex;

			if (this.ProjectMode == ProjectModeEnum.CreateProject)
			{
				AppData.LastUsedDateTime = "0";

				// In create mode, the insert is tried first.
				retCode = this.InsertSCTAppDataUnderProject();

				// If the insert fails, the file under the destination location is deleted and
				// MatchingAndModifySCTAppData runs. Only that call's result decides whether the
				// insert is tried a second time. The method's final result is the result of the
				// retry, or false if no retry ran.
				if (!retCode)
				{
					SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "InsertSCTAppDataUnderProject() return false. Then start to call DeleteSCTAppDataFileUnderProject() and MatchingAndModifySCTAppData()");

					retCode = this.DeleteSCTAppDataFileUnderProject(AppData.ProjectLocation);

					retCode = this.MatchingAndModifySCTAppData(AppData.ProjectLocation);

					if(retCode)
						retCode = this.InsertSCTAppDataUnderProject();
				}

				SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "After this.InsertSCTAppDataUnderProject() is called", "RetCode", retCode.ToString(), "LastErrorMessage", this.LastErrorMessage);

				// After a create, the pre-save snapshot is handed back. Creating a project
				// therefore does not replace the settings that were current.
				this.SetCurrentSCTAppData(ref CurrentAppData);
			}
			else if (this.ProjectMode == ProjectModeEnum.EditProject)
			{
				SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "Before this.UpdateSCTAppDataUnderProject() is called.", "AppData.CableMediaTypeEnum", AppData.CableMediaTypeEnum, "AppData.SecondaryMode", AppData.SecondaryMode);

				// The update targets the old location first, before any move happens.
				retCode = this.UpdateSCTAppDataUnderProject( this.TmpExistProjectLocation);
				
				SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "After this.UpdateSCTAppDataUnderProject() is called.", "RetCode", retCode.ToString());

				// A move is detected by comparing the old location with the new physical folder.
				// For example, an existing location of "SDMMC" and a destination of "Storage Card"
				// triggers a transfer. retCode then holds the transfer's result, not the update's.
				if (this.TmpExistProjectLocation != DestinationFolderName)
				{
					retCode = this.TransferSCTAppDataUnderProject(this.TmpProjectKey, this.TmpExistProjectLocation,
						DestinationFolderName);

					SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "After this.TransferSCTAppDataUnderProject() is called.", "RetCode", retCode.ToString());
				}

				// The edited values are copied into _EditSCTAppData whether or not they become
				// current.
				this.SetEditSCTAppData(ref AppData);

				// The new values become current only when the edited project is the loaded one
				// (same key) and its cable media type is unchanged. In every other case the
				// snapshot is restored.
				if (CurrentAppData.ProjectKey == this.TmpExistProjectKey)
				{
					if (CurrentAppData.CableMediaTypeEnum == this.TmpCableMediaTypeEnum)
					{
						this.SetCurrentSCTAppData(ref AppData);
                        string cableMediaTypeName;
                        // The enum is mapped to its display name, and the name picks the branch.
                        // "Twisted Pair" goes to the TP setter, and either fiber name goes to the
                        // FO setter. Any other name reaches neither setter.
                        cableMediaTypeName = ConvertCableMediaTypeEnumValueToCableMediaTypeName(AppData.CableMediaTypeEnum);

                        if (cableMediaTypeName == "Twisted Pair")
						{
							this.SetCurrentSCTAppDataTP(ref AppData);
						}
                        else if (cableMediaTypeName == "Multi-Mode Fiber" || cableMediaTypeName == "Single-Mode Fiber")
						{
							this.SetCurrentSCTAppDataFO(ref AppData);
						}
						// The measurement manager is told the media type name on every path
						// through this branch, including a name that matched neither setter.
						this.OnUpdateProjectDataInMeasurementManager(cableMediaTypeName);
					}
					else
					{
						// The media type changed, so the edited values are not applied to the
						// loaded settings.
						this.SetCurrentSCTAppData(ref CurrentAppData);
					}
				}
				else
				{
					SCTMonitorOutput("TpDefines.cs", "SaveSCTAppData()", "CurrentAppData.ProjectKey != this.TmpExistProjectKey; this.SetCurrentSCTAppData(ref CurrentAppData);");
					this.SetCurrentSCTAppData(ref CurrentAppData);
				}

				// The old-location entry is deleted only after the transfer and after the live
				// settings are set, and only if the transfer succeeded.
				if (this.TmpExistProjectLocation != DestinationFolderName && retCode)
				{
					this.DeleteSCTAppDataUnderProject(this.TmpExistProjectKey, this.TmpExistProjectLocation);
				}
			}
			return retCode;
		}
		#endregion

		#region MergeSCTAppData
		/// <summary>
		/// DbDataSet is passed by ref because an import may replace it with a newly created DataSet
		/// when it has no tables. Location names a root folder. For example, "SDMMC" checks \SDMMC
		/// and reads \SDMMC\Project\SCTAppData.xml.
		/// </summary>
		public bool MergeSCTAppData(ref DataSet DbDataSet, String Location)
		{
			bool RetCode = false;

			bool b_xmlError = false;

			String LocalFileName = "";
			String SDMMCPath = "";

			try
			{
				SDMMCPath = @"\" + Location;

				// The folder check runs before the DataSet check. A missing folder returns false
				// even when DbDataSet is also null.
				if (!Directory.Exists(SDMMCPath))
				{
					this._LastErrorMessage = @"\" + Location + " does not exist.";
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppData()", "Directory.Exists(" + SDMMCPath + ") return false");
					return false;
				}

				if (DbDataSet == null)
				{
					this._LastErrorMessage = "Invalid DataSet passed into the function - MergeSCTAppData()";
					return false;
				}

				if (Location == "SDMMC") 
				{
					LocalFileName = @"\SDMMC\Project\SCTAppData.xml" ;
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppData()", "Before ImportSCTAppDataFromSDMMC is called", "LocalFileName File", LocalFileName);

					RetCode = this.ImportSCTAppDataFromSDMMC(ref DbDataSet, LocalFileName, out b_xmlError);

					// bXmlError is true only when reading the file threw. The file is then
					// deleted, MatchingAndModifySCTAppData is called for this location, and the
					// import runs once more. The second result is returned as is, with no further
					// retry.
					if (b_xmlError == true)
					{
						if (File.Exists(LocalFileName))
						{
							File.Delete(LocalFileName);
						}

						this.MatchingAndModifySCTAppData("SDMMC");
						RetCode = this.ImportSCTAppDataFromSDMMC(ref DbDataSet, LocalFileName, out b_xmlError);
					}
				}
				else if (Location == "Storage Card")
				{
					LocalFileName = @"\Storage Card\Project\SCTAppData.xml";
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppData()", "Before ImportSCTAppDataFromCF is called", "LocalFileName File", LocalFileName);

					RetCode = this.ImportSCTAppDataFromCF(ref DbDataSet, LocalFileName, out b_xmlError);
					if (b_xmlError == true)
					{
						if (File.Exists(LocalFileName)) 
						{
							File.Delete(LocalFileName);
						}

						this.MatchingAndModifySCTAppData("Storage Card");
						RetCode = this.ImportSCTAppDataFromCF(ref DbDataSet, LocalFileName, out b_xmlError);
					}
				}
				else  // "else" stands for the Location == IPSM
				{
					// Any name other than the two above lands here. The file path comes from
					// IPSM_Project_SCTAppDataFile, not from Location, although the folder check
					// above still used \ plus Location.
					LocalFileName = IPSM_Project_SCTAppDataFile;
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppData()", "Before ImportSCTAppDataFromIPSM is called", "LocalFileName File", LocalFileName);
					RetCode = this.ImportSCTAppDataFromIPSM(ref DbDataSet, LocalFileName, out b_xmlError);
						
					if (b_xmlError == true)
					{
						if (File.Exists(LocalFileName))
						{
							File.Delete(LocalFileName);
						}
						this.MatchingAndModifySCTAppData("IPSM");
						RetCode = this.ImportSCTAppDataFromIPSM(ref DbDataSet, LocalFileName, out b_xmlError);
					}
				}
			}
			catch (Exception e)
			{
				RetCode = false;
				this._LastErrorMessage = e.Message;
			}

			return RetCode;
		}
		#endregion

		#region Loading and combining xml from IPSM device
		/// <summary>
		/// Appends the rows of the project, TP and FO tables found in the file to DbDataSet.
		/// Returns true only if the file parsed and held at least one table.
		/// </summary>
		public bool ImportSCTAppDataFromIPSM(ref DataSet DbDataSet, String LocalFileName, out bool bXmlError)
		{		
			DataSet LocalDataSet;

			bool RetCode = false;
			bXmlError = false;

			#region check dataset
			// A null target is rejected before any file access, with bXmlError left false.
			if (DbDataSet == null)
			{
				this._LastErrorMessage = "Invalid DataSet passed into the function.";
				SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "DbDataSet == null or DbDataSet.Tables.Count == null ");
				return false;
			}
			#endregion

			LocalDataSet = new DataSet();

			try
			{
				#region open file
				// A missing file returns with bXmlError still false, so MergeSCTAppData does not
				// delete anything or retry. This return also skips the Clear at the end.
				bool FileExists = File.Exists(LocalFileName);
				if (!FileExists)
				{
					this._LastErrorMessage = "SCTAppData File Couldn't be found under \\IPSM\\Project";
					SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "SCTAppData File Couldn't be found under \\IPSM\\Project");
					return false;
				}

				// The flag is raised just before the reader is created and lowered only after
				// ReadXml completes. An exception thrown while creating or reading leaves it true
				// for the caller, so only parse failures trigger recovery.
				bXmlError = true;
				// DTD processing is prohibited and no resolver is set. A file that contains a DTD
				// therefore throws here and counts as an XML error.
				using (XmlReader reader = XmlReader.Create(LocalFileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
				{
					LocalDataSet.ReadXml(reader);
				}
				bXmlError = false;
				#endregion

				#region Createing dataset
				// A file with no tables returns false without setting an error message or the XML
				// flag.
				if (LocalDataSet.Tables.Count > 0)
				{
					if (DbDataSet.Tables.Count <= 0)
					{
						// CreateSCTAppDataTable replaces DbDataSet through its out parameter. Its
						// return value is overwritten below, so only a later exception can turn
						// this path into false.
						RetCode = this.CreateSCTAppDataTable(out DbDataSet);
					}

					// To add the ProjectTable into the structure
					if (LocalDataSet.Tables[ProjectDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[ProjectDataTable].Rows)
						{
							SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "Before DbDataSet.Tables[ProjectDataTable].ImportRow(Row)");
							DbDataSet.Tables[ProjectDataTable].ImportRow(Row);
						}
					}


					// To add the TPTable into the structure
					if (LocalDataSet.Tables[TPDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[TPDataTable].Rows)
						{
							SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "Before DbDataSet.Tables[TPDataTable].ImportRow(Row);");
							DbDataSet.Tables[TPDataTable].ImportRow(Row);
						}
					}

					// To add the FOTable into the structure
					if (LocalDataSet.Tables[FODataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[FODataTable].Rows)
						{
							SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "Before DbDataSet.Tables[FODataTable].ImportRow(Row);");
							DbDataSet.Tables[FODataTable].ImportRow(Row);
						}
					}
					// Accepting changes marks the imported rows as unchanged, so the merged set
					// has no pending edits.
					DbDataSet.AcceptChanges();
					SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()", "After WriteXml");
					RetCode = true;
				}
				#endregion
			}
			catch (Exception e)
			{
				this._LastErrorMessage = e.Message;
				this._LastErrorMessageSource = "AutoTestInfo.ImportSCTAppDataFromIPSM";
				SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromIPSM()","Exception: "+e.Message);
				RetCode = false;
			}

			// This runs after success, after an empty file and after a caught exception. It does
			// not run after the early returns above.
			LocalDataSet.Clear();

			return RetCode;
		}
		#endregion

		#region Loading and combining xml from CF
		/// <summary>
		/// Same steps as the IPSM import, differing only in messages and error source. See the
		/// comments there for the flag, the empty-file case and the table creation.
		/// </summary>
		public bool ImportSCTAppDataFromCF(ref DataSet DbDataSet, String LocalFileName, out bool bXmlError)
		{
			DataSet LocalDataSet;

			bool RetCode = false;
			bXmlError = false;

			#region check dataset
			if (DbDataSet == null)
			{
				this._LastErrorMessage = "Invalid DataSet passed into the function.";
				SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromCF()", "DbDataSet == null. Invalid data passed into the function.");
				return false;
			}
			#endregion

			LocalDataSet = new DataSet();

			try
			{
				#region open File
				bool FileExists = File.Exists(LocalFileName);
				if (!FileExists)
				{
					this._LastErrorMessage = "SCTAppData File Couldn't be found under Storage Card";
					SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromCF()", "SCTAppData File Couldn't be found under Storage Card");
					return false;
				}

				// This flag is true only if creating the reader or reading the file throws, which
				// lets MergeSCTAppData delete and rebuild the file.
				bXmlError = true;
				using (XmlReader reader = XmlReader.Create(LocalFileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
				{
					LocalDataSet.ReadXml(reader);
				}
				bXmlError = false;
				#endregion

				#region Createing dataset
				if (LocalDataSet.Tables.Count > 0)
				{
					// A table count cannot be negative, so this test behaves like the <= 0 test in
					// the IPSM import.
					if (DbDataSet.Tables.Count == 0)
					{
						RetCode = this.CreateSCTAppDataTable(out DbDataSet);
					}

					// To add the ProjectTable into the structure
					if (LocalDataSet.Tables[ProjectDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[ProjectDataTable].Rows)
						{
							DbDataSet.Tables[ProjectDataTable].ImportRow(Row);
						}
					}


					// To add the TPTable into the structure
					if (LocalDataSet.Tables[TPDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[TPDataTable].Rows)
						{
							DbDataSet.Tables[TPDataTable].ImportRow(Row);
						}
					}

					// To add the FOTable into the structure
					if (LocalDataSet.Tables[FODataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[FODataTable].Rows)
						{
							DbDataSet.Tables[FODataTable].ImportRow(Row);
						}
					}
					// Imported rows are committed, so none stay pending as added or modified.
					DbDataSet.AcceptChanges();
					RetCode = true;		
				}

				#endregion
			}
			catch (Exception e)
			{
				this._LastErrorMessage = e.Message;
				this._LastErrorMessageSource = "AutoTestInfo.ImportSCTAppDataFromCF";
				SCTMonitorOutput("TpDefines.cs", "ImportSCTAppDataFromCF()","Exception: "+e.Message);
				RetCode = false;
			}

			LocalDataSet.Clear();

			return RetCode;
		}
		#endregion

		#region Loading and combining xml from SDMMC
		/// <summary>
		/// Same steps as the IPSM import. The missing-file message here includes the full path,
		/// unlike the other two imports.
		/// </summary>
		public bool ImportSCTAppDataFromSDMMC(ref DataSet DbDataSet, String LocalFileName	, out bool bXmlError)
		{
			DataSet LocalDataSet;
			
			bool RetCode = false;
			bXmlError = false;

			#region check dataset
			if (DbDataSet == null)
			{
				this._LastErrorMessage = "Invalid DataSet passed into the function.";
				SCTMonitorOutput("TpDefines.cs", "MergeSCTAppDataBwtweenSDMMCAndIPSM()", "DbDataSet == null. Invalid data passed into the function.");
				return false;
			}

			#endregion

			LocalDataSet = new DataSet();

			try
			{
				#region open file
				bool FileExists = File.Exists(LocalFileName);
				if (!FileExists)
				{
					this._LastErrorMessage = LocalFileName + " does not exist.";
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppDataBwtweenSDMMCAndIPSM()", LocalFileName + " does not exist.");
					return false;
				}

				// The flag stays true only if parsing throws, which is the signal MergeSCTAppData
				// uses to delete the file and import it again.
				bXmlError = true;
				using (XmlReader reader = XmlReader.Create(LocalFileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
				{
					LocalDataSet.ReadXml(reader);
				}
				bXmlError = false;
				#endregion

				#region Createing dataset
				if (LocalDataSet.Tables.Count > 0)
				{
					if (DbDataSet.Tables.Count == 0)
					{
						RetCode = this.CreateSCTAppDataTable(out DbDataSet);
					}

					// To add the ProjectTable into the structure
					if (LocalDataSet.Tables[ProjectDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[ProjectDataTable].Rows)
						{
							DbDataSet.Tables[ProjectDataTable].ImportRow(Row);
						}
					}

					// To add the TPTable into the structure
					if (LocalDataSet.Tables[TPDataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[TPDataTable].Rows)
						{
							DbDataSet.Tables[TPDataTable].ImportRow(Row);
						}
					}

					// To add the FOTable into the structure
					if (LocalDataSet.Tables[FODataTable] != null)
					{
						foreach (DataRow Row in LocalDataSet.Tables[FODataTable].Rows)
						{
							DbDataSet.Tables[FODataTable].ImportRow(Row);
						}
					}
					DbDataSet.AcceptChanges();
					SCTMonitorOutput("TpDefines.cs", "MergeSCTAppDataBwtweenSDMMCAndIPSM()", "IPSM_DbDataSet.WriteXml() is successful.");
					RetCode = true;					
				}


				#endregion
			}
			catch (Exception e)
			{
				this._LastErrorMessage = e.Message;
				this._LastErrorMessageSource = "AutoTestInfo.MergeSCTAppDataBwtweenSDMMCAndIPSM()";
				SCTMonitorOutput("TpDefines.cs", "MergeSCTAppDataBwtweenSDMMCAndIPSM()","Exception: "+e.Message);
				RetCode = false;
			}

			LocalDataSet.Clear();

			return RetCode;
		}
		#endregion

		#region DeleteSCTAppDataFileUnderProject
		///<summary>
		///Deletes the SCTAppData.xml file under the Project folder of the given location.
		///</summary>
		///<param name="Location">Project or Folder Location, e.g., SDMMC.</param>
		///<returns>true if successfully completed, false otherwise.</returns>
		public bool DeleteSCTAppDataFileUnderProject(String Location)
		{
			String LocalFileName = ""; 
			String SDMMCPath = "";

			SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataFileUnderProject()", "Beginning of the function");

			SDMMCPath = @"\" + Location;

			try
			{
				// An SDMMC card that is locked returns false before the folder check or delete is
				// attempted.
				if (Location == "SDMMC") 
				{
					if (this.CheckIfCardIsLocked(SDMMCPath))
						return false;
				}

				if (!Directory.Exists(SDMMCPath))
				{
					this._LastErrorMessage = @"\" + Location + " does not exist.";
					return false;
				}

				// For example, "Storage Card" gives \Storage Card\Project\SCTAppData.xml.
				LocalFileName = @"\" + Location + @"\Project\SCTAppData.xml";

				// File.Delete does not throw for a missing file, so a location with no
				// SCTAppData.xml still returns true. Other IO failures reach the catch and return
				// false.
				File.Delete(LocalFileName);
				SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataFileUnderProject()", "After File.Delete(LocalFileName) is called.");
			}
			catch (Exception e)
			{
				this._LastErrorMessage = e.Message;
				SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataFileUnderProject()", "Exception: " + _LastErrorMessage);
				return false;
			}

			return true;
		}
		#endregion
	}
	#endregion AutoTestInfoClass
}
