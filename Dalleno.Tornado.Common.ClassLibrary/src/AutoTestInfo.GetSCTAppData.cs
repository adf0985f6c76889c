/*
 * Loads SCTAppData.xml from the project folder of an IPSM, SDMMC or Storage Card location with
 * DataSet.ReadXml and copies one project's row into the class's SCTAppData holders as strings.
 * ValidateAndCorrectSCTAppDataFile creates the file or rebuilds an incomplete one.
 * IsSCTAppDataExist only answers whether data is stored. The other readers first find the project
 * row in ProjectDataTable, then fill twisted-pair and fiber records from TPDataTable and
 * FODataTable, or fill _SCTAppData for one media type. Methods that open the file build a fresh
 * local DataSet per call, report success as a bool, and leave failure text in _LastErrorMessage.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
    #region "Using directives"

    using System;
    using System.Data;
    using System.IO;

    #endregion "Using directives"

    #region "class AutoTestInfo"

    /// <summary>
    /// This class manipulates AutoTest working data for Tornado projects such as resultstorage, project details etc.
    /// </summary>
    public partial class AutoTestInfo
    {
        #region "Properties"
        /// <summary>
        /// Verify if the SCTAppData.xml exists, if it dosn't create a new one.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns>Boolean value</returns>
        public bool ValidateAndCorrectSCTAppDataFile(string TheStorageLocation)
        {
            // Makes sure SCTAppData.xml at the given location exists and holds at least three
            // tables. A missing file is created from CreateSCTAppDataTable. A file with fewer
            // tables is renamed aside and replaced. The result is false only when an exception is
            // caught, or when the file was missing and CreateSCTAppDataTable returned false.
            DataSet DataSetSCT;
            bool RetCode = false;
            DataSetSCT = new DataSet();

            try
            {
                string FileName;
                // Only the exact strings "SDMMC" and "Storage Card" choose a card path. Any other
                // value, including null or a differently cased name, falls through to
                // IPSM_Project_SCTAppDataFile.
                if (TheStorageLocation == "SDMMC")
                {
                    FileName = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    FileName = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FileName = IPSM_Project_SCTAppDataFile;
                }

                bool FileExist = System.IO.File.Exists(FileName);

                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ValidateAndCorrectSCTAppDataFile()", "File Couldn't be found");
                    // CreateSCTAppDataTable replaces DataSetSCT through its out parameter, so the
                    // DataSet made above is dropped. The new one is written only when creation
                    // reports success, and this early return skips the Clear at the end of the
                    // method.
                    RetCode = CreateSCTAppDataTable(out DataSetSCT);
                    if (RetCode == true)
                    {
                        DataSetSCT.WriteXml(FileName);
                    }
                    
                    return RetCode;
                }

                SCTMonitorOutput("TpDefines.cs", "ValidateAndCorrectSCTAppDataFile()", "Start to call DbDataSet.ReadXml()");
                DataSetSCT.ReadXml(FileName);

                // Fewer than three tables after ReadXml marks the file as incomplete. The old file
                // is renamed rather than deleted, so its content stays on disk beside the rebuilt
                // one.
                if (DataSetSCT.Tables.Count < 3)
                {
                    //Backup the file
                    string fileNameNew = FileName + "-" + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString().Replace(":", "-");
                    // The backup name appends a dash, the long date, a space and the long time
                    // with colons changed to dashes, since ':' can't appear in a Windows file
                    // name. For example, a long time of 14:05:09 becomes 14-05-09. The date and
                    // time text follow the current culture.
                    System.IO.File.Move(FileName, fileNameNew);

                    //Creata new data
                    RetCode = CreateSCTAppDataTable(out DataSetSCT);
                    // The rebuilt DataSet is written under the original file name only when
                    // creation succeeded.
                    if (RetCode == true)
                    {
                        DataSetSCT.WriteXml(FileName);
                    }
                }

                // Reaching this line without an exception yields true; the value RetCode got in
                // the rebuild branch is overwritten here.
                RetCode = true;
            }
            catch (Exception ex)
            {
                // Read, rename and write failures all end here. Only the monitor output records
                // them; _LastErrorMessage keeps its previous value in this method.
                SCTMonitorOutput("TpDefines.cs", "ValidateAndCorrectSCTAppDataFile()", "Exception: " + ex.Message);
                RetCode = false;
            }

            // Clear removes the rows of whichever DataSet the variable now holds: the one read
            // from disk, or the one returned by CreateSCTAppDataTable.
            DataSetSCT.Clear();
            return RetCode;
        }

        public SCTAppData EditSCTAppData
        {
            get
            {
                // Returns the _EditSCTAppData field as stored; unlike GetCurrentSCTAppData, no
                // Clone() call is made here.
                return _EditSCTAppData;
            }
        }

        /// <summary>
        /// Read SCT Application Data stored in the Project folder
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns>Boolean value</returns>
        public bool ReadSCTAppDataUnderProject()
        {
            // Fills _SCTAppData from the row of SCTAppData.xml whose ProjectKey equals
            // _SCTAppData.ProjectKey. It picks the fiber or twisted-pair table from the media name
            // derived from TmpCableMediaTypeEnum. _SCTAppData.ProjectLocation,
            // _SCTAppData.ProjectKey and TmpCableMediaTypeEnum must be set before the call.
            // Returns true only when a matching row was copied.
            DataSet dataSetSCT;
            bool RetCode = false;
            DataRow[] dbRows;

            bool FileExist;
            string FileName;
            // This name decides the branch below. "Multi-Mode Fiber" and "Single-Mode Fiber" read
            // FODataTable, and "Twisted Pair" reads TPDataTable. Any other name leaves the method
            // returning false without an error message.
            string CableMediaTypeName = ConvertCableMediaTypeEnumValueToCableMediaTypeName(TmpCableMediaTypeEnum);

            SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "Beginning of the function", "CableMediaTypeName", CableMediaTypeName,
            "_SCTAppData.ProjectLocation", _SCTAppData.ProjectLocation);

            dataSetSCT = new DataSet();

            try
            {
                // Unlike the readers that take a location argument, this method rejects an unknown
                // location instead of falling back to the IPSM file.
                if ((_SCTAppData.ProjectLocation != "IPSM") && (_SCTAppData.ProjectLocation != "SDMMC") && (_SCTAppData.ProjectLocation != "Storage Card"))
                {
                    _LastErrorMessage = "Project has a wrong location.";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "Beginning of the function", "_LastErrorMessage", _LastErrorMessage);
                    return false;
                }

                // The path is built from the location itself. For example, ProjectLocation "SDMMC"
                // gives \SDMMC\Project\SCTAppData.xml, the same literal the other methods use, and
                // "IPSM" gives \IPSM\Project\SCTAppData.xml; IPSM_Project_SCTAppDataFile is not
                // used here.
                FileName = @"\" + _SCTAppData.ProjectLocation + @"\Project\SCTAppData.xml";

                FileExist = System.IO.File.Exists(FileName);
                SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "After File.Exists() is called.", "FileName", FileName, "FileExist", FileExist.ToString());
                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "File Couldn't be found");
                    return false;
                }

                dataSetSCT.ReadXml(FileName);
                SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "After DbDataSet.ReadXml(FileName) is called.");

                if (CableMediaTypeName == "Multi-Mode Fiber" || CableMediaTypeName == "Single-Mode Fiber")
                {
                    // The string indexer of the table collection returns null for an absent table,
                    // so a file without FODataTable makes the method return false without logging
                    // or an error message.
                    if (dataSetSCT.Tables[FODataTable] != null)
                    {
                        // EscapeFilterValue doubles quotes, so a key A'B gives the filter
                        // ProjectKey ='A''B'. When several rows share the key, only the first row
                        // Select returns is used.
                        dbRows = dataSetSCT.Tables[FODataTable].Select("ProjectKey ='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");

                        if (dbRows.Length > 0)
                        {
                            // Each cell is turned into text with ToString(), so a DBNull cell
                            // becomes an empty string. A column missing from the table throws, and
                            // the catch returns false. Fields already assigned before that column
                            // keep their new values.
                            _SCTAppData.CircuitID = dbRows[0][Col_CircuitID].ToString();
                            _SCTAppData.StartCircuitID = dbRows[0][Col_StartCircuitID].ToString();
                            _SCTAppData.StopCircuitID = dbRows[0][Col_StopCircuitID].ToString();
                            _SCTAppData.CircuitIDType = dbRows[0][Col_CircuitIDType].ToString();
                            _SCTAppData.CircuitIDForm = dbRows[0][Col_CircuitIDForm].ToString();

                            _SCTAppData.CableKey = dbRows[0][Col_CableKey].ToString();
                            _SCTAppData.CableName = dbRows[0][Col_CableName].ToString();

                            _SCTAppData.CableManufacturerKey = dbRows[0][Col_CableManufacturerKey].ToString();
                            _SCTAppData.CableManufacturerName = dbRows[0][Col_CableManufacturerName].ToString();
                            _SCTAppData.CableMediaTypeEnum = dbRows[0][Col_CableMediaTypeEnum].ToString();
                            _SCTAppData.OriginTypeValue = dbRows[0][Col_OriginTypeValue].ToString();

                            _SCTAppData.TestConfigurationKey = dbRows[0][Col_TestConfigurationKey].ToString();
                            _SCTAppData.TestConfigurationName = dbRows[0][Col_TestConfigurationName].ToString();
                            _SCTAppData.TestConfigurationFolderName = dbRows[0][Col_TestConfigurationFolderName].ToString();
                            _SCTAppData.TestCFGOriginTypeValue = dbRows[0][Col_TestCFGOriginTypeValue].ToString();
                            _SCTAppData.SocketType = dbRows[0][Col_SocketType].ToString();
                            _SCTAppData.LastUsedDateTime = dbRows[0][Col_LastUsedDateTime].ToString();
                            // The fiber branch also copies secondary mode, direction, adapter and
                            // splice counts, connector type, test method and the wavelength
                            // reference-index columns. It does not copy NVP or IsShielded.
                            _SCTAppData.SecondaryMode = dbRows[0][Col_SecondaryMode].ToString();
                            _SCTAppData.IsBiDirection = dbRows[0][Col_IsBiDirection].ToString();
                            _SCTAppData.NumberOfAdapters = dbRows[0][Col_NumberOfAdapters].ToString();
                            _SCTAppData.NumberOfSplices = dbRows[0][Col_NumberOfSplices].ToString();
                            _SCTAppData.ConnectorType = dbRows[0][Col_ConnectorType].ToString();
                            _SCTAppData.TestMethod = dbRows[0][Col_TestMethod].ToString();
                            _SCTAppData.RefIndexSelection = dbRows[0][Col_RefIndexSelection].ToString();
                            _SCTAppData.WaveLength1RefIndex = dbRows[0][Col_WaveLength1RefIndex].ToString();
                            _SCTAppData.WaveLength2RefIndex = dbRows[0][Col_WaveLength2RefIndex].ToString();
                            
                            RetCode = true;
                            // _SCTAppDataAvailable is only ever set to true in this method; a
                            // failed read leaves whatever value it had before.
                            _SCTAppDataAvailable = true;

                            SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "Check Data",
                            "_SCTAppData.SecondaryMode", _SCTAppData.SecondaryMode);
                        }
                        else
                        {
                            // A missing project row is logged, but _LastErrorMessage is not set.
                            SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()",
                            "There is no match project data in SCTAppData.xml file",
                            "Rows.Length", dbRows.Length.ToString());
                        }
                    }
                }
                else if (CableMediaTypeName == "Twisted Pair")
                {
                    // This is the same null-table check as the fiber branch, applied to
                    // TPDataTable.
                    if (dataSetSCT.Tables[TPDataTable] != null)
                    {
                        dbRows = dataSetSCT.Tables[TPDataTable].Select("ProjectKey ='" + EscapeFilterValue(_SCTAppData.ProjectKey) + "'");

                        if (dbRows.Length > 0)
                        {
                            _SCTAppData.CircuitID = dbRows[0][Col_CircuitID].ToString();
                            _SCTAppData.StartCircuitID = dbRows[0][Col_StartCircuitID].ToString();
                            _SCTAppData.StopCircuitID = dbRows[0][Col_StopCircuitID].ToString();
                            _SCTAppData.CircuitIDType = dbRows[0][Col_CircuitIDType].ToString();
                            _SCTAppData.CircuitIDForm = dbRows[0][Col_CircuitIDForm].ToString();
                        
                            _SCTAppData.CableKey = dbRows[0][Col_CableKey].ToString();
                            _SCTAppData.CableName = dbRows[0][Col_CableName].ToString();

                            _SCTAppData.CableManufacturerKey = dbRows[0][Col_CableManufacturerKey].ToString();
                            _SCTAppData.CableManufacturerName = dbRows[0][Col_CableManufacturerName].ToString();
                            // NVP and IsShielded are copied only in this twisted-pair branch. The
                            // fiber-only fields of _SCTAppData keep the values they had before.
                            _SCTAppData.NVP = dbRows[0][Col_NVP].ToString();
                            _SCTAppData.IsShielded = dbRows[0][Col_IsShielded].ToString();
                            _SCTAppData.CableMediaTypeEnum = dbRows[0][Col_CableMediaTypeEnum].ToString();
                            _SCTAppData.OriginTypeValue = dbRows[0][Col_OriginTypeValue].ToString();

                            _SCTAppData.TestConfigurationKey = dbRows[0][Col_TestConfigurationKey].ToString();
                            _SCTAppData.TestConfigurationName = dbRows[0][Col_TestConfigurationName].ToString();
                            _SCTAppData.TestConfigurationFolderName = dbRows[0][Col_TestConfigurationFolderName].ToString();
                            _SCTAppData.TestCFGOriginTypeValue = dbRows[0][Col_TestCFGOriginTypeValue].ToString();
                            _SCTAppData.SocketType = dbRows[0][Col_SocketType].ToString();
                            _SCTAppData.LastUsedDateTime = dbRows[0][Col_LastUsedDateTime].ToString();

                            RetCode = true;
                            _SCTAppDataAvailable = true;
                        }
                        else
                        {
                            SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()",
                            "There is no match project data in SCTAppData.xml file",
                            "Rows.Length", dbRows.Length.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text and this method's name go into the shared error fields, which
                // stay set after the false return.
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppDataUnderProject()";
                SCTMonitorOutput("TpDefines.cs", "ReadSCTAppDataUnderProject()", "Exception: " + ex.Message);
                RetCode = false;
            }

            // Clear runs only on paths that pass the early-return checks above.
            dataSetSCT.Clear();
            return RetCode;
        }

        public SCTAppData GetCurrentSCTAppData()
        {
            // Returns the result of Clone() on _SCTAppData rather than the field itself, in
            // contrast to EditSCTAppData.
            return _SCTAppData.Clone();
        }
        
        public bool IsSCTAppDataExist(string ProjectKey, string TheStorageLocation, string CableMediaTypeName)
        {
            // Reports whether SCTAppData.xml at the given location holds a row for ProjectKey with
            // a CableMediaTypeEnum other than Empty. It looks in the twisted-pair table or, for
            // the two fiber names, in the fiber table. No SCTAppData holder is changed; only the
            // error fields are written on failure.
            DataSet dataSetSCT;
            bool RetCode = false;
            DataRow[] dbRows;

            dataSetSCT = new DataSet();

            try
            {
                string FileName;
                // Location strings map to files exactly as in ValidateAndCorrectSCTAppDataFile.
                if (TheStorageLocation == "SDMMC")
                {
                    FileName = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    FileName = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FileName = IPSM_Project_SCTAppDataFile;
                }

                bool FileExist = System.IO.File.Exists(FileName);

                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "File Couldn't be found");
                    return false;
                }

                SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "Start to call DbDataSet.ReadXml()");
                dataSetSCT.ReadXml(FileName);
                SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "After DbDataSet.ReadXml() is called.");

                // Any media name other than the three handled below leaves RetCode false.
                if (CableMediaTypeName == "Twisted Pair")
                {
                    // The table is not checked for null here. A file without TPDataTable throws
                    // NullReferenceException on Rows, and the catch turns that into false with the
                    // message recorded.
                    if (dataSetSCT.Tables[TPDataTable].Rows.Count > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist() - TPDataTable", "Start to call DbDataSet.Tables[0].Select().");
                        dbRows = dataSetSCT.Tables[TPDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "'");
                        if (dbRows.Length > 0)
                        {
                            // Only the first matching row is checked; a row whose
                            // CableMediaTypeEnum text equals Empty counts as no data.
                            if (dbRows[0][Col_CableMediaTypeEnum].ToString() != Empty)
                            {
                                RetCode = true;
                            }
                            else
                            {
                                RetCode = false;
                            }
                        }
                    }
                }
                else if (CableMediaTypeName == "Multi-Mode Fiber" || CableMediaTypeName == "Single-Mode Fiber")
                {
                    if (dataSetSCT.Tables[FODataTable].Rows.Count > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist() - FODataTable", "Start to call DbDataSet.Tables[0].Select().");
                        // Both fiber names read FODataTable, so the filter also requires
                        // CableMediaTypeEnum '2' for multi-mode or '3' for single-mode. For
                        // example, key A'B with multi-mode gives ProjectKey ='A''B' And
                        // CableMediaTypeEnum='2'.
                        if (CableMediaTypeName == "Multi-Mode Fiber")
                            dbRows = dataSetSCT.Tables[FODataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And CableMediaTypeEnum='2'");
                        else
                            dbRows = dataSetSCT.Tables[FODataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And CableMediaTypeEnum='3'");
                        if (dbRows.Length > 0)
                        {
                            // A fiber row of the other kind is excluded by the filter, so it never
                            // reaches this check.
                            if (dbRows[0][Col_CableMediaTypeEnum].ToString() != Empty)
                            {
                                SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist() - FODataTable", "There exist data.");
                                RetCode = true;
                            }
                            else
                            {
                                RetCode = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", "IsSCTAppDataExist()", "Exception: " + ex.Message);
                RetCode = false;
            }

            dataSetSCT.Clear();
            return RetCode;
        }

        public bool GetLatestSCTAppData(string ProjectKey, string TheStorageLocation)
        {
            // Finds the row for ProjectKey and TheStorageLocation in ProjectDataTable and copies
            // its key, name and location into both SCTAppDataTP and SCTAppDataFO. GetSCTAppDataTP
            // and GetSCTAppDataFO then fill the media fields from the same loaded DataSet. Its
            // steps match GetSCTAppData.
            DataSet dataSetSCT;
            bool RetCode = false;
            DataRow[] dbRows;

            dataSetSCT = new DataSet();

            try
            {
                string FileName;
                if (TheStorageLocation == "SDMMC")
                {
                    FileName = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    FileName = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FileName = IPSM_Project_SCTAppDataFile;
                }

                bool FileExist = System.IO.File.Exists(FileName);

                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "File Couldn't be found");
                    return false;
                }

                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.ReadXml()");
                dataSetSCT.ReadXml(FileName);
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After DbDataSet.ReadXml() is called.");

                // A missing ProjectDataTable throws on Rows and ends in the catch. An empty table
                // sets the error fields and returns false.
                if (dataSetSCT.Tables[ProjectDataTable].Rows.Count > 0)
                {
                    SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.Tables[0].Select().");
                    // The path maps unknown locations to the IPSM file, but this filter compares
                    // ProjectLocation with the raw argument, so the stored row must hold exactly
                    // that text. For example, key K1 at "Storage Card" gives ProjectKey ='K1' And
                    // ProjectLocation = 'Storage Card'.
                    dbRows = dataSetSCT.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And ProjectLocation = '" + EscapeFilterValue(TheStorageLocation) + "'");

                    if (dbRows.Length > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Before _SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString() is executed");
                        // The project identity is written into both media records before the
                        // helpers run.
                        SCTAppDataTP.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        SCTAppDataTP.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        SCTAppDataTP.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();

                        SCTAppDataFO.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        SCTAppDataFO.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        SCTAppDataFO.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();

                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After SCTAppData.ProjectLocation = (Project.ProjectLocationEnum)(Int32)Rows[0][Col_ProjectLocation is executed");
                        // The helpers get the DataSet already read, so the file is read once per
                        // call. Their return values are not checked, so true means only that the
                        // project row was found.
                        GetSCTAppDataTP(ProjectKey, ref dataSetSCT);
                        GetSCTAppDataFO(ProjectKey, ref dataSetSCT);
                        RetCode = true;
                    }
                    else
                    {
                        // A missing project row returns false without setting the error fields.
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "There is no match project data in SCTAppData.xml file", "Rows.Length", dbRows.Length.ToString());
                        RetCode = false;
                    }

                }
                else
                {
                    _LastErrorMessage = "No data found for ProjectKey: " + _SCTAppData.ProjectKey;
                    _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                    RetCode = false;
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Exception: " + ex.Message);
                RetCode = false;
            }

            // Clear runs only on paths that pass the file-exists check.
            dataSetSCT.Clear();
            return RetCode;
        }

        public bool GetSCTAppDataTPForTmp(string ProjectKey, ref DataSet SCTDataSet)
        {
            // Copies the twisted-pair columns of the first TPDataTable row whose ProjectKey
            // matches into TmpSCTAppDataTP, using a DataSet the caller has already loaded. Returns
            // true only when a row matched.
            DataRow[] dbRows;
            bool RetCode = false;

            // Rejects a null DataSet, one with no tables, or an empty key. A null ProjectKey
            // passes this check: EscapeFilterValue returns null and the concatenation treats it as
            // empty, so the filter becomes ProjectKey = ''.
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;

            // There is no try/catch here. If TPDataTable is absent, the indexer returns null and
            // Select throws to the caller.
            dbRows = SCTDataSet.Tables[TPDataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");

            if (dbRows.Length > 0)
            {
                // Values go only into TmpSCTAppDataTP; SCTAppDataTP and _SCTAppData are not
                // touched. DBNull cells become empty strings.
                TmpSCTAppDataTP.CircuitID = dbRows[0][Col_CircuitID].ToString();
                TmpSCTAppDataTP.StartCircuitID = dbRows[0][Col_StartCircuitID].ToString();
                TmpSCTAppDataTP.StopCircuitID = dbRows[0][Col_StopCircuitID].ToString();
                TmpSCTAppDataTP.CircuitIDType = dbRows[0][Col_CircuitIDType].ToString();
                TmpSCTAppDataTP.CircuitIDForm = dbRows[0][Col_CircuitIDForm].ToString();

                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CircuitIDForm	= Rows[0][Col_CircuitIDForm].ToString() is executed");

                TmpSCTAppDataTP.CableKey = dbRows[0][Col_CableKey].ToString();
                TmpSCTAppDataTP.CableName = dbRows[0][Col_CableName].ToString();

                TmpSCTAppDataTP.CableManufacturerKey = dbRows[0][Col_CableManufacturerKey].ToString();
                TmpSCTAppDataTP.CableManufacturerName = dbRows[0][Col_CableManufacturerName].ToString();
                TmpSCTAppDataTP.NVP = dbRows[0][Col_NVP].ToString();
                TmpSCTAppDataTP.IsShielded = dbRows[0][Col_IsShielded].ToString();
                TmpSCTAppDataTP.CableMediaTypeEnum = dbRows[0][Col_CableMediaTypeEnum].ToString();
                TmpSCTAppDataTP.OriginTypeValue = dbRows[0][Col_OriginTypeValue].ToString();

                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CableManufacturerName	= Rows[0][Col_CableManufacturerName].ToString() is executed");

                TmpSCTAppDataTP.TestConfigurationKey = dbRows[0][Col_TestConfigurationKey].ToString();
                TmpSCTAppDataTP.TestConfigurationName = dbRows[0][Col_TestConfigurationName].ToString();
                TmpSCTAppDataTP.TestConfigurationFolderName =dbRows[0][Col_TestConfigurationFolderName].ToString();
                TmpSCTAppDataTP.TestCFGOriginTypeValue = dbRows[0][Col_TestCFGOriginTypeValue].ToString();
                TmpSCTAppDataTP.SocketType = dbRows[0][Col_SocketType].ToString();
                TmpSCTAppDataTP.LastUsedDateTime = dbRows[0][Col_LastUsedDateTime].ToString();

                RetCode = true;
            }

            // The result is logged on both the match and no-match paths, but not when the guard
            // above returns early.
            SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "End of the function", "RetCode", RetCode.ToString());
            return RetCode;
        }

        public bool GetSCTAppDataFOForTmp(string ProjectKey, ref DataSet SCTDataSet)
        {
            // Copies the fiber columns of the first FODataTable row whose ProjectKey matches into
            // TmpSCTAppDataFO, from a DataSet the caller has already loaded. Returns true only
            // when a row matched.
            bool RetCode = false;

            // This guard matches the twisted-pair helper, including how a null key is handled.
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;

            // No CableMediaTypeEnum condition is added, so the first fiber row for the key is
            // taken whichever fiber kind it records. An absent FODataTable throws to the caller.
            DataRow[] dbRows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");

            if (dbRows.Length > 0)
            {
                TmpSCTAppDataFO.CircuitID = dbRows[0][Col_CircuitID].ToString();
                TmpSCTAppDataFO.StartCircuitID = dbRows[0][Col_StartCircuitID].ToString();
                TmpSCTAppDataFO.StopCircuitID = dbRows[0][Col_StopCircuitID].ToString();

                TmpSCTAppDataFO.CircuitIDType = dbRows[0][Col_CircuitIDType].ToString();
                TmpSCTAppDataFO.CircuitIDForm = dbRows[0][Col_CircuitIDForm].ToString();

                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CircuitIDForm	= Rows[0][Col_CircuitIDForm].ToString() is executed");

                TmpSCTAppDataFO.CableKey = dbRows[0][Col_CableKey].ToString();
                TmpSCTAppDataFO.CableName = dbRows[0][Col_CableName].ToString();

                TmpSCTAppDataFO.CableManufacturerKey = dbRows[0][Col_CableManufacturerKey].ToString();
                TmpSCTAppDataFO.CableManufacturerName = dbRows[0][Col_CableManufacturerName].ToString();
                TmpSCTAppDataFO.CableMediaTypeEnum = dbRows[0][Col_CableMediaTypeEnum].ToString();
                TmpSCTAppDataFO.OriginTypeValue = dbRows[0][Col_OriginTypeValue].ToString();

                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CableManufacturerName	= Rows[0][Col_CableManufacturerName].ToString() is executed");

                TmpSCTAppDataFO.TestConfigurationKey = dbRows[0][Col_TestConfigurationKey].ToString();
                TmpSCTAppDataFO.TestConfigurationName = dbRows[0][Col_TestConfigurationName].ToString();
                TmpSCTAppDataFO.TestConfigurationFolderName = dbRows[0][Col_TestConfigurationFolderName].ToString();
                TmpSCTAppDataFO.TestCFGOriginTypeValue = dbRows[0][Col_TestCFGOriginTypeValue].ToString();
                TmpSCTAppDataFO.SocketType = dbRows[0][Col_SocketType].ToString();
                TmpSCTAppDataFO.LastUsedDateTime = dbRows[0][Col_LastUsedDateTime].ToString();
                // These fiber-only columns have no counterpart in the twisted-pair copy; NVP and
                // IsShielded are not read here.
                TmpSCTAppDataFO.SecondaryMode = dbRows[0][Col_SecondaryMode].ToString();
                TmpSCTAppDataFO.IsBiDirection = dbRows[0][Col_IsBiDirection].ToString();
                TmpSCTAppDataFO.NumberOfAdapters = dbRows[0][Col_NumberOfAdapters].ToString();
                TmpSCTAppDataFO.NumberOfSplices = dbRows[0][Col_NumberOfSplices].ToString();
                TmpSCTAppDataFO.ConnectorType = dbRows[0][Col_ConnectorType].ToString();
                TmpSCTAppDataFO.TestMethod = dbRows[0][Col_TestMethod].ToString();
                TmpSCTAppDataFO.RefIndexSelection = dbRows[0][Col_RefIndexSelection].ToString();
                TmpSCTAppDataFO.WaveLength1RefIndex = dbRows[0][Col_WaveLength1RefIndex].ToString();
                TmpSCTAppDataFO.WaveLength2RefIndex = dbRows[0][Col_WaveLength2RefIndex].ToString();

                RetCode = true;
            }

            SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "End of the function", "RetCode", RetCode.ToString());
            return RetCode;
        }

        public bool GetSCTAppDataForTmp(string ProjectKey, string TheStorageLocation)
        {
            // Does the same lookup as GetSCTAppData, but writes the project identity and media
            // fields into TmpSCTAppDataTP and TmpSCTAppDataFO through the ForTmp helpers.
            // SCTAppDataTP and SCTAppDataFO are left unchanged.
            DataSet dataSetSCT;
            bool RetCode = false;
            DataRow[] dbRows;

            dataSetSCT = new DataSet();

            try
            {
                string FileName;
                if (TheStorageLocation == "SDMMC")
                {
                    FileName = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    FileName = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FileName = IPSM_Project_SCTAppDataFile;
                }

                bool FileExist = System.IO.File.Exists(FileName);

                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "File Couldn't be found");
                    return false;
                }

                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.ReadXml()");
                dataSetSCT.ReadXml(FileName);
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After DbDataSet.ReadXml() is called.");

                // A missing ProjectDataTable throws and is caught. An empty one sets the error
                // fields and returns false.
                if (dataSetSCT.Tables[ProjectDataTable].Rows.Count > 0)
                {
                    SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.Tables[0].Select().");
                    // The file path and this filter treat the location differently: the filter
                    // uses the raw argument text.
                    dbRows = dataSetSCT.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And ProjectLocation = '" + EscapeFilterValue(TheStorageLocation) + "'");

                    if (dbRows.Length > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Before _SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString() is executed");

                        TmpSCTAppDataTP.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        TmpSCTAppDataTP.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        TmpSCTAppDataTP.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();
                        TmpSCTAppDataFO.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        TmpSCTAppDataFO.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        TmpSCTAppDataFO.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();

                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After SCTAppData.ProjectLocation = (Project.ProjectLocationEnum)(Int32)Rows[0][Col_ProjectLocation is executed");

                        // The helpers' results are not checked. If the twisted-pair helper throws,
                        // the fiber helper is skipped and the catch returns false, though the Tmp
                        // project fields above are already set.
                        GetSCTAppDataTPForTmp(ProjectKey, ref dataSetSCT);
                        GetSCTAppDataFOForTmp(ProjectKey, ref dataSetSCT);

                        RetCode = true;
                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()",
                        "There is no match project data in SCTAppData.xml file",
                        "Rows.Length", dbRows.Length.ToString());
                        RetCode = false;
                    }

                }
                else
                {
                    _LastErrorMessage = "No data found for ProjectKey: " + _SCTAppData.ProjectKey;
                    _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                    RetCode = false;
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Exception: " + ex.Message);
                RetCode = false;
            }

            // Clear runs only on paths that pass the file-exists check.
            dataSetSCT.Clear();
            return RetCode;
        }
        public bool GetSCTAppData(string ProjectKey, string TheStorageLocation)
        {
            // Fills SCTAppDataTP and SCTAppDataFO for ProjectKey at TheStorageLocation. It takes
            // the project identity from ProjectDataTable, then calls GetSCTAppDataTP and
            // GetSCTAppDataFO on the same loaded DataSet. Returns true once the project row is
            // found.
            DataSet dataSetSCT;
            bool RetCode = false;
            DataRow[] dbRows;

            dataSetSCT = new DataSet();

            try
            {
                string FileName;
                if (TheStorageLocation == "SDMMC")
                {
                    FileName = @"\SDMMC\Project\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    FileName = @"\Storage Card\Project\SCTAppData.xml";
                }
                else
                {
                    FileName = IPSM_Project_SCTAppDataFile;
                }

                bool FileExist = System.IO.File.Exists(FileName);

                if (FileExist == false)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "File Couldn't be found");
                    return false;
                }

                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.ReadXml()");
                dataSetSCT.ReadXml(FileName);
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After DbDataSet.ReadXml() is called.");

                // A missing ProjectDataTable throws on Rows and ends in the catch; an empty one
                // sets the error fields.
                if (dataSetSCT.Tables[ProjectDataTable].Rows.Count > 0)
                {
                    SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.Tables[0].Select().");
                    // As in GetLatestSCTAppData, the stored ProjectLocation must equal the
                    // argument text exactly.
                    dbRows = dataSetSCT.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And ProjectLocation = '" + EscapeFilterValue(TheStorageLocation) + "'");

                    if (dbRows.Length > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Before _SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString() is executed");

                        SCTAppDataTP.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        SCTAppDataTP.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        SCTAppDataTP.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();
                        SCTAppDataFO.ProjectKey = dbRows[0][Col_ProjectKey].ToString();
                        SCTAppDataFO.ProjectName = dbRows[0][Col_ProjectName].ToString();
                        SCTAppDataFO.ProjectLocation = dbRows[0][Col_ProjectLocation].ToString();

                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After SCTAppData.ProjectLocation = (Project.ProjectLocationEnum)(Int32)Rows[0][Col_ProjectLocation is executed");

                        // The twisted-pair helper runs first. An exception from it skips the fiber
                        // helper and turns the result into false via the catch.
                        GetSCTAppDataTP(ProjectKey, ref dataSetSCT);
                        GetSCTAppDataFO(ProjectKey, ref dataSetSCT);

                        RetCode = true;
                    }
                    else
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()",
                        "There is no match project data in SCTAppData.xml file",
                        "Rows.Length", dbRows.Length.ToString());
                        RetCode = false;
                    }

                }
                else
                {
                    _LastErrorMessage = "No data found for ProjectKey: " + _SCTAppData.ProjectKey;
                    _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                    RetCode = false;
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Exception: " + ex.Message);
                RetCode = false;
            }

            // Clear runs only on paths that pass the file-exists check.
            dataSetSCT.Clear();
            return RetCode;
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a quoted DataTable filter literal.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Null passes through unchanged; once concatenated into a filter, it reads as an empty
            // literal.
            if (value == null)
                return null;

            // For example, A'B becomes A''B, so ProjectKey ='A''B' matches the stored text A'B
            // instead of ending the literal after A.
            return value.Replace("'", "''");
        }

        #endregion "Properties"
    }

    #endregion "class AutoTestInfo"
}
