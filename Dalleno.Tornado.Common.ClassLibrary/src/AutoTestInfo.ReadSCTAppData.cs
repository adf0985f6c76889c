/*
 * Loads the SCTAppData.xml project file into a DataSet and copies selected rows into the
 * twisted-pair, fiber and current SCTAppData holders of AutoTestInfo. ReadLatestSCTAppData and
 * ReadSCTAppData turn a storage location name into a file path, read the XML once, and pass that
 * same DataSet to the table readers, so one parse serves several lookups. The project table
 * supplies key, name and location, while the TP and FO tables supply cable and test settings. The
 * readers share _SCTAppDataTP, _SCTAppDataFO, _SCTAppData and the _SCTAppDataAvailable flag, so a
 * later call overwrites what an earlier one left. The file-level methods catch exceptions and
 * report false.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	public partial class AutoTestInfo 
	{
		#region Read SCTAppData.xml file...

		/// <summary>
		/// Looks up the twisted-pair row for ProjectKey and copies the first match into
		/// _SCTAppDataTP; the key is taken by ref but never changed here. A null DataSet or one
		/// with no tables returns false with nothing touched. When no row matches, _SCTAppDataTP is
		/// cleared instead. Only TP table columns are copied; project name and location are filled
		/// in separately by ReadLatestSCTAppData.
		/// </summary>
		public bool	ReadTPSCTAppData(ref DataSet DbDataSet, ref string ProjectKey)
		{
			bool		RetCode;

			RetCode = false;

			// Check DataSet type...
			if(DbDataSet == null || DbDataSet.Tables.Count == 0)
			{
				return false;
			}

			// Select returns every match, but only Rows[0] is used below if several rows share the
			// key; the key sits inside single quotes, so it is compared as a string literal.
			DataRow[]	Rows = DbDataSet.Tables[TPDataTable].Select("ProjectKey='" + EscapeFilterValue(ProjectKey) + "'");

			SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "After DbDataSet.Tables[TPDataTable].Select().", "Rows.Length", Rows.Length.ToString());

			if(Rows.Length > 0)
			{
				this._SCTAppDataTP.ProjectKey = ProjectKey;

				// ToString turns a DBNull cell, such as an element absent from the XML, into an
				// empty string, so each field receives a string rather than null.
				this._SCTAppDataTP.CircuitID					= Rows[0][Col_CircuitID].ToString();
				this._SCTAppDataTP.StartCircuitID              = Rows[0][Col_StartCircuitID].ToString();
				this._SCTAppDataTP.StopCircuitID               = Rows[0][Col_StopCircuitID].ToString();
				this._SCTAppDataTP.CircuitIDType               = Rows[0][Col_CircuitIDType].ToString();
				this._SCTAppDataTP.CircuitIDForm               = Rows[0][Col_CircuitIDForm].ToString();
				this._SCTAppDataTP.CableKey						= Rows[0][Col_CableKey].ToString();
				this._SCTAppDataTP.CableName                      = Rows[0][Col_CableName].ToString();
				this._SCTAppDataTP.CableManufacturerKey       = Rows[0][Col_CableManufacturerKey].ToString();
				this._SCTAppDataTP.CableManufacturerName      = Rows[0][Col_CableManufacturerName].ToString();
				this._SCTAppDataTP.NVP								= Rows[0][Col_NVP].ToString();
				this._SCTAppDataTP.IsShielded						= Rows[0][Col_IsShielded].ToString();
				this._SCTAppDataTP.CableMediaTypeEnum			= Rows[0][Col_CableMediaTypeEnum].ToString();
				this._SCTAppDataTP.OriginTypeValue				= Rows[0][Col_OriginTypeValue].ToString();
				this._SCTAppDataTP.TestConfigurationKey       = Rows[0][Col_TestConfigurationKey].ToString();
				this._SCTAppDataTP.TestConfigurationName      = Rows[0][Col_TestConfigurationName].ToString();
				this._SCTAppDataTP.TestConfigurationFolderName   = Rows[0][Col_TestConfigurationFolderName].ToString();
				this._SCTAppDataTP.TestCFGOriginTypeValue      = Rows[0][Col_TestCFGOriginTypeValue].ToString();
				this._SCTAppDataTP.SocketType                   = Rows[0][Col_SocketType].ToString();
				this._SCTAppDataTP.LastUsedDateTime             = Rows[0][Col_LastUsedDateTime].ToString();

				// Marks that some SCT data has been loaded; nothing in this file sets the flag
				// back to false.
				this._SCTAppDataAvailable = true;
				RetCode = true;
			}
			else
			{
				// On a miss the holder is reset through its Clear method, whereas the success path
				// overwrites it field by field.
				this._SCTAppDataTP.Clear();
			}

			SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "End of the function.", "RetCode", RetCode.ToString());

			return RetCode;
		}

		/// <summary>
		/// Picks the twisted-pair row with the greatest LastUsedDateTime across all projects,
		/// copies it into _SCTAppDataTP and returns its ProjectKey through the out parameter.
		/// Unlike ReadTPSCTAppData, the caller does not choose the project; the most recently used
		/// entry decides it. ProjectKey is assigned before any check, so the out value is defined
		/// even on the early false return.
		/// </summary>
		public bool	ReadLatestTPSCTAppData(ref DataSet DbDataSet, out string ProjectKey)
		{
			bool	RetCode;

			RetCode = false;
			ProjectKey = "";

			// Check DataSet type...
			if(DbDataSet == null || DbDataSet.Tables.Count == 0)
			{
				return false;
			}

			// An empty filter selects all rows, and DESC puts the largest LastUsedDateTime first.
			// For example, rows valued 3, 9 and 5 come back as 9, 5, 3, and the 9 row is copied.
			DataRow[]	Rows = DbDataSet.Tables[TPDataTable].Select("", "LastUsedDateTime DESC");

			SCTMonitorOutput("TpDefines.cs", "ReadLatestTPSCTAppData()", "Aftr DbDataSet.Tables[TPDataTable].Select() is called.", "Rows.Length", Rows.Length.ToString());

			if(Rows.Length > 0)
			{
				// The key comes from the row itself and is handed back to the caller, which
				// ReadLatestSCTAppData uses to find the other media's row and the project row.
				ProjectKey = Rows[0][Col_ProjectKey].ToString();
				this._SCTAppDataTP.ProjectKey = ProjectKey;

				this._SCTAppDataTP.CircuitID					= Rows[0][Col_CircuitID].ToString();
				this._SCTAppDataTP.StartCircuitID              = Rows[0][Col_StartCircuitID].ToString();
				this._SCTAppDataTP.StopCircuitID               = Rows[0][Col_StopCircuitID].ToString();
				this._SCTAppDataTP.CircuitIDType               = Rows[0][Col_CircuitIDType].ToString();
				this._SCTAppDataTP.CircuitIDForm               = Rows[0][Col_CircuitIDForm].ToString();
				this._SCTAppDataTP.CableKey						= Rows[0][Col_CableKey].ToString();
				this._SCTAppDataTP.CableName                      = Rows[0][Col_CableName].ToString();
				this._SCTAppDataTP.CableManufacturerKey       = Rows[0][Col_CableManufacturerKey].ToString();
				this._SCTAppDataTP.CableManufacturerName      = Rows[0][Col_CableManufacturerName].ToString();
				this._SCTAppDataTP.NVP								= Rows[0][Col_NVP].ToString();
				this._SCTAppDataTP.IsShielded						= Rows[0][Col_IsShielded].ToString();
				this._SCTAppDataTP.CableMediaTypeEnum			= Rows[0][Col_CableMediaTypeEnum].ToString();
				this._SCTAppDataTP.OriginTypeValue			= Rows[0][Col_OriginTypeValue].ToString();
				this._SCTAppDataTP.TestConfigurationKey       = Rows[0][Col_TestConfigurationKey].ToString();
				this._SCTAppDataTP.TestConfigurationName      = Rows[0][Col_TestConfigurationName].ToString();
				this._SCTAppDataTP.TestConfigurationFolderName   = Rows[0][Col_TestConfigurationFolderName].ToString();
				this._SCTAppDataTP.TestCFGOriginTypeValue      = Rows[0][Col_TestCFGOriginTypeValue].ToString();
				this._SCTAppDataTP.SocketType                   = Rows[0][Col_SocketType].ToString();
				this._SCTAppDataTP.LastUsedDateTime            = Rows[0][Col_LastUsedDateTime].ToString();

				this._SCTAppDataAvailable = true;
				RetCode = true;
			}
			else
			{
				this._SCTAppDataTP.Clear();
			}

			SCTMonitorOutput("TpDefines.cs", "ReadLatestTPSCTAppData()", "End of the function.", "RetCode", RetCode.ToString());

			return RetCode;
		}

		/// <summary>
		/// Picks the most recently used fiber row of one media type and copies it into
		/// _SCTAppDataFO, together with the fiber-only fields, then returns its ProjectKey. The
		/// media name selects the filter: 'Multi-Mode Fiber' maps to CableMediaTypeEnum '2' and
		/// 'Single-Mode Fiber' to '3', the same codes IsSCTAppDataExist uses. Any other name,
		/// including 'Twisted Pair', clears _SCTAppDataFO and returns false before the table is
		/// touched.
		/// </summary>
		public bool	ReadLatestFOSCTAppData(ref DataSet DbDataSet, string CableMediaTypeName, out string ProjectKey)
		{
			bool		RetCode;

			RetCode = false;
			ProjectKey = "";

			// Check DataSet type...
			if(DbDataSet == null || DbDataSet.Tables.Count == 0)
			{
				return false;
			}

			// Rows stays null only on the unsupported-name branch, which returns, so the Length
			// access below always sees a real array.
			DataRow[]	Rows = null;

			// String == is exact and case-sensitive, so 'multi-mode fiber' in lower case falls
			// through to the else branch.
			if(CableMediaTypeName == "Multi-Mode Fiber")
			{
				Rows = DbDataSet.Tables[FODataTable].Select("CableMediaTypeEnum='2'", "LastUsedDateTime DESC");
			}
			else if(CableMediaTypeName == "Single-Mode Fiber")
			{
				Rows = DbDataSet.Tables[FODataTable].Select("CableMediaTypeEnum='3'", "LastUsedDateTime DESC");
			}
			else
			{
				this._SCTAppDataFO.Clear();
				return false;
			}

			SCTMonitorOutput("TpDefines.cs", "ReadLatestFOSCTAppData()", "After DbDataSet.Tables[FODataTable].Select() is called.", "Rows.Length", Rows.Length.ToString());

			if(Rows.Length > 0)
			{
				ProjectKey = Rows[0][Col_ProjectKey].ToString();
				this._SCTAppDataFO.ProjectKey = ProjectKey;

				this._SCTAppDataFO.CircuitID                      = Rows[0][Col_CircuitID].ToString();
				this._SCTAppDataFO.StartCircuitID                 = Rows[0][Col_StartCircuitID].ToString();
				this._SCTAppDataFO.StopCircuitID                  = Rows[0][Col_StopCircuitID].ToString();
				this._SCTAppDataFO.CircuitIDType                  = Rows[0][Col_CircuitIDType].ToString();
				this._SCTAppDataFO.CircuitIDForm                  = Rows[0][Col_CircuitIDForm].ToString();
				this._SCTAppDataFO.CableKey                       = Rows[0][Col_CableKey].ToString();
				this._SCTAppDataFO.CableName                      = Rows[0][Col_CableName].ToString();
				this._SCTAppDataFO.CableManufacturerKey           = Rows[0][Col_CableManufacturerKey].ToString();
				this._SCTAppDataFO.CableManufacturerName          = Rows[0][Col_CableManufacturerName].ToString();
				this._SCTAppDataFO.CableMediaTypeEnum             = Rows[0][Col_CableMediaTypeEnum].ToString();
				this._SCTAppDataFO.OriginTypeValue                = Rows[0][Col_OriginTypeValue].ToString();
				this._SCTAppDataFO.TestConfigurationKey           = Rows[0][Col_TestConfigurationKey].ToString();
				this._SCTAppDataFO.TestConfigurationName          = Rows[0][Col_TestConfigurationName].ToString();
				this._SCTAppDataFO.TestConfigurationFolderName    = Rows[0][Col_TestConfigurationFolderName].ToString();
				this._SCTAppDataFO.TestCFGOriginTypeValue         = Rows[0][Col_TestCFGOriginTypeValue].ToString();
				this._SCTAppDataFO.SocketType                     = Rows[0][Col_SocketType].ToString();
				this._SCTAppDataFO.LastUsedDateTime               = Rows[0][Col_LastUsedDateTime].ToString();
				// SecondaryMode through WaveLength2RefIndex exist only for fiber; NVP and
				// IsShielded, copied by the TP readers, are not read here.
				this._SCTAppDataFO.SecondaryMode                  = Rows[0][Col_SecondaryMode].ToString();
				this._SCTAppDataFO.IsBiDirection                  = Rows[0][Col_IsBiDirection].ToString();
				this._SCTAppDataFO.NumberOfAdapters               = Rows[0][Col_NumberOfAdapters].ToString();
				this._SCTAppDataFO.NumberOfSplices                = Rows[0][Col_NumberOfSplices].ToString();
				this._SCTAppDataFO.ConnectorType                  = Rows[0][Col_ConnectorType].ToString();
				this._SCTAppDataFO.TestMethod                     = Rows[0][Col_TestMethod].ToString();
				this._SCTAppDataFO.RefIndexSelection              = Rows[0][Col_RefIndexSelection].ToString();
				this._SCTAppDataFO.WaveLength1RefIndex            = Rows[0][Col_WaveLength1RefIndex].ToString();
				this._SCTAppDataFO.WaveLength2RefIndex            = Rows[0][Col_WaveLength2RefIndex].ToString();
                
				this._SCTAppDataAvailable = true;

				SCTMonitorOutput("TpDefines.cs", "ReadLatestFOSCTAppData()", "Check Data.",
					"_SCTAppDataFO.SecondaryMode", _SCTAppDataFO.SecondaryMode);

				RetCode = true;
			}
			else
			{
				this._SCTAppDataFO.Clear();
			}

			SCTMonitorOutput("TpDefines.cs", "ReadLatestFOSCTAppData()", "End of the function.", "RetCode", RetCode.ToString());

			return RetCode;
		}

		/// <summary>
		/// Reads SCTAppData.xml from the location in TmpProjectLocation and fills both the TP and
		/// FO holders for the project last used with the given media type. It then makes the
		/// matching holder current through SetCurrentSCTAppData. The latest row of the requested
		/// media fixes the ProjectKey, and the other media's reader is called with that same key.
		/// The project table then supplies name and location to both holders. Returns false for a
		/// missing file, an unknown media name, no project row, or an exception; the two table
		/// reads do not affect the result.
		/// </summary>
		public bool ReadLatestSCTAppData(string CableMediaTypeName)
		{
			DataSet		SCTDataSet;
			bool		RetCode = true;
			
			#region Old Code
			SCTDataSet = new DataSet();
			try
			{
				bool		FileExists;
				string		XmlFilePullPath;

				// 'SDMMC' and 'Storage Card' map to fixed card paths, and any other value, null
				// included, falls back to IPSM_Project_SCTAppDataFile. The same three-way mapping
				// is repeated in GetAllSCTProjectData, ReadSCTAppData and IsSCTAppDataFileValid,
				// so a new location has to be added to each.
				if (TmpProjectLocation == "SDMMC")
				{
					XmlFilePullPath = @"\SDMMC\Project\SCTAppData.xml";
				}
				else if (TmpProjectLocation == "Storage Card")
				{
					XmlFilePullPath = @"\Storage Card\Project\SCTAppData.xml";
				}
				else
				{
					XmlFilePullPath = IPSM_Project_SCTAppDataFile;
				}

				FileExists = File.Exists(XmlFilePullPath);
				// A missing file returns before ReadXml and sets only _LastErrorMessage; no
				// monitor line is written and _LastErrorMessageSource keeps its earlier value.
				if(!FileExists)
				{ 
					_LastErrorMessage		  = "File Couldn't be found";
					return false;
				}

				SCTDataSet.ReadXml(XmlFilePullPath);

				string		ProjectKey;
				if(CableMediaTypeName == "Twisted Pair")
				{
					// The latest TP row fixes ProjectKey, and the FO reader is then called with
					// that key. Neither boolean result is checked, so a missing TP row still goes
					// on to the project lookup.
					ReadLatestTPSCTAppData(ref SCTDataSet, out ProjectKey);
					ReadFOSCTAppData(ref SCTDataSet, ref ProjectKey);
				}
				else if(CableMediaTypeName == "Multi-Mode Fiber" || CableMediaTypeName == "Single-Mode Fiber")
				{
					// For fiber the order is reversed: the latest row of this exact fiber mode
					// fixes the key, and ReadTPSCTAppData fetches the twisted-pair row for it,
					// clearing _SCTAppDataTP if none exists.
					ReadLatestFOSCTAppData(ref SCTDataSet, CableMediaTypeName, out ProjectKey);
					ReadTPSCTAppData(ref SCTDataSet, ref ProjectKey);
				}
				else
				{
					// An unknown media name returns false here without writing a monitor line.
					return false;
				}

				SCTMonitorOutput("TpDefines.cs", "ReadLatestSCTAppData()", "After ReadLatestFOSCTAppData() or ReadLatestTPSCTAppData() is called", Col_ProjectKey, ProjectKey);

				// Read Project data which is common information for TP and FO cable media types...
				DataRow[]	Rows = SCTDataSet.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "'");
				// Name and location come only from the project table and are written into both
				// holders, so TP and FO agree on project identity whichever media was requested.
				if(Rows.Length > 0)
				{
					this._SCTAppDataTP.ProjectKey				= Rows[0][Col_ProjectKey].ToString();
					this._SCTAppDataTP.ProjectName				= Rows[0][Col_ProjectName].ToString();
					this._SCTAppDataTP.ProjectLocation			= Rows[0][Col_ProjectLocation].ToString();

					this._SCTAppDataFO.ProjectKey				= Rows[0][Col_ProjectKey].ToString();
					this._SCTAppDataFO.ProjectName				= Rows[0][Col_ProjectName].ToString();
					this._SCTAppDataFO.ProjectLocation			= Rows[0][Col_ProjectLocation].ToString();

					this._SCTAppDataAvailable = true;
				}
				else
				{
					// RetCode starts as true, so after the early returns this missing project row
					// is the only non-exception path that turns it false; the holder is still made
					// current below.
					RetCode = false;
					SCTMonitorOutput("TpDefines.cs", "ReadLatestSCTAppData()", "There is no data in SCTAppData.xml");
				}

				// Only Twisted Pair or one of the two fiber names can reach this point, so the
				// else branch serves fiber.
				if (CableMediaTypeName == "Twisted Pair")
				{
					SetCurrentSCTAppData(ref _SCTAppDataTP);
				}
				else
				{
					SetCurrentSCTAppData(ref _SCTAppDataFO);
				}
			}
			catch(Exception x)
			{
				RetCode = false;
				SCTMonitorOutput("TpDefines.cs", "ReadLatestSCTAppData()", "Exception: " + x.Message);
			}

			// Clear empties the rows of every table once the values sit in the holders; it runs
			// after both the success and the exception paths.
			SCTDataSet.Clear();
			return RetCode;
			#endregion Old Code
		}

		/// <summary>
		/// Reports whether the given DataSet holds a row for ProjectKey whose CableMediaTypeEnum
		/// fits the media name, without copying anything. Twisted Pair accepts '0' or '1' in the TP
		/// table, Multi-Mode Fiber accepts '2' and Single-Mode Fiber '3' in the FO table. Any other
		/// name, or an absent table, yields false. For example, key 'A' with 'Single-Mode Fiber'
		/// matches only FO rows with ProjectKey 'A' and CableMediaTypeEnum '3'.
		/// </summary>
		public bool IsSCTAppDataExist(ref DataSet DbDataSet, string CableMediaTypeName, string ProjectKey)
		{
			bool		RetCode;

			RetCode = false;

			// Check DataSet type...
			if(DbDataSet == null || DbDataSet.Tables.Count == 0)
			{
				return false;
			}

			// TmpCableMediaTypeEnum is only logged; the filter is driven by CableMediaTypeName.
			SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "Beginning of the function",
				Col_ProjectKey, ProjectKey,
				"CableMediaTypeName", CableMediaTypeName,
				"TmpCableMediaTypeEnum", TmpCableMediaTypeEnum);

			DataRow[]	Rows;
			string		Filter;

			if(CableMediaTypeName == "Twisted Pair")
			{
				// The string indexer of DataTableCollection returns null for an absent table name,
				// so a file without a TP table gives false here instead of an exception.
				if(DbDataSet.Tables[TPDataTable] != null)
				{
					Filter = "ProjectKey='" + EscapeFilterValue(ProjectKey) + "' and (CableMediaTypeEnum='0' or CableMediaTypeEnum='1')";
					Rows = DbDataSet.Tables[TPDataTable].Select(Filter);

					SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "After DbDataSet.Tables[TPDataTable].Select() is called",
						"Rows.Length", Rows.Length.ToString(), "CableMediaTypeName", CableMediaTypeName);

					if(Rows.Length > 0)
					{
						RetCode = true;
					}
				}
			}
			else if(CableMediaTypeName == "Multi-Mode Fiber" ||  CableMediaTypeName == "Single-Mode Fiber")
			{
				if(DbDataSet.Tables[FODataTable] != null)
				{
					if(CableMediaTypeName == "Multi-Mode Fiber")
					{
						Filter = "ProjectKey='" + EscapeFilterValue(ProjectKey) + "' and CableMediaTypeEnum='2'";
					}
					else
					{
						Filter = "ProjectKey='" + EscapeFilterValue(ProjectKey) + "' and CableMediaTypeEnum='3'";
					}

					Rows = DbDataSet.Tables[FODataTable].Select(Filter);

					SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "After DbDataSet.Tables[TPDataTable].Select() is called",
						"Rows.Length", Rows.Length.ToString(), "CableMediaTypeName", CableMediaTypeName);

					if(Rows.Length > 0)
					{
						RetCode = true;
					}
				}
			}

			SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "End of the function", "RetCode", RetCode.ToString());

			return RetCode;
		}
		#endregion Read SCTAppData.xml file...

		//Add for SCT to read data from SCTAppData.xml
		#region SCTClass
		public bool GetAllSCTProjectData(ref DataSet DbDataSet, out ArrayList ProjectList)
		{
			// Builds one SCTAppData per project row of an already loaded DataSet, holding only
			// key, name and location. A null DataSet returns false with ProjectList left null.
			// Otherwise the list is created before the try, so after an exception the caller gets
			// false plus the entries added before the failure. An empty project table gives true,
			// an empty list, and still sets _SCTAppDataAvailable.
			bool  RetCode = true;
			ProjectList = null;

			// Check DataSet type...
			if(DbDataSet == null)
			{
				return false;
			}

			ProjectList = new ArrayList();
			try
			{
				SCTMonitorOutput("TpDefines.cs", "GetAllSCTProjectData()", "After DbDataSet.ReadXml() is called."
					, "DbDataSet.Tables[0].Rows.Count", DbDataSet.Tables[ProjectDataTable].Rows.Count.ToString());

				SCTAppData oneProject;
				// The descending sort on ProjectLocation groups entries by location; with 'Storage
				// Card' and 'SDMMC', the 'Storage Card' projects come first because 't' sorts
				// after 'D'.
				DataRow[]	Rows = DbDataSet.Tables[ProjectDataTable].Select("", "ProjectLocation desc");

				for(int i = 0;i<Rows.Length;i++)
				{					
					oneProject = new SCTAppData();
					oneProject.ProjectKey = Rows[i][Col_ProjectKey].ToString();
					oneProject.ProjectName = Rows[i][Col_ProjectName].ToString();
					oneProject.ProjectLocation = Rows[i][Col_ProjectLocation].ToString();

					ProjectList.Add(oneProject);					
				}
				
				this._SCTAppDataAvailable = true;
			}
			catch(Exception x)
			{
				_LastErrorMessage		  = x.Message;
				_LastErrorMessageSource = "AutoTestInfo.GetAllSCTProjectData()";

				SCTMonitorOutput("TpDefines.cs", "GetAllSCTProjectData()", "Exception: " + x.Message);
				RetCode = false;
			}

			return RetCode;
		}

		/// <summary>
		/// Produces the same listing as the DataSet overload but reads SCTAppData.xml itself. It
		/// chooses the file from the ProjectLocation of the current _SCTAppData rather than from a
		/// parameter. ProjectList is created first, so it is non-null even when the file is missing
		/// and false is returned.
		/// </summary>
		public bool GetAllSCTProjectData(out ArrayList ProjectList)
		{
			DataSet		SCTDataSet;
			bool  RetCode = true;

			ProjectList = new ArrayList();

			#region Old Code
			
			try
			{
				bool		FileExists;
				string		XmlFilePullPath;

				SCTAppData oneProject;

				if (_SCTAppData.ProjectLocation == "SDMMC")
				{
					XmlFilePullPath = @"\SDMMC\Project\SCTAppData.xml";
				}
				else if (_SCTAppData.ProjectLocation == "Storage Card")
				{
					XmlFilePullPath = @"\Storage Card\Project\SCTAppData.xml";
				}
				else
				{
					XmlFilePullPath = IPSM_Project_SCTAppDataFile;
				}

				FileExists = File.Exists(XmlFilePullPath);
				if(!FileExists)
				{ 
					_LastErrorMessage		  = "File Couldn't be found";
					SCTMonitorOutput("TpDefines.cs", "ReadLatestSCTAppData()", "File Couldn't be found");
					return false;
				}

				SCTMonitorOutput("TpDefines.cs", "GetAllSCTProjectData()", "Start to call DbDataSet.ReadXml()");
				SCTDataSet = new DataSet();
				// A fresh DataSet is parsed on each call; nothing here keeps it after the list is
				// built.
				SCTDataSet.ReadXml(XmlFilePullPath);
				SCTMonitorOutput("TpDefines.cs", "GetAllSCTProjectData()", "After DbDataSet.ReadXml() is called."
					, "DbDataSet.Tables[0].Rows.Count", SCTDataSet.Tables[ProjectDataTable].Rows.Count.ToString());

				DataRow[]	Rows = SCTDataSet.Tables[ProjectDataTable].Select("", "ProjectLocation desc");

				for(int i = 0;i<Rows.Length;i++)
				{					
					oneProject = new SCTAppData();
					oneProject.ProjectKey = Rows[i][Col_ProjectKey].ToString();
					oneProject.ProjectName = Rows[i][Col_ProjectName].ToString();
					oneProject.ProjectLocation = Rows[i][Col_ProjectLocation].ToString();

					ProjectList.Add(oneProject);					
				}
				
				this._SCTAppDataAvailable = true;
			}
			catch(Exception x)
			{
				_LastErrorMessage		  = x.Message;
				_LastErrorMessageSource = "AutoTestInfo.GetAllSCTProjectData()";

				SCTMonitorOutput("TpDefines.cs", "GetAllSCTProjectData()", "Exception: " + x.Message);
				RetCode = false;
			}			
			#endregion Old Code
			return RetCode;
		}

		/// <summary>
		/// Copies the TP row for ProjectKey into the current _SCTAppData holder rather than
		/// _SCTAppDataTP. When no row matches, _SCTAppData is left as it was: there is no Clear and
		/// _SCTAppDataAvailable is not changed. Project key, name and location are not written
		/// here; ReadSCTAppData sets them before calling it.
		/// </summary>
		public bool ReadTPSCTAppData(ref DataSet SCTDataSet, string ProjectKey)
		{
			bool		RetCode = false;
			
			SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "Beginning of the function"
				, "SCTDataSet.Tables.Count", SCTDataSet.Tables.Count.ToString());

			// Check DataSet type...
			if(SCTDataSet == null || SCTDataSet.Tables.Count == 0)
			{
				return false;
			}

			if(SCTDataSet.Tables[TPDataTable] == null)
			{
				SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "SCTDataSet.Tables[TPDataTable] == null");
			}

			DataRow[] Rows = SCTDataSet.Tables[TPDataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
			if (Rows.Length > 0)
			{
				_SCTAppData.CircuitID = Rows[0][Col_CircuitID].ToString();
				_SCTAppData.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
				_SCTAppData.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
				_SCTAppData.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
				_SCTAppData.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
				SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");
				_SCTAppData.CableKey						= Rows[0][Col_CableKey].ToString();
				_SCTAppData.CableName = Rows[0][Col_CableName].ToString();
				_SCTAppData.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
				_SCTAppData.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
				_SCTAppData.NVP = Rows[0][Col_NVP].ToString();
				this._SCTAppData.IsShielded = Rows[0][Col_IsShielded].ToString();
				this._SCTAppData.CableMediaTypeEnum	= Rows[0][Col_CableMediaTypeEnum].ToString();
				_SCTAppData.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
				SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");
				_SCTAppData.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
				this._SCTAppData.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
				this._SCTAppData.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
				this._SCTAppData.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();
				this._SCTAppData.SocketType = Rows[0][Col_SocketType].ToString();
				this._SCTAppData.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();				

				RetCode = true;
			}

			SCTMonitorOutput("TpDefines.cs", "ReadTPSCTAppData()", "End of the function", "RetCode", RetCode.ToString());

			return RetCode;
		}

		/// <summary>
		/// Fiber counterpart of the overload above. It copies the FO row for ProjectKey, fiber-only
		/// fields included, into _SCTAppData, and leaves the holder unchanged when nothing matches.
		/// It filters on ProjectKey alone, not on CableMediaTypeEnum, and takes the first match.
		/// </summary>
		public bool ReadFOSCTAppData(ref DataSet SCTDataSet, string ProjectKey)
		{
			bool		RetCode = false;
			
			SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppData()", "Beginning of the function"
				, "SCTDataSet.Tables.Count", SCTDataSet.Tables.Count.ToString());

			// Check DataSet type...
			if(SCTDataSet == null || SCTDataSet.Tables.Count == 0)
			{
				return false;
			}

			if(SCTDataSet.Tables[FODataTable] == null)
			{
				SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppDataReadTPSCTAppData()", "SCTDataSet.Tables[FODataTable] == null");
			}

			DataRow[] Rows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
			if (Rows.Length > 0)
			{
				_SCTAppData.CircuitID					= Rows[0][Col_CircuitID].ToString();
				_SCTAppData.StartCircuitID				= Rows[0][Col_StartCircuitID].ToString();
				_SCTAppData.StopCircuitID				= Rows[0][Col_StopCircuitID].ToString();
				_SCTAppData.CircuitIDType				= Rows[0][Col_CircuitIDType].ToString();
				_SCTAppData.CircuitIDForm				= Rows[0][Col_CircuitIDForm].ToString();
				SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");
				_SCTAppData.CableKey					= Rows[0][Col_CableKey].ToString();
				_SCTAppData.CableName					= Rows[0][Col_CableName].ToString();
				_SCTAppData.CableManufacturerKey		= Rows[0][Col_CableManufacturerKey].ToString();
				_SCTAppData.CableManufacturerName		= Rows[0][Col_CableManufacturerName].ToString();
				_SCTAppData.CableMediaTypeEnum			= Rows[0][Col_CableMediaTypeEnum].ToString();
				_SCTAppData.OriginTypeValue			= Rows[0][Col_OriginTypeValue].ToString();
				SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");
				_SCTAppData.TestConfigurationKey		= Rows[0][Col_TestConfigurationKey].ToString();
				_SCTAppData.TestConfigurationName		= Rows[0][Col_TestConfigurationName].ToString();
				_SCTAppData.TestConfigurationFolderName	= Rows[0][Col_TestConfigurationFolderName].ToString();
				_SCTAppData.TestCFGOriginTypeValue		= Rows[0][Col_TestCFGOriginTypeValue].ToString();
				_SCTAppData.SocketType					= Rows[0][Col_SocketType].ToString();
				_SCTAppData.LastUsedDateTime			= Rows[0][Col_LastUsedDateTime].ToString();

				// These nine fields are read only from the FO table.
				_SCTAppData.SecondaryMode				= Rows[0][Col_SecondaryMode].ToString();
				_SCTAppData.IsBiDirection				= Rows[0][Col_IsBiDirection].ToString();
				_SCTAppData.NumberOfAdapters			= Rows[0][Col_NumberOfAdapters].ToString();
				_SCTAppData.NumberOfSplices				= Rows[0][Col_NumberOfSplices].ToString();
				_SCTAppData.ConnectorType				= Rows[0][Col_ConnectorType].ToString();
				_SCTAppData.TestMethod					= Rows[0][Col_TestMethod].ToString();
				_SCTAppData.RefIndexSelection			= Rows[0][Col_RefIndexSelection].ToString();
				_SCTAppData.WaveLength1RefIndex			= Rows[0][Col_WaveLength1RefIndex].ToString();
				_SCTAppData.WaveLength2RefIndex			= Rows[0][Col_WaveLength2RefIndex].ToString();

				RetCode = true;
			}

			SCTMonitorOutput("TpDefines.cs", "ReadFOSCTAppData()", "End of the function", "RetCode", RetCode.ToString());

			return RetCode;
		}

		/// <summary>
		/// Loads SCTAppData.xml for an explicit project and storage location into _SCTAppData. The
		/// project row must match both ProjectKey and ProjectLocation; then the TP or FO reader
		/// fills cable and test settings according to CableMediaTypeName. Returns true once the
		/// project row is found, whatever the detail read returns. It also returns true for an
		/// unrecognised media name, in which case only key, name and location are set. A missing
		/// file, an empty project table, no match or an exception gives false.
		/// </summary>
		public bool ReadSCTAppData(string ProjectKey, string TheStorageLocation, string CableMediaTypeName)
		{
			DataSet		SCTDataSet;
			bool		RetCode = false;

			SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "Beginning of the function"
				, Col_ProjectKey, ProjectKey, "TheStorageLocation", TheStorageLocation, "CableMediaTypeName", CableMediaTypeName);

			#region Old Code
			SCTDataSet = new DataSet();
			try
			{
				DataRow[] Rows;
				bool		FileExists;
				string		XmlFilePullPath;

				// TheStorageLocation is used twice: it picks the file here and must also equal the
				// row's ProjectLocation in the filter below. A project stored under another
				// location is therefore not found, even if its key matches.
				if (TheStorageLocation == "SDMMC")
				{
					XmlFilePullPath = @"\SDMMC\Project\SCTAppData.xml";
				}
				else if (TheStorageLocation == "Storage Card")
				{
					XmlFilePullPath = @"\Storage Card\Project\SCTAppData.xml";
				}
				else
				{
					XmlFilePullPath = IPSM_Project_SCTAppDataFile;
				}

				FileExists = File.Exists(XmlFilePullPath);
				if(!FileExists)
				{ 
					_LastErrorMessage		  = "File Couldn't be found";
					SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "File Couldn't be found");
					return false;
				}

				SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "Start to call DbDataSet.ReadXml()");
				SCTDataSet.ReadXml(XmlFilePullPath);
				SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "After DbDataSet.ReadXml() is called.");

				// An empty project table is reported through _LastErrorMessage and
				// _LastErrorMessageSource. A non-empty table without a match only clears
				// _SCTAppData and logs.
				if (SCTDataSet.Tables[ProjectDataTable].Rows.Count > 0)
				{
					SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "DbDataSet.Tables[ProjectDataTable].Rows.Count > 0");
					Rows = SCTDataSet.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And ProjectLocation = '" + EscapeFilterValue(TheStorageLocation) + "'");
					if (Rows.Length > 0)
					{
						SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "Before _SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString() is executed");
						_SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString();
						_SCTAppData.ProjectName = Rows[0][Col_ProjectName].ToString();
						_SCTAppData.ProjectLocation = Rows[0][Col_ProjectLocation].ToString();

						SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "After SCTAppData.ProjectLocation = (Project.ProjectLocationEnum)(Int32)Rows[0][Col_ProjectLocation is executed",
							"CableMediaTypeName", CableMediaTypeName, Col_ProjectKey, _SCTAppData.ProjectKey,
							Col_ProjectName, _SCTAppData.ProjectName,
							Col_ProjectLocation, _SCTAppData.ProjectLocation);

						if(CableMediaTypeName == "Twisted Pair")
						{
							// The readers get the key copied from the row and reuse this parsed
							// DataSet instead of reading the file again.
							ReadTPSCTAppData(ref SCTDataSet, _SCTAppData.ProjectKey);
						}
						else if(CableMediaTypeName == "Multi-Mode Fiber" || CableMediaTypeName == "Single-Mode Fiber")
						{
							ReadFOSCTAppData(ref SCTDataSet, _SCTAppData.ProjectKey);
						}

						RetCode = true;
						this._SCTAppDataAvailable = true;
					}
					else
					{
						_SCTAppData.Clear();
						SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "There is no match project data in SCTAppData.xml file", "Rows.Length", Rows.Length.ToString());
					}
				}
				else
				{
					SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "No data found for ProjectKey: " + _SCTAppData.ProjectKey);
					_LastErrorMessage = "No data found for ProjectKey: " + _SCTAppData.ProjectKey;
					_LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";

					RetCode = false;
				}
			}
			catch(Exception x)
			{
				_LastErrorMessage		  = x.Message;
				_LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";

				SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "Exception: " + x.Message);
				RetCode = false;
			}

			// Clear runs after a match, a miss and an exception, but not after the missing-file
			// return above.
			SCTDataSet.Clear();

			return RetCode;
			#endregion Old Code
		}

		/// <summary>
		/// Treats the file for a storage location as valid when it exists and ReadXml yields at
		/// least one table; a parse error is caught and reported as false. It does not check for
		/// the TP, FO or project tables by name, so a file containing any single table passes.
		/// </summary>
		public bool IsSCTAppDataFileValid(string TheStorageLocation)
		{
			DataSet		SCTDataSet;
			bool		RetCode;

			RetCode = true;

			SCTDataSet = new DataSet();
			try
			{
				string		FilePullPath;

				if(TheStorageLocation == "SDMMC")
				{
					FilePullPath = @"\SDMMC\Project\SCTAppData.xml";
				}
				else if(TheStorageLocation == "Storage Card")
				{
					FilePullPath = @"\Storage Card\Project\SCTAppData.xml";
				}
				else
				{
					FilePullPath = IPSM_Project_SCTAppDataFile;
				}

				// RetCode doubles as the existence flag, so a missing file leaves it false and
				// skips parsing.
				RetCode = File.Exists(FilePullPath);
				if(RetCode)
				{ 
					SCTDataSet.ReadXml(FilePullPath);
					if(SCTDataSet.Tables.Count <= 0)
					{
						RetCode = false;
					}
				}
			}
			catch(Exception x)
			{
				SCTMonitorOutput("TpDefines.cs", "ValidateAndCorrectSCTAppDataFile()", "Exception: " + x.Message);
				RetCode = false;
			}

			// The parsed rows are only used for the table count, so they are discarded before
			// returning.
			SCTDataSet.Clear();

			SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataFileValid()", "RetCode: " + RetCode.ToString());

			return RetCode;
		}

		#endregion SCTClass
	}
}
