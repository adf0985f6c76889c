/*
 * Keeps a per-location project catalog file, SCTAppData.xml, in step with the project folders on a
 * storage location, and edits its records one project at a time. Each method reads the whole file
 * into a fresh DataSet and works on a project table plus a twisted-pair and a fiber profile table,
 * linked by ProjectKey. It then commits the changes and writes the whole set back to the same
 * path. The path comes from a location string: "SDMMC" and "Storage Card" map to a Project folder
 * on that volume, and anything else maps to IPSM_Project_SCTAppDataFile. An SDMMC target is first
 * probed with CheckIfCardIsLocked. Failures are reported by a false return, usually with the
 * reason left in _LastErrorMessage and _LastErrorMessageSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;


namespace Dalleno.Tornado.Common.ClassLibrary
{
    public partial class AutoTestInfo
    {

        //function to modify SCTAppData.xml to reflect any changes in catalog or correct a corrupted file
        public bool MatchingAndModifySCTAppData(string Location)
        {
            // Rebuilds the catalog for one location from the folders under \<Location>\Project.
            // Each folder name is read as a 36-character key, one separator character and then the
            // project name. For each folder with no exact row, a new project row and empty
            // twisted-pair and fiber rows are added. Returns false if the card probe fails, the
            // location folder is missing or any step throws; an exception before the final write
            // leaves the file as it was.
            string          thisMethodName      = "MatchingAndModifySCTAppData()";
            DataRow         dataRow;
            DataSet         DbProjectDataSet    = new DataSet();

            bool            retCode             = true;
            bool            bFound, fileFound, bMatch;
            string          SubProjectKey, SubProjectName;
            string[]        ProjectPaths;
            int             Index, backSlashIndex, Index2;
            string          projectKey2, projectName2;

            string          LocalFileName       = "";
            string storageProjectRootPath       = "";

            // Location is used as a root-relative folder name, so "SDMMC" becomes \SDMMC; the same
            // string is later stored in, and compared against, each row's location column.
            storageProjectRootPath  = @"\" + Location;

            // The probe runs before the folder check, so a missing \SDMMC folder is reported as a
            // locked card. CheckIfCardIsLocked sets no error text, so _LastErrorMessage keeps its
            // previous value in that case.
            if( Location == "SDMMC" )
            {
                if( CheckIfCardIsLocked( storageProjectRootPath ))
                {
                    return false;
                }
            }

            if(!Directory.Exists(storageProjectRootPath))
            {
                _LastErrorMessage = @"\" + Location + " does not exist.";
                return false;
            }

            LocalFileName       = @"\" + Location + @"\Project\" + "SCTAppData.xml";
            string ProjectRootPath  = @"\" + Location + @"\Project";

            SCTMonitorOutput("TpDefines.cs", thisMethodName, "Check variables", "LocalFileName", LocalFileName, "ProjectRootPath", ProjectRootPath );

            DbProjectDataSet    = new DataSet();
            try
            {
                // Three starting states lead to a loaded or empty schema. A file with data is
                // loaded, and rebuilt empty if loading yields no tables. A zero-length file gets
                // an empty schema. A missing file is first created empty so the path exists, then
                // given an empty schema. In every case the rows are reconciled below and the file
                // is overwritten at the end.
                fileFound = File.Exists(LocalFileName);
                SCTMonitorOutput("TpDefines.cs", thisMethodName, "After File.Exists(LocalFileName) is called.", "LocalFileName", LocalFileName, "ProjectRootPath", ProjectRootPath, "FileExist", fileFound.ToString() );
                FileStream XmlFileStream;
                if( fileFound ==  true  )
                {
                    XmlFileStream   = new FileStream(LocalFileName,FileMode.Open);
                    SCTMonitorOutput("TpDefines.cs", thisMethodName, "After XmlFileStream = new FileStream(LocalFileName, FileMode.Open) is executed.", "XmlFileStream.Length", XmlFileStream.Length.ToString());
                    // The stream is opened only to read the length and is closed before ReadXml,
                    // which opens the file again by path.
                    if( XmlFileStream.Length > 0 )
                    {
                        XmlFileStream.Close();
                        DbProjectDataSet.ReadXml(LocalFileName);
                        SCTMonitorOutput("TpDefines.cs", thisMethodName, "After DbDataSet.ReadXml(LocalFileName) is called.", "DbDataSet.Tables.Count", DbProjectDataSet.Tables.Count.ToString() );
                        if( DbProjectDataSet.Tables.Count == 0 )
                        {
                            // A false result from building the schema becomes the return value,
                            // but the matching below still runs on the set that came back.
                            retCode = CreateSCTAppDataTable( out DbProjectDataSet );
                        }
                    }
                    else
                    {
                        XmlFileStream.Close();
                        retCode = CreateSCTAppDataTable( out DbProjectDataSet );
                    }
                }
                else
                {
                     XmlFileStream   = new FileStream(LocalFileName,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
                    XmlFileStream.Close();

                    SCTMonitorOutput("TpDefines.cs", thisMethodName, "Before CreateSCTAppDataTable() is called.");
                    retCode = CreateSCTAppDataTable( out DbProjectDataSet );
                    SCTMonitorOutput("TpDefines.cs", thisMethodName, "After CreateSCTAppDataTable() is called.", "RetCode", retCode.ToString() );
                }

                SCTMonitorOutput("TpDefines.cs", thisMethodName, "Before GetDirectories(ProjectRootPath) is called.", "ProjectRootPath", ProjectRootPath );
                // Only immediate subfolders are listed. If there are none, the loop below never
                // runs, so existing rows are kept as they are and the file is simply rewritten.
                ProjectPaths    = Directory.GetDirectories(ProjectRootPath);
                SCTMonitorOutput("TpDefines.cs", thisMethodName, "After GetDirectories(ProjectRootPath) is called.", "ProjectPaths.Length", ProjectPaths.Length.ToString() );

#region match the project names of SCTAppData.xml and actual project folders directly under storage card
                foreach (string ProjectPath in ProjectPaths)
                {
                    // Take a folder "\SDMMC\Project\" followed by a 36-character key, "_" and "Lab
                    // A". backSlashIndex points at the last backslash, the key is the next 36
                    // characters, and the name starts 38 past the backslash, skipping the
                    // separator, giving "Lab A". A folder name of exactly 37 characters gives an
                    // empty name. One shorter than 37 makes Substring throw, which ends the whole
                    // method in the catch.
                    backSlashIndex      = ProjectPath.LastIndexOf(@"\");
                    SubProjectKey       = ProjectPath.Substring(backSlashIndex + 1,36);
                    SubProjectName      = ProjectPath.Substring(backSlashIndex + 38);
                    bFound              = false;

                    SCTMonitorOutput("TpDefines.cs", thisMethodName, "Before loop for(int Index = 0; Index < DbDataSet.Tables[ProjectDataTable].Rows.Count; Index++)", "ProjectPath", ProjectPath, Col_ProjectName, SubProjectName, "DbDataSet.Tables.Count", DbProjectDataSet.Tables.Count.ToString());

                    // The row count is read again on every pass because rows can be removed inside
                    // the loop.
                    for(Index = 0; Index < DbProjectDataSet.Tables[ProjectDataTable].Rows.Count; Index++)
                    {
                        // A row is this folder's own entry only if name, key and location all
                        // agree. The first such row ends the scan, so later rows are not checked
                        // against the folders in this pass.
                        if( (DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectName].ToString()  == SubProjectName)
                            && (DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectKey].ToString()  == SubProjectKey)
                            && (DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectLocation].ToString()  == Location)
                        )
                        {
                            SCTMonitorOutput("TpDefines.cs", thisMethodName, "Matched: Row[Col_ProjectKey].ToString()  == ProjectKey");
                            bFound          = true;
                            break; //matched one
                        }
                        else
                        {
                            // A row that is not this folder's entry is tested against every folder
                            // by name and key alone. If some folder owns it, its location is
                            // rewritten to Location. For example, a row stored with "Storage Card"
                            // whose key and name match a folder under \SDMMC is relabelled
                            // "SDMMC".
                            bMatch              = false;
                            foreach (string ProjectPath2 in ProjectPaths)
                            {
                                Index2              = ProjectPath2.LastIndexOf(@"\");
                                projectKey2         = ProjectPath2.Substring(Index2 + 1,36);
                                projectName2        = ProjectPath2.Substring(Index2 + 38);

                                if (
                                    (DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectName].ToString() == projectName2)
                                    && (DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectKey].ToString() == projectKey2)
                                    )
                                {
                                    if( DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectLocation].ToString() != Location )
                                    {
                                        DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectLocation] = Location;
                                    }
                                    bMatch = true;
                                    break;
                                }
                            }

                            // A row that matches no folder by name and key is treated as a project
                            // whose folder is gone. Its profile rows are marked deleted and the
                            // project row itself is removed at once.
                            if( bMatch == false ) //not match, remove it
                            {
                                string key = DbProjectDataSet.Tables[ProjectDataTable].Rows[Index][Col_ProjectKey].ToString();

                                // Select skips rows already marked deleted, and only arrRow[0] is
                                // deleted, so at most one twisted-pair and one fiber row per key
                                // are dropped here.
                                DataRow[] arrRow = DbProjectDataSet.Tables[TPDataTable].Select("ProjectKey = '" + EscapeFilterValue(key) + "'");
                                if( arrRow.Length > 0 )
                                    arrRow[0].Delete();

                                arrRow = DbProjectDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(key) + "'");
                                if( arrRow.Length > 0 )
                                    arrRow[0].Delete();

                                DbProjectDataSet.Tables[ProjectDataTable].Rows.RemoveAt(Index);
                                // Rows.RemoveAt(Index) takes the row out of the table whether it
                                // was added since the last AcceptChanges or loaded from the file,
                                // so the row count drops; the index is stepped back so the next
                                // row is not skipped.
                                Index--;
                            }
                        }
                    }//for(Index = 0; Index < DbDataSet.Tables[ProjectDataTable].Rows.Count; Index++)

                    SCTMonitorOutput("TpDefines.cs", thisMethodName, "Before if(DataExist == false) is executed.", "DataExist", bFound.ToString());

                    // A new folder gets a project row and one empty profile row for each media
                    // type. Every profile column except the key is set to an empty string, so
                    // later updates find a row to change.
                    if( bFound == false )
                    {
                        // append to ProjectDataTable
                        dataRow = DbProjectDataSet.Tables[ProjectDataTable].NewRow();
                        dataRow[Col_ProjectKey]         = SubProjectKey;
                        dataRow[Col_ProjectName]        = SubProjectName;
                        dataRow[Col_ProjectLocation]    = Location;
                        DbProjectDataSet.Tables[ProjectDataTable].Rows.Add(dataRow);
                        // append to TestProfileTable
                        dataRow = DbProjectDataSet.Tables[TPDataTable].NewRow();
                        dataRow[Col_ProjectKey]                     = SubProjectKey;
                        dataRow[Col_CircuitID]                      = "";
                        dataRow[Col_StartCircuitID]                 = "";
                        dataRow[Col_StopCircuitID]                  = "";
                        dataRow[Col_CircuitIDType]                  = "";
                        dataRow[Col_CircuitIDForm]                  = "";
                        dataRow[Col_CableKey]                       = "";
                        dataRow[Col_CableName]                      = "";
                        dataRow[Col_CableManufacturerKey]           = "";
                        dataRow[Col_CableManufacturerName]          = "";
                        dataRow[Col_NVP]                            = "";
                        dataRow[Col_IsShielded]                     = "";
                        dataRow[Col_CableMediaTypeEnum]             = "";
                        dataRow[Col_OriginTypeValue]                = "";
                        dataRow[Col_TestConfigurationKey]           = "";
                        dataRow[Col_TestConfigurationName]          = "";
                        dataRow[Col_TestConfigurationFolderName]    = "";
                        dataRow[Col_TestCFGOriginTypeValue]         = "";
                        dataRow[Col_SocketType]                     = "";
                        dataRow[Col_Comment]                        = "";
                        dataRow[Col_LastUsedDateTime]               = "";

                        DbProjectDataSet.Tables[TPDataTable].Rows.Add( dataRow );

                        // append to FOProfileTable
                        dataRow = DbProjectDataSet.Tables[FODataTable].NewRow();
                        dataRow[Col_ProjectKey]                     = SubProjectKey;
                        dataRow[Col_CircuitID]                      = "";
                        dataRow[Col_StartCircuitID]                 = "";
                        dataRow[Col_StopCircuitID]                  = "";
                        dataRow[Col_CircuitIDType]                  = "";
                        dataRow[Col_CircuitIDForm]                  = "";
                        dataRow[Col_CableKey]                       = "";
                        dataRow[Col_CableName]                      = "";
                        dataRow[Col_CableManufacturerKey]           = "";
                        dataRow[Col_CableManufacturerName]          = "";
                        dataRow[Col_CableMediaTypeEnum]             = "";
                        dataRow[Col_OriginTypeValue]                = "";
                        dataRow[Col_TestConfigurationKey]           = "";
                        dataRow[Col_TestConfigurationName]          = "";
                        dataRow[Col_TestConfigurationFolderName]    = "";
                        dataRow[Col_TestCFGOriginTypeValue]         = "";
                        dataRow[Col_SocketType]                     = "";
                        dataRow[Col_Comment]                        = "";
                        dataRow[Col_LastUsedDateTime]               = "";
                        dataRow[Col_SecondaryMode]                  = "";
                        dataRow[Col_IsBiDirection]                  = "";
                        dataRow[Col_NumberOfAdapters]               = "";
                        dataRow[Col_NumberOfSplices]                = "";
                        dataRow[Col_ConnectorType]                  = "";
                        dataRow[Col_TestMethod]                     = "";
                        dataRow[Col_RefIndexSelection]              = "";
                        dataRow[Col_WaveLength1RefIndex]            = "";
                        dataRow[Col_WaveLength2RefIndex]            = "";

                        DbProjectDataSet.Tables[FODataTable].Rows.Add( dataRow );

                        SCTMonitorOutput("TpDefines.cs", thisMethodName, "Add new row for the matching");
                    }
                }//ProjectPaths

                // AcceptChanges drops the rows marked deleted and commits added and relabelled
                // ones. WriteXml by path then replaces the whole file with the current rows.
                DbProjectDataSet.AcceptChanges();
                DbProjectDataSet.WriteXml( LocalFileName );
#endregion match the project names of SCTAppData.xml and actual project folders directly under storage card

            }//try
            catch(Exception exp)
            {
                _LastErrorMessage       = exp.Message;
                _LastErrorMessageSource = "AutoTestInfo.ValidateSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", thisMethodName, "Exception: " + exp.Message );
                retCode = false;
            }

            // Clear empties the local set's tables on both the success and the error path; the
            // return value alone carries the outcome.
            DbProjectDataSet.Clear();
            return  retCode;
        }//MatchingAndModifySCTAppData(string Location)


        /// <summary>
        /// Tests whether a folder can be written by creating (or opening) a file named T.txt in it
        /// and then deleting it. Returns false when both steps succeed and true on any exception,
        /// so a missing folder, a read-only medium and a file in use all count as locked. A T.txt
        /// already present is opened and then deleted.
        /// </summary>
        public bool CheckIfCardIsLocked( string Path )
        {
            FileStream FileStream   = null;

            try
            {
                FileStream      = new FileStream( Path + @"\T.txt",FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
                FileStream.Close();
                FileStream      = null;
                SCTMonitorOutput("TpDefines.cs", "CheckIfCardIsLocked()", "After Stream.WriteByte() is called.", "Path", Path);
                File.Delete( Path + @"\T.txt" );
            
                return false;
            }
            catch( Exception exp )
            {
                SCTMonitorOutput("TpDefines.cs", "CheckIfCardIsLocked()", "Exception: " + exp.Message );
                return true;
            }
            finally
            {
                // The stream is still live here only when Close itself threw, because the
                // reference is reset right after a successful close.
                if ( FileStream != null )
                    FileStream.Close();
            }
        }//CheckIfCardIsLocked


        /// <summary>
        /// Reports whether any project row in the active location's catalog has exactly the given
        /// name, whatever its key or stored location. A missing or zero-length file, a missing
        /// project table, a locked SDMMC card and an exception all give false. Only an exception
        /// sets _LastErrorMessage.
        /// </summary>
        public bool IsProjectNameUsedUnderProject( string ProjectName )
        {
            DataSet         AppDataSet      = new DataSet();
            DataRow[]       arrRow;
            bool            retCode         = false;

            try
            {
                bool FileExist;
                string FilePath;

                // The location is read from _SCTAppData.ProjectLocation, so it must be set before
                // the call. The comparison is exact, so "sdmmc" for example falls through to
                // IPSM_Project_SCTAppDataFile.
                if( _SCTAppData.ProjectLocation == "SDMMC" )
                {
                    if( CheckIfCardIsLocked( @"\SDMMC" ))
                    {
                        // The locked-card case shows a message box from inside this data method,
                        // so the call blocks until the user closes it.
                        MessageBox.Show( OnGetText("MegCardLockedNoDataWritten") );
                        return false;
                    }
                    FilePath        = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if( _SCTAppData.ProjectLocation == "Storage Card" )
                {
                    FilePath        = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FilePath        = IPSM_Project_SCTAppDataFile;
                }

                FileExist       = File.Exists(FilePath);
                if( FileExist == false )
                {
                    return false;
                }

                // The stream is opened only to turn away a zero-length file, which ReadXml could
                // not parse. It is closed before the set is loaded by path.
                FileStream  rdSCTFile       = new FileStream(FilePath, FileMode.Open);
                if( rdSCTFile.Length == 0 )
                {
                    rdSCTFile.Close();
                    SCTMonitorOutput("TpDefines.cs", "IsProjectNameUsedUnderProject()", "Stream.Length == 0. There is no data in file.");
                    return false;
                }
                rdSCTFile.Close();

                AppDataSet.ReadXml(FilePath);

                if( AppDataSet.Tables.Count > 0 
                        && AppDataSet.Tables[ProjectDataTable] != null  )
                {
                    // The name is passed through EscapeFilterValue before being placed between
                    // single quotes in the DataTable filter expression; one or more matching rows
                    // give true.
                    arrRow          = AppDataSet.Tables[ProjectDataTable].Select("ProjectName='" + EscapeFilterValue(ProjectName) + "'");
                    if( arrRow.Length > 0 )
                        retCode     = true;
                    else
                        retCode     = false;
                }
            }//try
            catch( Exception exp )
            {
                retCode                 = false;
                _LastErrorMessage       = exp.Message;
                _LastErrorMessageSource = "AutoTestInfo.IsProjectNameUsed()";
                SCTMonitorOutput("TpDefines.cs", "IsProjectNameUsedUnderProject()", "Exception occurred: " + exp.Message );
            }

            AppDataSet.Clear();
            return retCode;
        }//IsProjectNameUsedUnderProject()


        /// <summary>
        /// Stamps the project's twisted-pair or fiber row with _SCTAppData.LastUsedDateTime. The
        /// table is chosen from TmpCableMediaTypeEnum, not from _SCTAppData, using the name
        /// ConvertCableMediaTypeEnumValueToCableMediaTypeName returns. Returns true whenever the
        /// project table has rows, even if no profile row matched or the media name is unknown. In
        /// that case the file is rewritten with its rows unchanged.
        /// </summary>
        public bool UpdateProjectDateTimeUnderProject()
        {
            DataSet     AppDataSet  = new DataSet();
            DataRow[]   arrRow;
            bool        retCode     = false;

            bool        FileExist;
            string      FilePath;
            if( _SCTAppData.ProjectLocation == "SDMMC" )
            {
                if( CheckIfCardIsLocked( @"\SDMMC" ))
                {
                    MessageBox.Show( OnGetText("MegCardLockedNoDataWritten") );
                    return false;
                }
                FilePath        = @"\SDMMC\Project\SCTAppData.xml";
            }
            else if( _SCTAppData.ProjectLocation == "Storage Card" )
            {
                FilePath        = @"\Storage Card\Project\SCTAppData.xml";
            }
            else
            {
                FilePath        = IPSM_Project_SCTAppDataFile;
            }
        
            try
            {
                // A missing file returns false without setting _LastErrorMessage.
                FileExist       = File.Exists(FilePath);

                if( FileExist == false )
                {
                    return retCode;
                }

                AppDataSet.ReadXml(FilePath);
                // If the file has no project table, Tables[ProjectDataTable] yields null and the
                // Rows access throws, which the catch turns into false.
                if( AppDataSet.Tables[ProjectDataTable].Rows.Count > 0 )
                {
                    string tmpCableMediaType    = ConvertCableMediaTypeEnumValueToCableMediaTypeName(TmpCableMediaTypeEnum);

                    if( tmpCableMediaType == "Twisted Pair" )
                    {
                        arrRow              = AppDataSet.Tables[TPDataTable].Select("ProjectKey='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
                        SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()", "After DbDataSet.Tables[TPDataTable].Select() is called", "Rows.Count", arrRow.Length.ToString() );
                        
                        if( arrRow.Length > 0 )
                        {
                            // Only the first row with the key is updated. The stored value is
                            // whatever _SCTAppData holds, whereas UpdateCircuitIDDataUnderProject
                            // stamps the current time itself.
                            arrRow[0][Col_LastUsedDateTime]         = _SCTAppData.LastUsedDateTime;
                        }
                    }
                    else if( tmpCableMediaType == "Multi-Mode Fiber" 
                        || tmpCableMediaType == "Single-Mode Fiber" )
                    {
                        arrRow              = AppDataSet.Tables[FODataTable].Select("ProjectKey='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
                        SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()", "After DbDataSet.Tables[FODataTable].Select() is called", "Rows.Count", arrRow.Length.ToString() );

                        if( arrRow.Length > 0 )
                        {
                            arrRow[0][Col_LastUsedDateTime]         = _SCTAppData.LastUsedDateTime;
                        }
                    }

                    AppDataSet.AcceptChanges();
                    AppDataSet.WriteXml( FilePath );
                    retCode     = true;
                }
            }//try
            catch( Exception exp )
            {
                // This catch sets the error fields but writes no monitor output.
                retCode                 = false;
                _LastErrorMessage       = exp.Message;
                _LastErrorMessageSource = "AutoTestInfo.UpdateProjectDateTimeUnderProject()";
            }

            AppDataSet.Clear();
            return  retCode;
        }//UpdateProjectDateTimeUnderProject()


        /// <summary>
        /// Creates the catalog file for the first time. An empty file is made so the path exists,
        /// the schema is built, the current _SCTAppData is added and the set is written over the
        /// empty file. The result of AddSCTAppData is replaced by true, so only a failed schema
        /// build or an exception gives false. A failed schema build leaves the empty file on disk.
        /// </summary>
        private bool CreateFileAndAddSCTData( string FileName )
        {
            bool retCode = false;
            try
            {
                FileStream XmlFileStream    = new FileStream(FileName,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
                XmlFileStream.Close();

                DataSet SCTDataSet;

                retCode = CreateSCTAppDataTable( out SCTDataSet );
                SCTMonitorOutput("TpDefines.cs", "CreateFileAndAddSCTData()", "Check CreateSCTAppDataTable() return value", "RetCode", retCode.ToString() );
                if( retCode == true )
                {
                    retCode     = AddSCTAppData( ref SCTDataSet );
                    SCTDataSet.WriteXml(FileName);
                    retCode         = true;
                    // Marks the in-memory data as available once the file has been written.
                    _SCTAppDataAvailable    = true;
                    SCTMonitorOutput("TpDefines.cs", "CreateFileAndAddSCTData()", "After AddSCTAppData() is called.","RetCode", retCode.ToString() );
                    _LastErrorMessage       = SUCCESS;
                }
            }//try
            catch(Exception exp)
            {
                retCode             = false;
                _LastErrorMessage   = exp.Message;
                SCTMonitorOutput("TpDefines.cs", "CreateFileAndAddSCTData()", "Exception: " + exp.Message );
            }

            return retCode;
        }//CreateFileAndAddSCTData()


        /// <summary>
        /// Copies circuit-ID settings from _SCTAppData into the project's profile row and stamps it
        /// with the current time. The table is picked from _SCTAppData.CableMediaTypeEnum: twisted
        /// pair uses the twisted-pair table and either fiber name uses the fiber table. Any other
        /// name returns false without an error message. Only the first row with the key is changed,
        /// then the file is rewritten.
        /// </summary>
        public bool UpdateCircuitIDDataUnderProject()
        {
            DataSet     AppDataSet  = new DataSet();
            DataRow[]   arrRow;
            bool        retCode     = false;
        
            string      FilePath;
            if( _SCTAppData.ProjectLocation == "SDMMC" )
            {
                if( CheckIfCardIsLocked( @"\SDMMC" ))
                {
                    MessageBox.Show( OnGetText("MegCardLockedNoDataWritten") );
                    return false;
                }
                FilePath        = @"\SDMMC\Project\SCTAppData.xml";
            }
            else if( _SCTAppData.ProjectLocation == "Storage Card" )
            {
                FilePath        = @"\Storage Card\Project\SCTAppData.xml";
            }
            else
            {
                FilePath        = IPSM_Project_SCTAppDataFile;
            }
            bool        FileExist       = File.Exists(FilePath);

            if( FileExist == false )
            {
                _LastErrorMessage           = "No file exists, update CircuitID fails.";
                return false;
            }

            try
            {
                AppDataSet.ReadXml(FilePath);
                // A file that loads with no tables is refused here rather than rebuilt as
                // MatchingAndModifySCTAppData does.
                if(AppDataSet.Tables.Count == 0)
                {
                    _LastErrorMessage   = "There is no match record existing in the file, update CircuitID fails.";
                    SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()",_LastErrorMessage);
                    return false;
                }

                string tmpCableMediaType    = ConvertCableMediaTypeEnumValueToCableMediaTypeName( _SCTAppData.CableMediaTypeEnum);

                if( tmpCableMediaType == "Twisted Pair" )
                {
                    arrRow          = AppDataSet.Tables[TPDataTable].Select("ProjectKey='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
                }
                else if( tmpCableMediaType == "Multi-Mode Fiber"
                    || tmpCableMediaType == "Single-Mode Fiber" )
                {
                    arrRow          = AppDataSet.Tables[FODataTable].Select("ProjectKey='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
                }
                else
                {
                    return false;
                }

                if( arrRow.Length > 0 )
                {
                    arrRow[0][Col_CircuitIDType]    = _SCTAppData.CircuitIDType;
                    arrRow[0][Col_CircuitIDForm]    = _SCTAppData.CircuitIDForm;

                    // For "Free Form" the start column receives CircuitID itself; any other type
                    // takes StartCircuitID. For example, with type "Free Form" and CircuitID
                    // "A-12", both the start and circuit columns get "A-12". StopCircuitID is
                    // copied either way.
                    if( _SCTAppData.CircuitIDType   == "Free Form" )
                    {
                        arrRow[0][Col_StartCircuitID]   = _SCTAppData.CircuitID;
                    }
                    else
                    {
                        arrRow[0][Col_StartCircuitID]   = _SCTAppData.StartCircuitID;
                    }

                    arrRow[0][Col_StopCircuitID]        = _SCTAppData.StopCircuitID;
                    arrRow[0][Col_CircuitID]            = _SCTAppData.CircuitID;

                    // ToFileTime stores the current time as a Windows file-time count (a long of
                    // 100-nanosecond intervals, in UTC), not as a formatted string.
                    arrRow[0][Col_LastUsedDateTime]     = DateTime.Now.ToFileTime();
                    AppDataSet.AcceptChanges();
                    AppDataSet.WriteXml( FilePath );
                    SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()", "Successful in circuit id update", Col_CircuitID, _SCTAppData.CircuitID, Col_StartCircuitID, _SCTAppData.StartCircuitID, Col_StopCircuitID, _SCTAppData.StopCircuitID, Col_CircuitIDType, _SCTAppData.CircuitIDType );
                    retCode     = true;
                }
                else
                {
                    SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()", "There is no match record existing in the file, update CircuitID fails.");
                    _LastErrorMessage       = "There is no match record existing in the file, update CircuitID fails.";
                    retCode     = false;
                }
            }//try
            catch( Exception exp )
            {
                retCode     = false;
                _LastErrorMessage           = exp.Message;
                _LastErrorMessageSource     = "AutoTestInfo.UpdateCircuitIDDataUnderProject()";
                SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()", "Exception occurred: " + _LastErrorMessage );
            }

            AppDataSet.Clear();
            return retCode;
        }//UpdateCircuitIDDataUnderProject()

        /// <summary>
        /// Copies _SCTAppData.NVP into the project's twisted-pair row. Only twisted pair is
        /// handled, because the fiber rows created in this file never set an NVP value. Any other
        /// media type returns false without a message. Only the first row with the key changes, and
        /// the whole file is rewritten.
        /// </summary>
        public bool UpdateNVPDataUnderProject()
        {
            DataSet     AppDataSet  = new DataSet();
            DataRow[]   arrRow;
            bool        retCode     = false;

            string      FilePath;
            if( _SCTAppData.ProjectLocation == "SDMMC" )
            {
                if( CheckIfCardIsLocked( @"\SDMMC" ))
                {
                    MessageBox.Show( OnGetText("MegCardLockedNoDataWritten") );
                    return false;
                }
                FilePath        = @"\SDMMC\Project\SCTAppData.xml";
            }
            else if( _SCTAppData.ProjectLocation == "Storage Card" )
            {
                FilePath        = @"\Storage Card\Project\SCTAppData.xml";
            }
            else
            {
                FilePath        = IPSM_Project_SCTAppDataFile;
            }
            bool        FileExist       = File.Exists(FilePath);

            if( FileExist == false )
            {
                _LastErrorMessage           = "No file exists, update CircuitID fails.";
                return false;
            }

            try
            {
                AppDataSet.ReadXml(FilePath);

                if(AppDataSet.Tables.Count == 0)
                {
                    _LastErrorMessage   = "There is no match record existing in the file, update CircuitID fails.";
                    SCTMonitorOutput("TpDefines.cs", "UpdateCircuitIDDataUnderProject()",_LastErrorMessage);
                    return false;
                }

                string tmpCableMediaType    = ConvertCableMediaTypeEnumValueToCableMediaTypeName( _SCTAppData.CableMediaTypeEnum);

                if( tmpCableMediaType == "Twisted Pair" )
                {
                    arrRow          = AppDataSet.Tables[TPDataTable].Select("ProjectKey='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");
                }
                else
                {
                    return false;
                }

                // No row with the project key leaves the file untouched and returns false.
                if( arrRow.Length > 0 )
                {
                    arrRow[0][Col_NVP]         = _SCTAppData.NVP;
                    AppDataSet.AcceptChanges();
                    AppDataSet.WriteXml( FilePath );
                    retCode     = true;
                }
                else
                {
                    SCTMonitorOutput("TpDefines.cs", "UpdateNVPDataUnderProject()", "There is no match record existing in the file, update CircuitID fails.");
                    _LastErrorMessage       = "There is no match record existing in the file, update CircuitID fails.";
                    retCode     = false;
                }
            }//try
            catch( Exception exp )
            {
                retCode     = false;
                _LastErrorMessage           = exp.Message;
                _LastErrorMessageSource     = "AutoTestInfo.UpdateNVPDataUnderProject()";
                SCTMonitorOutput("TpDefines.cs", "UpdateNVPDataUnderProject()", "Exception occurred: " + _LastErrorMessage );
            }

            AppDataSet.Clear();
            return retCode;
        }//UpdateNVPDataUnderProject()


        /// <summary>
        /// Removes one project, by key, from the catalog at ProjLocation. The first matching
        /// twisted-pair, fiber and project rows are each marked deleted. A missing table is skipped
        /// with a log line. The location comes from the argument rather than _SCTAppData, and a
        /// locked SDMMC card shows a different message key. A file that loads with no tables skips
        /// the block, and true is returned without a write.
        /// </summary>
        public bool DeleteSCTAppDataUnderProject(string ProjKey, string ProjLocation )
        {
            DataSet     AppDataSet  = new DataSet();
            bool        retCode     = true;

            try
            {
                string      FilePath;
                if( ProjLocation == "SDMMC" )
                {
                    if( CheckIfCardIsLocked( @"\SDMMC" ))
                    {
                        MessageBox.Show( OnGetText("MegCardLockedNoProjectWritten") );
                        return false;
                    }
                    FilePath        = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if( ProjLocation == "Storage Card" )
                {
                    FilePath        = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FilePath        = IPSM_Project_SCTAppDataFile;
                }
                bool        FileExist       = File.Exists(FilePath);
                SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After File.Exists() is called", "FileExist", FileExist.ToString(), "FileName", FilePath );
                if( FileExist == false )
                {
                    SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "FileExist == false return false");
                    return false;
                }

                DataRow[]   arrRow;

                AppDataSet.ReadXml(FilePath);

                if( AppDataSet.Tables.Count > 0 )
                {
                    if( AppDataSet.Tables[TPDataTable] != null)
                    {
                        arrRow          = AppDataSet.Tables[TPDataTable].Select("ProjectKey = '" +  EscapeFilterValue(ProjKey)  + "'");
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After DbDataSet.Tables[TPDataTable].Select is called.", "Rows.Length",arrRow.Length.ToString(),Col_ProjectKey,ProjKey );
                        if( arrRow.Length > 0 )
                        {
                            arrRow[0].Delete();
                            SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After Rows[0].Delete() is called for TPDataTable" );
                        }
                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "DbDataSet.Tables[TPDataTable] == null" );
                    }

                    if( AppDataSet.Tables[FODataTable] != null)
                    {
                        arrRow           = AppDataSet.Tables[FODataTable].Select("ProjectKey = '" +  EscapeFilterValue(ProjKey)  + "'");
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After DbDataSet.Tables[FODataTable].Select is called.", "Rows.Length",arrRow.Length.ToString(),Col_ProjectKey,ProjKey );
                        if( arrRow.Length > 0 )
                        {
                            arrRow[0].Delete();
                            SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After Rows[0].Delete() is called for FODataTable" );
                        }
                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "DbDataSet.Tables[FODataTable] == null" );
                    }

                    if( AppDataSet.Tables[ProjectDataTable] != null )
                    {
                        arrRow           = AppDataSet.Tables[ProjectDataTable].Select("ProjectKey = '" +  EscapeFilterValue(ProjKey)  + "'");
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After DbDataSet.Tables[ProjectDataTable].Select is callede","Rows.Length",arrRow.Length.ToString(),Col_ProjectKey,ProjKey );
                        if( arrRow.Length > 0 )
                        {
                            arrRow[0].Delete();
                            SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "After Rows[0].Delete() is called for ProjectDataTable" );
                        }
                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "DbDataSet.Tables[ProjectDataTable] == null" );
                    }

                    // Committing turns the marked rows into real removals before the set is
                    // written back.
                    AppDataSet.AcceptChanges();
                    SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "Before DbDataSet.WriteXml(FileName) is called","FileName",FilePath );

                    AppDataSet.WriteXml( FilePath );
                    retCode     = true;

                    // The in-memory copies are cleared only when the deleted key is the one
                    // SCTAppData holds. The twisted-pair and fiber copies are each cleared only if
                    // they also hold that key.
                    if( this.SCTAppData.ProjectKey == ProjKey )
                    {
                        this.SCTAppData.Clear();
                        if( SCTAppDataTP.ProjectKey == ProjKey )
                        {
                            SCTAppDataTP.Clear();
                        }
                        if( SCTAppDataFO.ProjectKey == ProjKey )
                        {
                            SCTAppDataFO.Clear();
                        }
                    }

                    SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "Deleting project in SCTAppData file is successful.");
                }//if( DbDataSet.Tables.Count > 0 )
            }//try
            catch( Exception exp )
            {
                _LastErrorMessage           = exp.Message;
                _LastErrorMessageSource     = "AutoTestInfo.DeleteSCTAppDataUnderProject()";
                SCTMonitorOutput("TpDefines.cs", "DeleteSCTAppDataUnderProject()", "Exception occurred: " + exp.Message );
                retCode         = false;
            }
            finally
            {
                // The finally empties the local set on every path, including the early returns
                // inside the try.
                AppDataSet.Clear();
            }

            return retCode;
        }//DeleteSCTAppDataUnderProject()


        /// <summary>
        /// Adds the current _SCTAppData to the catalog of its location. A missing file is created
        /// with the schema first; an existing file is loaded and appended to. An existing but
        /// zero-length file therefore goes to ReadFileAndAddSCTData, which turns it away.
        /// </summary>
        public bool InsertSCTAppDataUnderProject()
        {
            string      FileName;
            bool        retCode         = false;

            SCTMonitorOutput("TpDefines.cs", "InsertSCTAppDataUnderProject()", "Beginning the function", "_SCTAppData.ProjectLocation",_SCTAppData.ProjectLocation);
            if( _SCTAppData.ProjectLocation == "SDMMC" )
            {
                if( CheckIfCardIsLocked( @"\SDMMC" ))
                {
                    MessageBox.Show( OnGetText("MegCardLockedNoDataWritten") );
                    return false;
                }
                FileName        = @"\SDMMC\Project\SCTAppData.xml";
            }
            else if( _SCTAppData.ProjectLocation == "Storage Card" )
            {
                FileName        = @"\Storage Card\Project\SCTAppData.xml";
            }
            else
            {
                FileName        = IPSM_Project_SCTAppDataFile;
            }

            SCTMonitorOutput("TpDefines.cs", "InsertSCTAppDataUnderProject()", "FileName: " + FileName);

            bool FileExist           = File.Exists(FileName);
            if( FileExist == false )
            {
                retCode             = CreateFileAndAddSCTData( FileName );
            }
            else
            {
                retCode             = ReadFileAndAddSCTData( FileName );
            }
            
            return retCode;
        }//InsertSCTAppDataUnderProject()


        /// <summary>
        /// Appends the current _SCTAppData to an existing catalog file. A missing or zero-length
        /// file returns false with no rewrite. A file that loads with no tables gets an empty
        /// schema first, and a failure there is only logged before AddSCTAppData runs. The file is
        /// rewritten only when AddSCTAppData returns true.
        /// </summary>
        private bool ReadFileAndAddSCTData( string FileName )
        {
            bool retCode        = true;
            SCTMonitorOutput("TpDefines.cs", "ReadFileAndAddSCTData()", "Beginning of the function", "FileName", FileName );

            DataSet     SCTDataSet  = new DataSet();
            try
            {
                bool FileExist          = File.Exists(FileName);
                if(FileExist == false)
                {
                    return false;
                }

                FileStream FileStream   = new FileStream(FileName,FileMode.Open);
                if(FileStream.Length == 0)
                {
                    FileStream.Close();
                    SCTMonitorOutput("TpDefines.cs", "ReadFileAndAddSCTData()", "Stream.Length == 0. There is no data in file");
                    return false;
                }
                FileStream.Close();

                SCTDataSet.ReadXml(FileName);

                if(SCTDataSet.Tables.Count <= 0)
                {
                    retCode = CreateSCTAppDataTable( out SCTDataSet );
                    if( retCode == false )
                    {
                        SCTMonitorOutput("TpDefines.cs", "ReadFileAndAddSCTData()", "RetCode:  " + retCode.ToString() );
                    }
                 }

                retCode = AddSCTAppData( ref SCTDataSet );
                SCTMonitorOutput("TpDefines.cs", "ReadFileAndAddSCTData()", "After AddSCTAppData() is called","RetCode",retCode.ToString());
                if( retCode == true )
                {
                    SCTDataSet.WriteXml(FileName);
                }
                // SUCCESS is stored whenever no exception occurred, even when AddSCTAppData
                // returned false and nothing was written.
                _LastErrorMessage   = SUCCESS;
            }//try
            catch(Exception exp)
            {
                retCode             = false;
                _LastErrorMessage   = exp.Message;
                SCTMonitorOutput("TpDefines.cs", "ReadFileAndAddSCTData()", "Exception occurred: " + exp.Message );
            }
         
            // This clears the set actually used, which is the rebuilt one when the schema had to
            // be recreated.
            SCTDataSet.Clear();
            return retCode;
        }


        /// <summary>
        /// Appends a fiber profile row for ProjectKey, with every other column set to an empty
        /// string, as MatchingAndModifySCTAppData does for a new folder. There is no try block, so
        /// a missing fiber table or column throws to the caller. Otherwise it returns true.
        /// </summary>
        private bool AddEmptyFOSCTAppData( ref DataSet SCTDataSet, string ProjectKey )
        {
            DataRow     dataRow;
            bool        retCode     = true;
            
            dataRow                                             = SCTDataSet.Tables[FODataTable].NewRow();
            dataRow[Col_ProjectKey]                             = ProjectKey;
            dataRow[Col_CircuitIDType]                          = "";
            dataRow[Col_CircuitIDForm]                          = "";
            dataRow[Col_CircuitID]                              = "";
            dataRow[Col_StartCircuitID]                         = "";
            dataRow[Col_StopCircuitID]                          = "";
            SCTMonitorOutput("TpDefines.cs", "AddFOSCTAppData()", "after Row[Col_StopCircuitID]\t\t= _SCTAppData.StopCircuitID");
            dataRow[Col_CableKey]                               = "";
            dataRow[Col_CableName]                              = "";
            dataRow[Col_CableManufacturerKey]                   = "";
            dataRow[Col_CableManufacturerName]                  = "";
            dataRow[Col_CableMediaTypeEnum]                     = "";
            dataRow[Col_OriginTypeValue]                        = "";
            dataRow[Col_TestConfigurationKey]                   = "";
            dataRow[Col_TestConfigurationName]                  = "";
            dataRow[Col_TestConfigurationFolderName]            = "";                                  
            dataRow[Col_TestCFGOriginTypeValue]                 = "";
            dataRow[Col_SocketType]                             = "";
            dataRow[Col_Comment]                                = "";
            dataRow[Col_LastUsedDateTime]                       = "";
            dataRow[Col_SecondaryMode]                          = "";
            dataRow[Col_IsBiDirection]                          = "";
            dataRow[Col_NumberOfAdapters]                       = "";
            dataRow[Col_NumberOfSplices]                        = "";
            dataRow[Col_ConnectorType]                          = "";
            dataRow[Col_TestMethod]                             = "";
            dataRow[Col_RefIndexSelection]                      = "";
            dataRow[Col_WaveLength1RefIndex]                    = "";
            dataRow[Col_WaveLength2RefIndex]                    = "";

            SCTDataSet.Tables[FODataTable].Rows.Add(dataRow);

            return retCode;
        }//AddEmptyFOSCTAppData

    }//AutoTestInfo
}//namespace
