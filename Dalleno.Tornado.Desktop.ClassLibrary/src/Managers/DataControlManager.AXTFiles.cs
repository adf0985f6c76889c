/*
 * Reads, deletes and looks up the stored AXT results of one disturbed circuit, identified by a
 * disturbed certification result key and a circuit ID. The file methods share the FileNameBuilder
 * settings: each one sets the project, storage base, test type and end type before it builds a
 * ProjectResultAXT file name, so the order of those assignments matters. Each result has four
 * parts: PS ANEXT and PS AACRF, each for End1 and End2, and the PS AACRF parts are kept in the
 * PSAFEXT members. ReadAXTCertResultDataFromDatabase loads the header record, splits its combined
 * pass/fail code into per-end codes through GetPassFailEnum, then fetches the per-part codes
 * through ReadAXTDetailResultDataFromDatabase.
 */
using System;
using System.IO;
using System.Text;

using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary;
using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// Class used to handle data exchange between graph and other UI components and measurement data as well as accessing the AfeChart controls.
    /// It is intended to provide a centralized location for accessing the AfeChart controls and measurement data instead of having them sprinkled
    /// throughout the logic of the UI.
    /// </summary>
    public partial class DataControlManager
    {
        /// <summary>
        /// Fills a new AXTInfo from up to four result files of the current project, read in this
        /// order: PS ANEXT End1, PS ANEXT End2, PS AACRF End1, PS AACRF End2. A missing file is
        /// skipped and does not count as a failure. The first failed read stops the chain, so later
        /// parts stay unread and false is returned. The outcome and AXTData.LastErrorMessage are
        /// written to the monitor output before returning.
        /// </summary>
        public bool ReadAXTImageDataFromFile(string DisturbedCertificationResultKey, string DisturbedCircuitID,
              out AXTInfo AXTData)
        {
            bool IsSucessful = true;
            string FileName;
            bool IsFileExist;
            Oid _DisturbedCertificationResultKey;
            AXTDataInfo AXTSubData;

            // A new instance is created on every call, so parts whose file is missing keep
            // whatever AXTInfo's constructor gives them.
            AXTData = new AXTInfo();
            TpDataTypes.DbProjectInfo _ProjectInfo = managerApplicationManager.ProjectInfo;
            // The project name, key and storage base come from the application's current project
            // and data source, not from parameters, so the files are looked up under whichever
            // project is open.
            FileNameBuilder.SetNewProjectName(_ProjectInfo.ProjectName, _ProjectInfo.ProjectKey);
            FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
            _DisturbedCertificationResultKey = new Oid(DisturbedCertificationResultKey);

            FileNameBuilder.TestType = "PS ANEXT";
            FileNameBuilder.EndType = "End1";

            // The same result key and circuit ID are passed for both pairs of key and circuit
            // arguments; only TestType and EndType differ between the four names built here.
            FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                                                    ref _DisturbedCertificationResultKey, ref DisturbedCircuitID,
                                                    ref _DisturbedCertificationResultKey, ref DisturbedCircuitID);
            // With no file, IsSucessful keeps its earlier value (true for this first part), so an
            // absent part leaves the chain going.
            IsFileExist = File.Exists(FileName);
            if (IsFileExist == true) 
            {
                AXTSubData = AXTData.PSANEXTEnd1;
                IsSucessful = AXTData.ReadFile(FileName, ref AXTSubData);
            }

            // Each later part is attempted only while every earlier read has succeeded; for
            // example, if the End1 read returns false, none of the remaining three files are
            // touched.
            if (IsSucessful == true)
            {
                FileNameBuilder.TestType = "PS ANEXT";
                FileNameBuilder.EndType = "End2";

                FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID);
                IsFileExist = File.Exists(FileName);
                if (IsFileExist == true)
                {
                    AXTSubData = AXTData.PSANEXTEnd2;
                    IsSucessful = AXTData.ReadFile(FileName, ref AXTSubData);
                }
            }

            if (IsSucessful == true)
            {
                // The PS AACRF files are read into the PSAFEXT members below, matching how
                // ReadAXTResultDataFromFile and ReadAXTCertResultDataFromDatabase pair them.
                FileNameBuilder.TestType = "PS AACRF";
                FileNameBuilder.EndType = "End1";

                FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID);
                IsFileExist = File.Exists(FileName);
                if (IsFileExist == true)
                {
                    AXTSubData = AXTData.PSAFEXTEnd1;
                    IsSucessful = AXTData.ReadFile(FileName, ref AXTSubData);
                }
            }

            if (IsSucessful == true)
            {
                FileNameBuilder.TestType = "PS AACRF";
                FileNameBuilder.EndType = "End2";

                FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID,
                                                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID);
                IsFileExist = File.Exists(FileName);
                if (IsFileExist == true)
                {
                    AXTSubData = AXTData.PSAFEXTEnd2;
                    IsSucessful = AXTData.ReadFile(FileName, ref AXTSubData);
                }
            }

            // Check data after ReadImageFile() is called
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                                                                 "ReadAXTImageDataFromFile",
                                                                 "Check data after ReadImageFile() is called.",
                                                                 "IsSuccess", IsSucessful.ToString(),
                                                                 "LastErrorMessage", AXTData.LastErrorMessage);
            return IsSucessful;
        }

        /// <summary>
        /// Reads one part into AXTSubData, taking the test and end type from the part itself. It
        /// does not set the project name or storage base, so the caller must set those on
        /// FileNameBuilder first. A missing file returns true with AXTSubData left as it was.
        /// </summary>
        private bool ReadAXTDataFromFile(ref Oid DisturbedCertificationResultKey, string DisturbedCircuitID, 
            ref AXTDataInfo AXTSubData)
        {
            Stream fs;
            BinaryReader reader;
            bool IsSucessful = true;

            FileNameBuilder.TestType = AXTSubData.TestType;
            FileNameBuilder.EndType = AXTSubData.EndType;

            string FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                                                    ref DisturbedCertificationResultKey, ref DisturbedCircuitID,
                                                    ref DisturbedCertificationResultKey, ref DisturbedCircuitID);

            bool result = File.Exists(FileName);
            if (result == true)
            {
                // The file is opened with read/write access and read/write sharing, so the open
                // does not fail when another handle with compatible sharing already holds the
                // file.
                fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                // The reader uses Unicode (UTF-16) encoding, which governs how any character or
                // string data in the file is decoded by the reader.
                reader = new BinaryReader(fs, System.Text.Encoding.Unicode);

                // The parsing is done by the application-wide AXTData object, so this helper works
                // on shared state rather than on a local AXTInfo.
                IsSucessful = managerApplicationManager.AXTData.ReadFile(ref reader, ref AXTSubData);
                reader.Close();
                fs.Close();
            }

            return IsSucessful;
        }

        /// <summary>
        /// Reads one part from an explicit path instead of building the name. A null or empty path
        /// or a null AXTSubData returns false before any file access; a path that does not exist
        /// returns true.
        /// </summary>
        private bool ReadAXTDataFromFile(string FileName, ref AXTDataInfo AXTSubData)
        {
            Stream fs;
            BinaryReader reader;
            bool IsSucessful = true;

            if ((FileName == null) || (FileName == "") || (AXTSubData == null))
            {
                return false;
            }

            bool result = File.Exists(FileName);
            if (result == true)
            {
                fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                reader = new BinaryReader(fs, System.Text.Encoding.Unicode);

                IsSucessful = managerApplicationManager.AXTData.ReadFile(ref reader, ref AXTSubData);
                reader.Close();
                fs.Close();
            }

            return IsSucessful;
        }

        /// <summary>
        /// Reloads the application-wide AXTData from the four result files of the given project and
        /// circuit. The out flags report which parts have no disturber used after the read. Returns
        /// false if the project folder is absent or if any step throws.
        /// </summary>
        public bool ReadAXTResultDataFromFile(string ProjectKey, string ProjectName,
            string DisturbedCertificationResultKey, string DisturbedCircuitID,
            out bool FirstPSANEXTFlagEnd1, out bool FirstPSANEXTFlagEnd2,
            out bool FirstPSAACRFFlagEnd1, out bool FirstPSAACRFFlagEnd2)
        {
            string FilePath;
            bool IsSucessful = true;

            // The flags are set before the try block, so they have a value on the early return and
            // on the exception path. A flag already set to true stays true if a later part throws.
            FirstPSANEXTFlagEnd1 = false;
            FirstPSANEXTFlagEnd2 = false;
            FirstPSAACRFFlagEnd1 = false;
            FirstPSAACRFFlagEnd2 = false;
            try
            {
                // The shared AXTData is cleared first, so data from a previously loaded circuit is
                // not carried into parts whose file is missing.
                managerApplicationManager.AXTData.Clear();
                // Only the existence of the PROJECT folder under the database path is checked
                // here; if it is missing, false is returned with AXTData already cleared.
                FilePath = managerApplicationManager.DataSourceInfo.DatabasePath + "\\PROJECT\\";
                if (Directory.Exists(FilePath) == false)
                {
                    return false;
                }

                managerApplicationManager.AXTData.DisturbedCertificationResultKey = DisturbedCertificationResultKey;
                managerApplicationManager.AXTData.DisturbedCircuitID = DisturbedCircuitID;

                // This call and the next line must come before the reads, because
                // ReadAXTDataFromFile builds names from these builder settings without setting
                // them itself.
                FileNameBuilder.SetNewProjectName(ProjectName, ProjectKey);
                FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;


                Oid _DisturbedCertificationResultKey = new Oid(DisturbedCertificationResultKey);

                AXTDataInfo AXTSubData = managerApplicationManager.AXTData.PSANEXTEnd1;
                // The return value is not checked; each flag depends only on the state of the part
                // after the attempt, whether or not its file existed or parsed.
                ReadAXTDataFromFile(ref _DisturbedCertificationResultKey, DisturbedCircuitID,
                    ref AXTSubData);

                if (AXTSubData.NoDisturberUsed() == true) 
                {
                    FirstPSANEXTFlagEnd1 = true;
                }
                            
                AXTSubData = managerApplicationManager.AXTData.PSANEXTEnd2;
                ReadAXTDataFromFile(ref _DisturbedCertificationResultKey, DisturbedCircuitID, 
                    ref AXTSubData);
                if (AXTSubData.NoDisturberUsed() == true) 
                {
                    FirstPSANEXTFlagEnd2 = true;
                }
                               
                AXTSubData = managerApplicationManager.AXTData.PSAFEXTEnd1;
                ReadAXTDataFromFile(ref _DisturbedCertificationResultKey, DisturbedCircuitID,
                    ref AXTSubData);
                if (AXTSubData.NoDisturberUsed() == true) 
                {
                    FirstPSAACRFFlagEnd1 = true;
                }
                
                AXTSubData = managerApplicationManager.AXTData.PSAFEXTEnd2;
                ReadAXTDataFromFile(ref _DisturbedCertificationResultKey, DisturbedCircuitID,
                    ref AXTSubData);
                if (AXTSubData.NoDisturberUsed() == true) 
                {
                    FirstPSAACRFFlagEnd2 = true;
                }
            }
            catch (Exception Ex)
            {
                // The message is stored both locally and on the application manager, so callers of
                // either can read it.
                _LastErrorMessage = Ex.Message;
                managerApplicationManager.LastErrorMessage = Ex.Message;
                IsSucessful = false;
            }

            return IsSucessful;
        }

        /// <summary>
        /// Deletes the single result file for one test type and end type. An empty key returns
        /// false at once. A file that does not exist still counts as success; an exception returns
        /// false and leaves its message on the application manager.
        /// </summary>
        public bool DeleteAXTRawDataFile(string ProjectKey, string ProjectName,
            string DisturbedCertificationResultKey, string DisturbedCircuitID, string TestType, string EndType)
        {
            bool IsSucessful = true;
            bool result;

            if (DisturbedCertificationResultKey == "")
            {
                return false;
            }

            try
            {
                Oid _DisturbedCertificationResultKey = new Oid(DisturbedCertificationResultKey);

                // The builder is configured from the parameters, not the open project, so this
                // call leaves FileNameBuilder pointing at the given project and test/end type for
                // later users.
                FileNameBuilder.SetNewProjectName(ProjectName, ProjectKey);
                FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
                FileNameBuilder.TestType = TestType;
                FileNameBuilder.EndType = EndType;
      
                string FileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultAXT,
                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID,
                        ref _DisturbedCertificationResultKey, ref DisturbedCircuitID);
                result = File.Exists(FileName);
                if (result == true)
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception Ex)
            {
                IsSucessful = false;
                string ErrorString = Ex.Message;
                managerApplicationManager.LastErrorMessage = Ex.Message;
            }

            return IsSucessful;

        }  

        /// <summary>
        /// Deletes all four result files of a circuit, in the same order in which they are read.
        /// </summary>
        public bool DeleteAXTResultDataFile(string ProjectKey, string ProjectName,
            string DisturbedCertificationResultKey, string DisturbedCircuitID)
        {
            bool IsSucessful = true;

            try
            {
                // The results of the four calls are not checked. Each call catches its own
                // exceptions, so the value returned here depends only on exceptions raised outside
                // those calls.
                DeleteAXTRawDataFile(ProjectKey, ProjectName, DisturbedCertificationResultKey, DisturbedCircuitID, "PS ANEXT", "End1");
                DeleteAXTRawDataFile(ProjectKey, ProjectName, DisturbedCertificationResultKey, DisturbedCircuitID, "PS ANEXT", "End2");
                DeleteAXTRawDataFile(ProjectKey, ProjectName, DisturbedCertificationResultKey, DisturbedCircuitID, "PS AACRF", "End1");
                DeleteAXTRawDataFile(ProjectKey, ProjectName, DisturbedCertificationResultKey, DisturbedCircuitID, "PS AACRF", "End2");

            }
            catch (Exception Ex)
            {
                _LastErrorMessage = Ex.Message;
                managerApplicationManager.LastErrorMessage = Ex.Message;
                IsSucessful = false;
            }

            return IsSucessful;
        }       

        /// <summary>
        /// Fills AXTData from the database record joined to the disturbed certification result key
        /// already held in AXTData. It then splits the combined pass/fail code into End1 and End2
        /// codes and copies the four per-part codes from the detail query into AXTData's parts. If
        /// no row matches, true is returned with AXTData unchanged and both outs left at 2.
        /// </summary>
        public bool ReadAXTCertResultDataFromDatabase(ref AXTInfo AXTData, ref AXTResultInfo AXTResultData,
            out int OverallPassFailEnumEnd1, out int OverallPassFailEnumEnd2)
        {
            TpDataTypes.DbSelectInfo _DbSelectInfo;
            // The outs start at 2 and change only when a row is found, since GetPassFailEnum is
            // called only in that case.
            OverallPassFailEnumEnd1 = 2;
            OverallPassFailEnumEnd2 = 2;
            bool IsSuccessful;
            string AXTCertificationResultKey;
        
            // The key is saved before the query, so it can be written back unchanged once the
            // row's fields are copied in.
            string _DisturbedCertificationResultKey = AXTData.DisturbedCertificationResultKey;

            // Get Measurement Result ------------------------------------------

            _DbSelectInfo = new TpDataTypes.DbSelectInfo();
            _DbSelectInfo.Clear();
            _DbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", TpDataTypes.ExecuteType.eAdHoc);
            _DbSelectInfo.AddFromTables(new object[] { "CertificationResults", "AXTCertificationResult" });
            // Joins the two tables on CertificationResultKey, so only certification results with
            // an AXT record are returned.
            _DbSelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey",
                    "AXTCertificationResult", "CertificationResultKey", "=", "And");
            // The key is embedded as a quoted SQL literal, with each single quote doubled and a
            // null key treated as empty; for example, ab'c becomes 'ab''c'.
            _DbSelectInfo.AddCriteria("AXTCertificationResult", "CertificationResultKey",
                    "\'" + (_DisturbedCertificationResultKey ?? "").Replace("'", "''") + "\'", "=");

            // Add Select SQL main_Builder Columns ------------------------------------------
            _DbSelectInfo.AddSelectColumn("CertificationResults", "SoftwareVersion");
            _DbSelectInfo.AddSelectColumn("CertificationResults", "OperatorName");
            _DbSelectInfo.AddSelectColumn("CertificationResults", "NumOfFreqPoints");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "AXTCertificationResultKey");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "CircuitID");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "TestLimit");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "PassFailEnum");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "TestPerformed");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "PrimaryDeviceSerialNumber");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "SecondaryDeviceSerialNumber");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "PrimaryAdapterSerialNumber");
            _DbSelectInfo.AddSelectColumn("AXTCertificationResult", "SecondaryAdapterSerialNumber");

            IsSuccessful = managerApplicationManager.LoadRecord(ref _DbSelectInfo);
        
            // After call LoadRecord, need to call DbSelectInfo.Clear() to relase memory
            if (IsSuccessful == true)
            {
                // Only the first row is used; any further rows that match the key are ignored.
                if (_DbSelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    AXTData.SoftwareVersion = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["SoftwareVersion"].ToString();
                    AXTData.OperatorName = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["OperatorName"].ToString();
                    // These direct casts need the column values to be exactly int or DateTime; a
                    // null or differently typed value throws, and this method does not catch it.
                    AXTData.DisturbedNumOfFreqPoints = (int)_DbSelectInfo.DbDataSet.Tables[0].Rows[0]["NumOfFreqPoints"];
                    // This is the AXT table's own key, different from the disturbed result key,
                    // and it is what the detail query below is filtered on.
                    AXTCertificationResultKey = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["AXTCertificationResultKey"].ToString();
                    AXTData.DisturbedCircuitID = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["CircuitID"].ToString();
                    AXTData.LimitType = (int)_DbSelectInfo.DbDataSet.Tables[0].Rows[0]["TestLimit"];
                    AXTData.PassFailEnumComb = (int)_DbSelectInfo.DbDataSet.Tables[0].Rows[0]["PassFailEnum"];
                    AXTData.TestPerformed = (DateTime)_DbSelectInfo.DbDataSet.Tables[0].Rows[0]["TestPerformed"];
                    AXTData.PrimaryDeviceSerialNumber = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["PrimaryDeviceSerialNumber"].ToString();
                    AXTData.SecondaryDeviceSerialNumber = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["SecondaryDeviceSerialNumber"].ToString();
                    AXTData.PrimaryAdapterSerialNumber = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["PrimaryAdapterSerialNumber"].ToString();
                    AXTData.SecondaryAdapterSerialNumber = _DbSelectInfo.DbDataSet.Tables[0].Rows[0]["SecondaryAdapterSerialNumber"].ToString();

                    AXTData.DisturbedCertificationResultKey = _DisturbedCertificationResultKey;

                    // Splits the stored combined code into the two per-end codes returned to the
                    // caller, using the table in GetPassFailEnum.
                    GetPassFailEnum(AXTData.PassFailEnumComb, out OverallPassFailEnumEnd1, out OverallPassFailEnumEnd2);

                    _DbSelectInfo.Clear();
                    if (IsSuccessful == true)
                    {
                        // The outcome of the detail read becomes the return value. The four copies
                        // below run even if that read fails, and take whatever AXTResultData then
                        // holds.
                        IsSuccessful = ReadAXTDetailResultDataFromDatabase(AXTCertificationResultKey, ref AXTResultData);
                        AXTData.PSANEXTEnd1.PassFailEnum = AXTResultData.PSANEXTPassFailEnumEnd1;
                        AXTData.PSANEXTEnd2.PassFailEnum = AXTResultData.PSANEXTPassFailEnumEnd2;
                        // The PS AACRF codes go into the PSAFEXT parts, the same pairing used for
                        // the files.
                        AXTData.PSAFEXTEnd1.PassFailEnum = AXTResultData.PSAACRFPassFailEnumEnd1;
                        AXTData.PSAFEXTEnd2.PassFailEnum = AXTResultData.PSAACRFPassFailEnumEnd2;
                    }
                }
            }
            else
            {
                // Failure of the query itself is logged here with the SQL that was last used; the
                // block below logs it again.
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                                                                     "ReadAXTCertResultDataFromDatabase",
                                                                     "Check SQL after LoadRecord() is called.",
                                                                     "IsSuccess", IsSuccessful.ToString(),
                                                                     "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                                                                     "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            }

            // The comment above the row check asks for Clear after LoadRecord, so it is called on
            // every path, even after the earlier Clear in the found-row branch.
            _DbSelectInfo.Clear();

            // Reached when either the main query or the detail read failed, so the monitor output
            // here covers both cases.
            if (IsSuccessful == false)
            {
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                                                                     "ReadAXTCertResultDataFromDatabase",
                                                                     "Check SQL after ReadAXTDetailResultDataFromDatabase() with End1 is called.",
                                                                     "IsSuccess", IsSuccessful.ToString(),
                                                                     "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                                                                     "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            }

            return IsSuccessful;
        }

        /// <summary>
        /// Splits a combined code into two per-end codes using a fixed table: 0→(0,0), 1→(1,0),
        /// 2→(0,1), 3→(1,1), 4→(0,2), 5→(1,2), 6→(2,0), 7→(2,1), 8→(2,2), with End1 first. The
        /// order is not a plain base-3 count: for example, 4 gives End1 0 and End2 2, while 6 gives
        /// End1 2 and End2 0.
        /// </summary>
        public void GetPassFailEnum(int PassFailEnumComb, out int PassFailEnumEnd1, out int PassFailEnumEnd2)
        {
            // Any value outside 0 to 8, such as -1 or 9, returns with both ends at this default of
            // 2, the same result as code 8.
            PassFailEnumEnd1 = 2;
            PassFailEnumEnd2 = 2;

            if (PassFailEnumComb == 0)
            {
                PassFailEnumEnd1 = 0;
                PassFailEnumEnd2 = 0;
                return;
            }

            if (PassFailEnumComb == 1)
            {
                PassFailEnumEnd1 = 1;
                PassFailEnumEnd2 = 0;
                return;
            }

            if (PassFailEnumComb == 2)
            {
                PassFailEnumEnd1 = 0;
                PassFailEnumEnd2 = 1;
                return;
            }

            if (PassFailEnumComb == 3)
            {
                PassFailEnumEnd1 = 1;
                PassFailEnumEnd2 = 1;
                return;
            }

            // Codes 4 to 8 are the combinations in which at least one end has the value 2; codes 0
            // to 3 use only 0 and 1.
            if (PassFailEnumComb == 4)
            {
                PassFailEnumEnd1 = 0;
                PassFailEnumEnd2 = 2;
                return;
            }

            if (PassFailEnumComb == 5)
            {
                PassFailEnumEnd1 = 1;
                PassFailEnumEnd2 = 2;
                return;
            }

            if (PassFailEnumComb == 6)
            {
                PassFailEnumEnd1 = 2;
                PassFailEnumEnd2 = 0;
                return;
            }

            if (PassFailEnumComb == 7)
            {
                PassFailEnumEnd1 = 2;
                PassFailEnumEnd2 = 1;
                return;
            }

            if (PassFailEnumComb == 8)
            {
                PassFailEnumEnd1 = 2;
                PassFailEnumEnd2 = 2;
                return;
            }
        }
    }
}
