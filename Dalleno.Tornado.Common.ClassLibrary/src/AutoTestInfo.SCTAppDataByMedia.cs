/*
 * Loads saved project settings from an XML file into SCTAppData objects and copies a chosen
 * SCTAppData into one of three held instances. GetSCTAppData is the entry point: it picks the file
 * from the storage location and reads it into a DataSet. It then finds the project row that
 * matches both key and location, fills the project fields, and passes the same DataSet to the
 * twisted-pair or fiber loader chosen by cable media name. Those loaders copy circuit, cable and
 * test configuration columns from the first row with the same key. The other loader overloads take
 * an already loaded DataSet and fill the SCTAppDataMM, SCTAppDataSM, SCTAppDataFO or SCTAppDataTP
 * properties instead of a passed object. The SetCurrent methods copy every member of a given
 * SCTAppData into _SCTAppData, _SCTAppDataTP or _SCTAppDataFO.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public partial class AutoTestInfo
    {
        /// <summary>
        /// Returns true only when the file exists, reads without exception and holds a project row
        /// matching both ProjectKey and TheStorageLocation. Failures set _LastErrorMessage, except
        /// the no-matching-row case, which only logs. The media-specific loader's result is not
        /// checked, so true can come back with only the three project fields filled.
        /// </summary>
        public Boolean GetSCTAppData(String ProjectKey, string TheStorageLocation, String CableMediaTypeName, out SCTAppData TheSCTAppData)
        {
            DataSet DbDataSet;
            Boolean bRetCode = false;
            // The out object is always a fresh SCTAppData, so on a false return the caller still
            // gets a non-null object carrying only its default values.
            TheSCTAppData = new SCTAppData();
            DbDataSet = new DataSet();
            try
            {
                DataRow[] Rows;
                bool fileExists;
                string TheFilePath;
                // The location strings are matched exactly and case-sensitively: "SDMMC" maps to
                // \SDMMC\Project\SCTAppData.xml and "Storage Card" (with the space) to \Storage
                // Card\Project\SCTAppData.xml. Any other value, including an empty string, falls
                // through to the IPSM project file.
                if (TheStorageLocation == "SDMMC")
                {
                    TheFilePath = "\\SDMMC\\Project\\SCTAppData.xml";
                }
                else if (TheStorageLocation == "Storage Card")
                {
                    TheFilePath = "\\Storage Card\\Project\\SCTAppData.xml";
                }
                else
                {
                    // Even when this fallback path is used, the row filter further down still
                    // compares ProjectLocation with the caller's TheStorageLocation text. For
                    // example, "Internal" reads this file and then looks for rows whose
                    // ProjectLocation is 'Internal'.
                    TheFilePath = IPSM_Project_SCTAppDataFile; //IPMS project data file
                }
                // A missing file returns before DbDataSet.Clear at the end of the method is
                // reached, and sets _LastErrorMessage but not _LastErrorMessageSource.
                fileExists = File.Exists(TheFilePath);
                if (!fileExists)
                {
                    _LastErrorMessage = "File Couldn't be found";
                    SCTMonitorOutput("TpDefines.cs", "ReadSCTAppData()", "File Couldn't be found");
                    return false;
                }
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.ReadXml()");
                // ReadXml loads every table in the file into DbDataSet, so the project table and
                // the TPDataTable and FODataTable tables used by the loaders below must all sit in
                // this one file. A malformed file throws here and is handled by the catch block.
                DbDataSet.ReadXml(TheFilePath);
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After DbDataSet.ReadXml() is called.");
                //if no data rows found: Not Found Or no row in the Table
                if (DbDataSet.Tables[ProjectDataTable].Rows.Count > 0)
                {
                    // If the file has no table named ProjectDataTable, the Tables indexer above
                    // returns null and reading Rows throws, which the catch block turns into a
                    // false return with the exception message.
                    SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Start to call DbDataSet.Tables[0].Select().");
                    // Each value goes through EscapeFilterValue before it is placed inside single
                    // quotes in the DataTable filter expression. For ProjectKey "P1" and location
                    // "SDMMC" the filter is ProjectKey ='P1' And ProjectLocation = 'SDMMC'.
                    Rows = DbDataSet.Tables[ProjectDataTable].Select("ProjectKey ='" + EscapeFilterValue(ProjectKey) + "' And ProjectLocation = '" + EscapeFilterValue(TheStorageLocation) + "'");
                    // If several rows match, only Rows[0], the first in table order, is used.
                    if (Rows.Length > 0)
                    {
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Before _SCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString() is executed");
                        // ToString on a DBNull cell gives an empty string, so an empty column
                        // becomes "" rather than null. A column missing from the table throws and
                        // is caught below.
                        TheSCTAppData.ProjectKey = Rows[0][Col_ProjectKey].ToString();
                        TheSCTAppData.ProjectName = Rows[0][Col_ProjectName].ToString();
                        TheSCTAppData.ProjectLocation = Rows[0][Col_ProjectLocation].ToString();
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "After SCTAppData.ProjectLocation = (Project.ProjectLocationEnum)(Int32)Rows[0][Col_ProjectLocation is executed");
                        // Media names are compared exactly: "Twisted Pair" goes to the TP loader,
                        // and either fiber name goes to the shared FO loader. Any other name skips
                        // both branches and still reaches bRetCode = true.
                        if (CableMediaTypeName == "Twisted Pair")
                        {
                            // This overload writes into TheSCTAppData and reads TPDataTable from
                            // the same DataSet already loaded. It ignores the location, so it
                            // takes the first TP row with this key.
                            GetSCTAppDataTP(ProjectKey, ref DbDataSet, ref TheSCTAppData);                            
                        }
                        else if (CableMediaTypeName == "Multi-Mode Fiber" || CableMediaTypeName == "Single-Mode Fiber")
                        {
                            // Multi-mode and single-mode fiber both read FODataTable here. The
                            // fiber branch fills the fiber-only members and leaves NVP and
                            // IsShielded at their defaults.
                            GetSCTAppDataFO(ProjectKey, ref DbDataSet, ref TheSCTAppData);                            
                        }

                        // Reached whenever a project row matched, whatever the media loader
                        // returned.
                        bRetCode = true;
                    }
                    else
                    {
                        // This case only logs; _LastErrorMessage keeps whatever text it held
                        // before.
                        SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "There is no match project data in SCTAppData.xml file", "Rows.Length", Rows.Length.ToString());
                        bRetCode = false;
                    }
                }
                else
                {
                    // The text is built from the held _SCTAppData.ProjectKey field, not from the
                    // ProjectKey parameter, so it shows whichever project was last stored there.
                    _LastErrorMessage = "No data found for ProjectKey: " + _SCTAppData.ProjectKey;
                    _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                    bRetCode = false;

                }
            }
            catch (Exception theEX)
            {
                // Catches failures from ReadXml, a missing table or column, a filter expression
                // that Select cannot parse, and any exception raised inside the media loaders.
                _LastErrorMessage = theEX.Message;
                _LastErrorMessageSource = "AutoTestInfo.ReadSCTAppData()";
                SCTMonitorOutput("TpDefines.cs", "GetSCTAppData()", "Exception: " + theEX.Message);
                bRetCode = false;
            }

            // Clear empties the tables' rows before the method returns. TheSCTAppData holds
            // strings already taken from those rows, so it keeps its values.
            DbDataSet.Clear();
            return (bRetCode);
        }

        /// <summary>
        /// Fills the SCTAppDataMM property from the first FODataTable row whose ProjectKey matches.
        /// The guard returns false without logging for a null DataSet, a DataSet with no tables or
        /// an empty key; a null key passes the guard.
        /// </summary>
        public Boolean GetSCTAppDataMM(String ProjectKey, ref DataSet SCTDataSet)
        {
            Boolean bRetCode = false;
            // Tables.Count == 0 only rejects an empty DataSet. A DataSet that has tables but no
            // FODataTable makes the indexer below return null, and the Select call throws to the
            // caller because this method has no catch.
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;
            // Only the key is filtered here, with no location, so the first row in table order for
            // that key wins.
            DataRow[] Rows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                // Members are assigned one by one on the existing SCTAppDataMM object, and a
                // missing column throws partway through, leaving the earlier members already
                // overwritten. With no matching row nothing is changed and the previous values
                // stay.
                SCTAppDataMM.CircuitID = Rows[0][Col_CircuitID].ToString();
                SCTAppDataMM.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                SCTAppDataMM.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                SCTAppDataMM.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                SCTAppDataMM.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetMMSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                SCTAppDataMM.CableKey = Rows[0][Col_CableKey].ToString();
                SCTAppDataMM.CableName = Rows[0][Col_CableName].ToString();
                SCTAppDataMM.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                SCTAppDataMM.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                SCTAppDataMM.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                SCTAppDataMM.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetMMSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                SCTAppDataMM.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                SCTAppDataMM.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                SCTAppDataMM.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                SCTAppDataMM.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                SCTAppDataMM.SocketType = Rows[0][Col_SocketType].ToString();
                SCTAppDataMM.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                SCTAppDataMM.SecondaryMode = Rows[0][Col_SecondaryMode].ToString();
                SCTAppDataMM.IsBiDirection = Rows[0][Col_IsBiDirection].ToString();
                SCTAppDataMM.NumberOfAdapters = Rows[0][Col_NumberOfAdapters].ToString();
                SCTAppDataMM.NumberOfSplices = Rows[0][Col_NumberOfSplices].ToString();
                SCTAppDataMM.ConnectorType = Rows[0][Col_ConnectorType].ToString();
                SCTAppDataMM.TestMethod = Rows[0][Col_TestMethod].ToString();
                SCTAppDataMM.RefIndexSelection = Rows[0][Col_RefIndexSelection].ToString();
                SCTAppDataMM.WaveLength1RefIndex = Rows[0][Col_WaveLength1RefIndex].ToString();
                SCTAppDataMM.WaveLength2RefIndex = Rows[0][Col_WaveLength2RefIndex].ToString();

                // NVP and IsShielded are not read for fiber, so they keep whatever value
                // SCTAppDataMM already had.
                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetMMSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }
        /// <summary>
        /// Same steps and guard as GetSCTAppDataMM, and it also reads FODataTable. For the same
        /// key, SCTAppDataSM therefore ends up with exactly the same values as SCTAppDataMM.
        /// </summary>
        public Boolean GetSCTAppDataSM(String ProjectKey, ref DataSet SCTDataSet)
        {
            Boolean bRetCode = false;
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;
            // For a key such as O'Neil, the value is passed through EscapeFilterValue first,
            // because an unmatched quote inside the filter string would make Select throw.
            DataRow[] Rows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                // As with the MM loader, a missing column throws after some members are already
                // set, and the exception reaches the caller.
                SCTAppDataSM.CircuitID = Rows[0][Col_CircuitID].ToString();
                SCTAppDataSM.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                SCTAppDataSM.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                SCTAppDataSM.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                SCTAppDataSM.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetSMSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                SCTAppDataSM.CableKey = Rows[0][Col_CableKey].ToString();
                SCTAppDataSM.CableName = Rows[0][Col_CableName].ToString();
                SCTAppDataSM.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                SCTAppDataSM.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                SCTAppDataSM.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                SCTAppDataSM.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetSMSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                SCTAppDataSM.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                SCTAppDataSM.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                SCTAppDataSM.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                SCTAppDataSM.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                SCTAppDataSM.SocketType = Rows[0][Col_SocketType].ToString();
                SCTAppDataSM.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                SCTAppDataSM.SecondaryMode = Rows[0][Col_SecondaryMode].ToString();
                SCTAppDataSM.IsBiDirection = Rows[0][Col_IsBiDirection].ToString();
                SCTAppDataSM.NumberOfAdapters = Rows[0][Col_NumberOfAdapters].ToString();
                SCTAppDataSM.NumberOfSplices = Rows[0][Col_NumberOfSplices].ToString();
                SCTAppDataSM.ConnectorType = Rows[0][Col_ConnectorType].ToString();
                SCTAppDataSM.TestMethod = Rows[0][Col_TestMethod].ToString();
                SCTAppDataSM.RefIndexSelection = Rows[0][Col_RefIndexSelection].ToString();
                SCTAppDataSM.WaveLength1RefIndex = Rows[0][Col_WaveLength1RefIndex].ToString();
                SCTAppDataSM.WaveLength2RefIndex = Rows[0][Col_WaveLength2RefIndex].ToString();

                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetSMSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }
        /// <summary>
        /// Variant used by GetSCTAppData: it writes into the caller's object instead of a property.
        /// Its guard checks TheSCTAppData for null instead of testing ProjectKey for an empty
        /// string. An empty key still runs the filter ProjectKey = '' and returns false unless a
        /// row has an empty key.
        /// </summary>
        public Boolean GetSCTAppDataFO(String ProjectKey, ref DataSet SCTDataSet, ref SCTAppData TheSCTAppData)
        {
            Boolean bRetCode = false;
            // The ref modifiers are not used to replace either argument; only members of
            // TheSCTAppData are set, so a caller would see the same results without ref.
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || TheSCTAppData == null)
                return false;
            // A DataSet without FODataTable makes this line throw. Inside GetSCTAppData that is
            // caught there; a direct caller gets the exception.
            DataRow[] Rows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                // Only the first matching row is copied. ProjectKey, ProjectName and
                // ProjectLocation are not touched, so values set earlier by GetSCTAppData survive.
                TheSCTAppData.CircuitID = Rows[0][Col_CircuitID].ToString();
                TheSCTAppData.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                TheSCTAppData.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                TheSCTAppData.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                TheSCTAppData.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                TheSCTAppData.CableKey = Rows[0][Col_CableKey].ToString();
                TheSCTAppData.CableName = Rows[0][Col_CableName].ToString();
                TheSCTAppData.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                TheSCTAppData.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                TheSCTAppData.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                TheSCTAppData.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                TheSCTAppData.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                TheSCTAppData.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                TheSCTAppData.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                TheSCTAppData.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                TheSCTAppData.SocketType = Rows[0][Col_SocketType].ToString();
                TheSCTAppData.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                // These fiber-only columns (mode, direction, adapters, splices, connector, method
                // and the two wavelength reference indexes) must exist in FODataTable, or the
                // indexer throws.
                TheSCTAppData.SecondaryMode = Rows[0][Col_SecondaryMode].ToString();
                TheSCTAppData.IsBiDirection = Rows[0][Col_IsBiDirection].ToString();
                TheSCTAppData.NumberOfAdapters = Rows[0][Col_NumberOfAdapters].ToString();
                TheSCTAppData.NumberOfSplices = Rows[0][Col_NumberOfSplices].ToString();
                TheSCTAppData.ConnectorType = Rows[0][Col_ConnectorType].ToString();
                TheSCTAppData.TestMethod = Rows[0][Col_TestMethod].ToString();
                TheSCTAppData.RefIndexSelection = Rows[0][Col_RefIndexSelection].ToString();
                TheSCTAppData.WaveLength1RefIndex = Rows[0][Col_WaveLength1RefIndex].ToString();
                TheSCTAppData.WaveLength2RefIndex = Rows[0][Col_WaveLength2RefIndex].ToString();

                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }
        /// <summary>
        /// Overload without a target object: fills the SCTAppDataFO property with the same columns
        /// and guard rules as the MM and SM loaders.
        /// </summary>
        public Boolean GetSCTAppDataFO(String ProjectKey, ref DataSet SCTDataSet)
        {
            Boolean bRetCode = false;
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;
            // Same key-only filter on FODataTable as the MM and SM loaders, so all three
            // properties get the same row for a given key.
            DataRow[] Rows = SCTDataSet.Tables[FODataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                // Existing members of SCTAppDataFO are overwritten one by one; with no matching
                // row they are left as they were and the method returns false.
                SCTAppDataFO.CircuitID = Rows[0][Col_CircuitID].ToString();
                SCTAppDataFO.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                SCTAppDataFO.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                SCTAppDataFO.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                SCTAppDataFO.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                SCTAppDataFO.CableKey = Rows[0][Col_CableKey].ToString();
                SCTAppDataFO.CableName = Rows[0][Col_CableName].ToString();
                SCTAppDataFO.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                SCTAppDataFO.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                SCTAppDataFO.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                SCTAppDataFO.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                SCTAppDataFO.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                SCTAppDataFO.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                SCTAppDataFO.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                SCTAppDataFO.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                SCTAppDataFO.SocketType = Rows[0][Col_SocketType].ToString();
                SCTAppDataFO.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                SCTAppDataFO.SecondaryMode = Rows[0][Col_SecondaryMode].ToString();
                SCTAppDataFO.IsBiDirection = Rows[0][Col_IsBiDirection].ToString();
                SCTAppDataFO.NumberOfAdapters = Rows[0][Col_NumberOfAdapters].ToString();
                SCTAppDataFO.NumberOfSplices = Rows[0][Col_NumberOfSplices].ToString();
                SCTAppDataFO.ConnectorType = Rows[0][Col_ConnectorType].ToString();
                SCTAppDataFO.TestMethod = Rows[0][Col_TestMethod].ToString();
                SCTAppDataFO.RefIndexSelection = Rows[0][Col_RefIndexSelection].ToString();
                SCTAppDataFO.WaveLength1RefIndex = Rows[0][Col_WaveLength1RefIndex].ToString();
                SCTAppDataFO.WaveLength2RefIndex = Rows[0][Col_WaveLength2RefIndex].ToString();

                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetFOSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }

        /// <summary>
        /// Fills the SCTAppDataTP property from the first TPDataTable row whose ProjectKey matches.
        /// The guard returns false for a null or table-less DataSet or an empty key.
        /// </summary>
        public Boolean GetSCTAppDataTP(String ProjectKey, ref DataSet SCTDataSet)
        {
            Boolean bRetCode = false;
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || ProjectKey == "")
                return false;
            // Reads TPDataTable rather than FODataTable; a DataSet lacking that table throws here
            // and the exception reaches the caller.
            DataRow[] Rows = SCTDataSet.Tables[TPDataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                SCTAppDataTP.CircuitID = Rows[0][Col_CircuitID].ToString();
                SCTAppDataTP.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                SCTAppDataTP.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                SCTAppDataTP.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                SCTAppDataTP.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                SCTAppDataTP.CableKey = Rows[0][Col_CableKey].ToString();
                SCTAppDataTP.CableName = Rows[0][Col_CableName].ToString();
                SCTAppDataTP.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                SCTAppDataTP.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                // NVP and IsShielded exist only in the twisted-pair column set. The fiber-only
                // members are not assigned, so they keep their previous values.
                SCTAppDataTP.NVP = Rows[0][Col_NVP].ToString();
                SCTAppDataTP.IsShielded = Rows[0][Col_IsShielded].ToString();
                SCTAppDataTP.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                SCTAppDataTP.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                SCTAppDataTP.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                SCTAppDataTP.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                SCTAppDataTP.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                SCTAppDataTP.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                SCTAppDataTP.SocketType = Rows[0][Col_SocketType].ToString();
                SCTAppDataTP.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }

        /// <summary>
        /// Variant used by GetSCTAppData for "Twisted Pair": it writes into the caller's object and
        /// guards on TheSCTAppData being null instead of on an empty key.
        /// </summary>
        public Boolean GetSCTAppDataTP(String ProjectKey, ref DataSet SCTDataSet, ref SCTAppData TheSCTAppData)
        {
            Boolean bRetCode = false;
            // As in the fiber variant, an empty key still runs the filter. The method returns
            // false without touching TheSCTAppData when no TP row has that key.
            if (SCTDataSet == null || SCTDataSet.Tables.Count == 0 || TheSCTAppData == null)
                return false;
            DataRow[] Rows = SCTDataSet.Tables[TPDataTable].Select("ProjectKey = '" + EscapeFilterValue(ProjectKey) + "'");
            if (Rows.Length > 0)
            {
                TheSCTAppData.CircuitID = Rows[0][Col_CircuitID].ToString();
                TheSCTAppData.StartCircuitID = Rows[0][Col_StartCircuitID].ToString();
                TheSCTAppData.StopCircuitID = Rows[0][Col_StopCircuitID].ToString();
                TheSCTAppData.CircuitIDType = Rows[0][Col_CircuitIDType].ToString();
                TheSCTAppData.CircuitIDForm = Rows[0][Col_CircuitIDForm].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CircuitIDForm\t= Rows[0][Col_CircuitIDForm].ToString() is executed");

                TheSCTAppData.CableKey = Rows[0][Col_CableKey].ToString();
                TheSCTAppData.CableName = Rows[0][Col_CableName].ToString();
                TheSCTAppData.CableManufacturerKey = Rows[0][Col_CableManufacturerKey].ToString();
                TheSCTAppData.CableManufacturerName = Rows[0][Col_CableManufacturerName].ToString();
                // These two columns must be present in TPDataTable, or the indexer throws. Inside
                // GetSCTAppData that turns into a false return through its catch block.
                TheSCTAppData.NVP = Rows[0][Col_NVP].ToString();
                TheSCTAppData.IsShielded = Rows[0][Col_IsShielded].ToString();
                TheSCTAppData.CableMediaTypeEnum = Rows[0][Col_CableMediaTypeEnum].ToString();
                TheSCTAppData.OriginTypeValue = Rows[0][Col_OriginTypeValue].ToString();
                SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "After _SCTAppData.CableManufacturerName\t= Rows[0][Col_CableManufacturerName].ToString() is executed");

                TheSCTAppData.TestConfigurationKey = Rows[0][Col_TestConfigurationKey].ToString();
                TheSCTAppData.TestConfigurationName = Rows[0][Col_TestConfigurationName].ToString();
                TheSCTAppData.TestConfigurationFolderName = Rows[0][Col_TestConfigurationFolderName].ToString();
                TheSCTAppData.TestCFGOriginTypeValue = Rows[0][Col_TestCFGOriginTypeValue].ToString();

                TheSCTAppData.SocketType = Rows[0][Col_SocketType].ToString();
                TheSCTAppData.LastUsedDateTime = Rows[0][Col_LastUsedDateTime].ToString();

                bRetCode = true;
            }
            SCTMonitorOutput("TpDefines.cs", "GetTPSCTAppData()", "End of the function", "RetCode", bRetCode.ToString());
            return bRetCode;
        }

        /// <summary>
        /// Copies every member of AppData into the existing _SCTAppData instance instead of
        /// replacing the reference, so code already holding that instance sees the new values. A
        /// null AppData throws on the first line with nothing copied.
        /// </summary>
        public void SetCurrentSCTAppData(ref SCTAppData AppData)
        {
            // The project fields come first; when AppData was filled by GetSCTAppData, these three
            // are the ones taken from the matching project row.
            _SCTAppData.ProjectKey = AppData.ProjectKey;
            _SCTAppData.ProjectName = AppData.ProjectName;
            _SCTAppData.ProjectLocation = AppData.ProjectLocation;

            _SCTAppData.CircuitIDType = AppData.CircuitIDType;
            _SCTAppData.CircuitIDForm = AppData.CircuitIDForm;
            _SCTAppData.CircuitID = AppData.CircuitID;
            _SCTAppData.StartCircuitID = AppData.StartCircuitID;
            _SCTAppData.StopCircuitID = AppData.StopCircuitID;

            _SCTAppData.TestConfigurationKey = AppData.TestConfigurationKey;
            _SCTAppData.TestConfigurationName = AppData.TestConfigurationName;
            _SCTAppData.TestConfigurationFolderName = AppData.TestConfigurationFolderName;
            _SCTAppData.TestCFGOriginTypeValue = AppData.TestCFGOriginTypeValue;

            _SCTAppData.CableKey = AppData.CableKey;
            _SCTAppData.CableName = AppData.CableName;
            _SCTAppData.CableManufacturerKey = AppData.CableManufacturerKey;
            _SCTAppData.CableManufacturerName = AppData.CableManufacturerName;

            // NVP and IsShielded are copied even for fiber data, where the loaders never set them,
            // so they carry whatever AppData held.
            _SCTAppData.NVP = AppData.NVP;
            _SCTAppData.IsShielded = AppData.IsShielded;

            _SCTAppData.CableMediaTypeEnum = AppData.CableMediaTypeEnum;
            _SCTAppData.OriginTypeValue = AppData.OriginTypeValue;
            _SCTAppData.SocketType = AppData.SocketType;
            // Comment is copied here, but none of the loaders in this file assigns it, so it comes
            // from whatever set it on AppData.
            _SCTAppData.Comment = AppData.Comment;

            _SCTAppData.LastUsedDateTime = AppData.LastUsedDateTime;

            //FO Products
            _SCTAppData.SecondaryMode = AppData.SecondaryMode;
            // The fiber members are copied for twisted-pair data too; after a TP load they still
            // hold AppData's defaults.
            _SCTAppData.IsBiDirection = AppData.IsBiDirection;
            _SCTAppData.NumberOfAdapters = AppData.NumberOfAdapters;
            _SCTAppData.NumberOfSplices = AppData.NumberOfSplices;
            _SCTAppData.ConnectorType = AppData.ConnectorType;
            _SCTAppData.TestMethod = AppData.TestMethod;
            _SCTAppData.RefIndexSelection = AppData.RefIndexSelection;
            _SCTAppData.WaveLength1RefIndex = AppData.WaveLength1RefIndex;
            _SCTAppData.WaveLength2RefIndex = AppData.WaveLength2RefIndex;
        }

        /// <summary>
        /// Copies the same full member set as SetCurrentSCTAppData, including the fiber members,
        /// but into _SCTAppDataTP. Nothing here checks that AppData actually holds twisted-pair
        /// values.
        /// </summary>
        public void SetCurrentSCTAppDataTP(ref SCTAppData AppData)
        {
            // A member-by-member copy keeps the _SCTAppDataTP instance in place. A null AppData
            // throws before anything is changed.
            _SCTAppDataTP.ProjectKey = AppData.ProjectKey;
            _SCTAppDataTP.ProjectName = AppData.ProjectName;
            _SCTAppDataTP.ProjectLocation = AppData.ProjectLocation;

            _SCTAppDataTP.CircuitIDType = AppData.CircuitIDType;
            _SCTAppDataTP.CircuitIDForm = AppData.CircuitIDForm;
            _SCTAppDataTP.CircuitID = AppData.CircuitID;
            _SCTAppDataTP.StartCircuitID = AppData.StartCircuitID;
            _SCTAppDataTP.StopCircuitID = AppData.StopCircuitID;

            _SCTAppDataTP.TestConfigurationKey = AppData.TestConfigurationKey;
            _SCTAppDataTP.TestConfigurationName = AppData.TestConfigurationName;
            _SCTAppDataTP.TestConfigurationFolderName = AppData.TestConfigurationFolderName;
            _SCTAppDataTP.TestCFGOriginTypeValue = AppData.TestCFGOriginTypeValue;

            _SCTAppDataTP.CableKey = AppData.CableKey;
            _SCTAppDataTP.CableName = AppData.CableName;
            _SCTAppDataTP.CableManufacturerKey = AppData.CableManufacturerKey;
            _SCTAppDataTP.CableManufacturerName = AppData.CableManufacturerName;

            _SCTAppDataTP.NVP = AppData.NVP;
            _SCTAppDataTP.IsShielded = AppData.IsShielded;

            _SCTAppDataTP.CableMediaTypeEnum = AppData.CableMediaTypeEnum;
            _SCTAppDataTP.OriginTypeValue = AppData.OriginTypeValue;
            _SCTAppDataTP.SocketType = AppData.SocketType;
            _SCTAppDataTP.Comment = AppData.Comment;

            _SCTAppDataTP.LastUsedDateTime = AppData.LastUsedDateTime;

            //FO Products
            _SCTAppDataTP.SecondaryMode = AppData.SecondaryMode;
            _SCTAppDataTP.IsBiDirection = AppData.IsBiDirection;
            _SCTAppDataTP.NumberOfAdapters = AppData.NumberOfAdapters;
            _SCTAppDataTP.NumberOfSplices = AppData.NumberOfSplices;
            _SCTAppDataTP.ConnectorType = AppData.ConnectorType;
            _SCTAppDataTP.TestMethod = AppData.TestMethod;
            _SCTAppDataTP.RefIndexSelection = AppData.RefIndexSelection;
            _SCTAppDataTP.WaveLength1RefIndex = AppData.WaveLength1RefIndex;
            _SCTAppDataTP.WaveLength2RefIndex = AppData.WaveLength2RefIndex;
        }
        /// <summary>
        /// Copies the same full member set into _SCTAppDataFO, including the twisted-pair-only NVP
        /// and IsShielded. Nothing checks the media type of AppData.
        /// </summary>
        public void SetCurrentSCTAppDataFO(ref SCTAppData AppData)
        {
            _SCTAppDataFO.ProjectKey = AppData.ProjectKey;
            _SCTAppDataFO.ProjectName = AppData.ProjectName;
            _SCTAppDataFO.ProjectLocation = AppData.ProjectLocation;

            _SCTAppDataFO.CircuitIDType = AppData.CircuitIDType;
            _SCTAppDataFO.CircuitIDForm = AppData.CircuitIDForm;
            _SCTAppDataFO.CircuitID = AppData.CircuitID;
            _SCTAppDataFO.StartCircuitID = AppData.StartCircuitID;
            _SCTAppDataFO.StopCircuitID = AppData.StopCircuitID;

            _SCTAppDataFO.TestConfigurationKey = AppData.TestConfigurationKey;
            _SCTAppDataFO.TestConfigurationName = AppData.TestConfigurationName;
            _SCTAppDataFO.TestConfigurationFolderName = AppData.TestConfigurationFolderName;
            _SCTAppDataFO.TestCFGOriginTypeValue = AppData.TestCFGOriginTypeValue;

            _SCTAppDataFO.CableKey = AppData.CableKey;
            _SCTAppDataFO.CableName = AppData.CableName;
            _SCTAppDataFO.CableManufacturerKey = AppData.CableManufacturerKey;
            _SCTAppDataFO.CableManufacturerName = AppData.CableManufacturerName;

            // These two are never set by the fiber loaders, so after a fiber load they copy
            // whatever AppData held before.
            _SCTAppDataFO.NVP = AppData.NVP;
            _SCTAppDataFO.IsShielded = AppData.IsShielded;

            _SCTAppDataFO.CableMediaTypeEnum = AppData.CableMediaTypeEnum;
            _SCTAppDataFO.OriginTypeValue = AppData.OriginTypeValue;
            _SCTAppDataFO.SocketType = AppData.SocketType;
            _SCTAppDataFO.Comment = AppData.Comment;

            _SCTAppDataFO.LastUsedDateTime = AppData.LastUsedDateTime;

            //FO Products
            _SCTAppDataFO.SecondaryMode = AppData.SecondaryMode;
            _SCTAppDataFO.IsBiDirection = AppData.IsBiDirection;
            _SCTAppDataFO.NumberOfAdapters = AppData.NumberOfAdapters;
            _SCTAppDataFO.NumberOfSplices = AppData.NumberOfSplices;
            _SCTAppDataFO.ConnectorType = AppData.ConnectorType;
            _SCTAppDataFO.TestMethod = AppData.TestMethod;
            _SCTAppDataFO.RefIndexSelection = AppData.RefIndexSelection;
            _SCTAppDataFO.WaveLength1RefIndex = AppData.WaveLength1RefIndex;
            _SCTAppDataFO.WaveLength2RefIndex = AppData.WaveLength2RefIndex;
        }

    }
}
