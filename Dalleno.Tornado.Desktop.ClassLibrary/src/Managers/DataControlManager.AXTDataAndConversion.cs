/*
 * Deletes and inspects AXT result rows tied to a certification result, loads a project's
 * certification rows into detached DataTables, and migrates data between database versions. Every
 * database step fills a DbSelectInfo, DbDeleteInfo or DbUpdateInfo, runs it through
 * managerApplicationManager, then calls Clear on it. Failures are reported by returning false and,
 * in most paths, copying the manager's message into _LastErrorMessage. Migration starts at
 * ConvertDatabaseAndDataFiles, which picks a transfer method from the source and target version
 * numbers. That method copies every project from the source connection through
 * GeneralTableDataTransferInDatabase and, for the version 4 target, then writes default values
 * into the target tables.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using AXTDataProcessing;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public partial class DataControlManager
    {
        #region Methods

        /// <summary>
        /// Turns a value into a SQL string literal by wrapping it in single quotes and doubling any
        /// quote inside it; null becomes an empty literal. Example: ab'c becomes 'ab''c'. Every key
        /// compared in this file's criteria goes through this helper, so callers pass raw, unquoted
        /// keys.
        /// </summary>
        private static string QuoteSqlValue(string Value)
        {
            return "'" + (Value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Finds the AXT key that belongs to the given certification result, deletes its rows from
        /// the three AXT child tables, then deletes the AXTCertificationResult row, and finally
        /// resets AXTResult on the CertificationResults row. Steps stop at the first failure and
        /// return false; rows removed in earlier steps stay removed.
        /// </summary>
        public bool DeleteAXTResultDataFromDatabase(string DisturbedCertificationResultKey)
        {
            DbDeleteInfo dbDeleteInfo;
            bool isSuccess;
            DbUpdateInfo dbUpdateInfo;

            DbSelectInfo dbSelect;
            string strAXTCertificationResultKey = "";

            dbSelect = new DbSelectInfo();
            // The select runs on the application's current data source connection, and so do all
            // the deletes and the update that follow.
            dbSelect.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", 
                                  "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("AXTCertificationResult");
            dbSelect.AddCriteria("AXTCertificationResult", 
                                   "CertificationResultKey", 
                                   QuoteSqlValue(DisturbedCertificationResultKey), 
                                   "=");

            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);

            // If LoadRecord fails, no message is set here; the key stays empty and the check below
            // returns false.
            if (isSuccess)
            {
                if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used, so only that AXT key's child rows and
                    // parent row are deleted.
                    strAXTCertificationResultKey = dbSelect.DbDataSet.Tables[0].Rows[0]["AXTCertificationResultKey"].ToString();
                }
                else
                {
                    this._LastErrorMessage = "No data with key - " + DisturbedCertificationResultKey + " can be found.";
                    return false;
                }
            }

            dbSelect.Clear();

            // Reached with an empty key only when the lookup failed, so this return leaves
            // _LastErrorMessage unchanged.
            if (strAXTCertificationResultKey == "")
            {
                return false;
            }

            // step 1: delete line record from AXTPsaNEXTResult table
            dbDeleteInfo = new DbDeleteInfo();
            // The child tables are cleared before the AXTCertificationResult row itself, so no
            // child rows remain that refer to a parent row that is gone.
            dbDeleteInfo.DeleteTable = "AXTPSANEXTResult";
            dbDeleteInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            dbDeleteInfo.AddCriteria("AXTPSANEXTResult", 
                                     "AXTCertificationResultKey", 
                                     QuoteSqlValue(strAXTCertificationResultKey), 
                                     "=");
            // All four deletes use the AXT key looked up above, not the certification result key
            // passed in.
            isSuccess = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            if (!isSuccess)
            {
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                dbDeleteInfo.Clear();
                return false;
            }
            // The same delete object is reused for the next step after Clear, with its table,
            // connection and criteria set again.
            dbDeleteInfo.Clear();

            // step 2: delete line record from AXTPSAACRFResult table
            dbDeleteInfo.DeleteTable = "AXTPSAACRFResult";
            dbDeleteInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            dbDeleteInfo.AddCriteria("AXTPSAACRFResult", 
                                     "AXTCertificationResultKey", 
                                     QuoteSqlValue(strAXTCertificationResultKey), 
                                     "=");
            isSuccess = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            if (!isSuccess)
            {
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                dbDeleteInfo.Clear();
                return false;
            }
            dbDeleteInfo.Clear();

            // step 3: delete line record from AXTPSAXTMCResult table
            dbDeleteInfo.DeleteTable = "AXTPSAXTMCResult";
            dbDeleteInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            dbDeleteInfo.AddCriteria("AXTPSAXTMCResult", 
                                     "AXTCertificationResultKey", 
                                     QuoteSqlValue(strAXTCertificationResultKey), 
                                     "=");
            isSuccess = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            if (!isSuccess)
            {
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                dbDeleteInfo.Clear();
                return false;
            }
            dbDeleteInfo.Clear();

            // step 4: delete line record from AXTCertificationResult
            dbDeleteInfo.DeleteTable = "AXTCertificationResult";
            dbDeleteInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            dbDeleteInfo.AddCriteria("AXTCertificationResult", 
                                     "AXTCertificationResultKey", 
                                     QuoteSqlValue(strAXTCertificationResultKey), 
                                     "=");
            isSuccess = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            if (!isSuccess)
            {
                _LastErrorMessage = managerApplicationManager.LastErrorMessage;
                dbDeleteInfo.Clear();
                return false;
            }
            dbDeleteInfo.Clear();

            // step 5: update AXTResult in CertificationResults table
            dbUpdateInfo = new DbUpdateInfo();
            dbUpdateInfo.UpdateTable = "CertificationResults";
            dbUpdateInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
            // -1 is the same AXTResult value that UpdateCertificationResultTableForVersion4 writes
            // as a default during conversion.
            dbUpdateInfo.AddColumnValue(
                "AXTResult",
                "-1",
                ColumnType.Number);
            // This update is matched on the caller's certification result key, because
            // CertificationResults has no AXT key column in this query.
            dbUpdateInfo.AddCriteria("CertificationResults",
                                    "CertificationResultKey",
                                    QuoteSqlValue(DisturbedCertificationResultKey),
                                    "=");

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            if (!isSuccess)
            {
                // On failure, the outcome, the manager's message and the last SQL go to the
                // monitor output; _LastErrorMessage is not set on this path.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput (
                          "DataControlManager.cs", "DeleteAXTResultData",
                          "Check SQL after UpdateRecord() is called.",
                          "IsSuccess", isSuccess.ToString(),
                          "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                          "LastUsedSQL", managerApplicationManager.LastUsedSQL); 
                
                dbUpdateInfo.Clear();
                return false;
            }
            dbUpdateInfo.Clear();

            // Only reached after every step succeeded, so the value here is true.
            return isSuccess;
        }

        /// <summary>
        /// Only retrieve data for twisted pair cable
        /// </summary>
        public bool RetrieveTwistedPairResultDataForAXT(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            // Table stays null unless the load succeeds and the result set has at least one table.
            Table = null;

            if (ProjectInfo == null)
            {
                _LastErrorMessage = "ProjectInfo passed is null";
                _LastErrorMessageSource = "DataControlManager.RetrieveTwistedPairResultData()";
                return false;
            }

            DbSelectInfo dbSelect = new DbSelectInfo();
            
            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", 
                                  "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("CertificationResults");
            // The three criteria combine to ProjectKey = 'key' And (CableMediaTypeEnum = 0 or
            // CableMediaTypeEnum = 1), with the last two arguments supplying the joining word and
            // the bracket.
            dbSelect.AddCriteria("CertificationResults", 
                                 "ProjectKey", 
                                 QuoteSqlValue(ProjectInfo.ProjectKey), 
                                 "=", "And");

            // We are only retrieving data for twisted pair ends
            dbSelect.AddCriteria("CertificationResults", 
                        "CableMediaTypeEnum", 
                        "0", // Copper
                        "=",
                        "or", "(");
            dbSelect.AddCriteria("CertificationResults", 
                        "CableMediaTypeEnum", 
                        "1", // Coax
                        "=",
                        "", ")");
            
            // Only these six columns are returned for each matching row.
            dbSelect.AddSelectColumn("CertificationResults", "CertificationResultKey");
            dbSelect.AddSelectColumn("CertificationResults", "CircuitId"); 
            dbSelect.AddSelectColumn("CertificationResults", "GraphicDataSaved");
            dbSelect.AddSelectColumn("CertificationResults", "NumOfFreqPoints");
            dbSelect.AddSelectColumn("CertificationResults", "SoftwareVersion");
            dbSelect.AddSelectColumn("CertificationResults", "OperatorName");

            
            bool isSuccess;

            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
            if (isSuccess)
            {
                if (dbSelect.DbDataSet.Tables.Count > 0) 
                {
                    // Copy gives the caller a table that is detached from dbSelect's DataSet, so
                    // the rows are still there after Clear runs below.
                    Table = dbSelect.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                // On failure, both the message and its source come from the manager, replacing the
                // values this class already held.
                this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
                this._LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
            }
            
            dbSelect.Clear();

            return isSuccess;
        }


        /// <summary>
        /// Loads the AXT rows of a project by pairing CertificationResults with
        /// AXTCertificationResult on CertificationResultKey and filtering on the project key. Table
        /// gets a detached copy, or stays null on failure, on null ProjectInfo, or when no table
        /// comes back.
        /// </summary>
        public bool RetrieveDisturbedResultDataForAXT(ref DbProjectInfo ProjectInfo, out DataTable Table)
        {
            Table = null;

            if (ProjectInfo == null)
            {
                _LastErrorMessage = "ProjectInfo passed is null";
                _LastErrorMessageSource = "DataControlManager.RetrieveDisturbedResultDataForAXT()";
                return false;
            }

            DbSelectInfo dbSelect = new DbSelectInfo();

            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY",
                                  "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("CertificationResults", "AXTCertificationResult");
            
            // AddCriteria2 compares a column with another column, so this criterion is the join
            // condition rather than a literal comparison.
            dbSelect.AddCriteria2("CertificationResults",
                                                "CertificationResultKey",
                                                "AXTCertificationResult",
                                                "CertificationResultKey",
                                                "=", "And");
            dbSelect.AddCriteria("CertificationResults",
                                 "ProjectKey",
                                 QuoteSqlValue(ProjectInfo.ProjectKey),
                                 "=");

           // Three columns come from the AXT row and NumOfFreqPoints from the paired
           // CertificationResults row.
           dbSelect.AddSelectColumn("AXTCertificationResult", "CertificationResultKey");
           dbSelect.AddSelectColumn("AXTCertificationResult", "CircuitID");
           dbSelect.AddSelectColumn("AXTCertificationResult", "TestLimit");
           dbSelect.AddSelectColumn("CertificationResults", "NumOfFreqPoints");

            bool isSuccess;

            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
            if (isSuccess)
            {
                if (dbSelect.DbDataSet.Tables.Count > 0)
                {
                    Table = dbSelect.DbDataSet.Tables[0].Copy();
                }
            }
            else
            {
                this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
                this._LastErrorMessageSource = managerApplicationManager.LastErrorMessageSource;
            }

            dbSelect.Clear();

            return isSuccess;
        }
        

        /// <summary>
        /// Reports whether an AXT row exists for the certification result and, only when it does,
        /// whether each of the three child tables holds rows for its AXT key and EndType. Every out
        /// value gets a default first, so all of them are defined on every return path. The return
        /// value is the result of the last LoadRecord that ran. A failed child query leaves its
        /// flag false.
        /// </summary>
        public bool IsAXTDataExist(string ProjectKey, string DisturbedCertificationResultKey, int EndType,
            out bool AXTCertDataExist,
            out string AXTCertificationResultKey,
            out bool PSANEXTDataExist,
            out bool PSAACRFDataExist,
            out bool PSAXTMCDataExist)
        {
            AXTCertificationResultKey = "";
            AXTCertDataExist = false;
            PSANEXTDataExist = false;
            PSAACRFDataExist = false;
            PSAXTMCDataExist = false;
            bool isSuccess;

            DbSelectInfo dbSelect = new DbSelectInfo();

            // Check AXT Result
            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY",
                                  "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("AXTCertificationResult");
            dbSelect.AddCriteria("AXTCertificationResult",
                                 "CertificationResultKey", 
                                 QuoteSqlValue(DisturbedCertificationResultKey), 
                                 "=");

            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
            if (isSuccess)
            {
                // No AXT row means the child tables are not queried and all three child flags stay
                // false.
                if (dbSelect.DbDataSet.Tables[0].Rows.Count == 0)
                {
                    AXTCertDataExist = false;
                }
                else
                {
                    AXTCertDataExist = true;

                    // The key from the first row is returned and used for all three child lookups.
                    AXTCertificationResultKey = dbSelect.DbDataSet.Tables[0].Rows[0]["AXTCertificationResultKey"].ToString();
                
                    // Check PSA NEXT
                    dbSelect.Clear();
                    dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY",
                        "NoneDataSet", "DataSet", ExecuteType.OpenTable);
                    dbSelect.AddFromTables("AXTPSANEXTResult");
                    dbSelect.AddCriteria("AXTPSANEXTResult",
                        "AXTCertificationResultKey",
                        QuoteSqlValue(AXTCertificationResultKey),
                        "=", "And");
                    // EndType is compared as a number; for example, 1 becomes EndType = 1
                    // alongside the AXT key criterion.
                    dbSelect.AddCriteria("AXTPSANEXTResult",
                        "EndType",
                        EndType.ToString(),
                        "=");
                    isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
                    if (isSuccess)
                    {
                        if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                        {
                            PSANEXTDataExist = true;
                        }
                        else
                        {
                            PSANEXTDataExist = false;
                        }
                    }

                    // Check PSA ACRF
                    dbSelect.Clear();
                    dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY",
                       "NoneDataSet", "DataSet", ExecuteType.OpenTable);
                    dbSelect.AddFromTables("AXTPSAACRFResult");
                    dbSelect.AddCriteria("AXTPSAACRFResult",
                        "AXTCertificationResultKey",
                        QuoteSqlValue(AXTCertificationResultKey),
                        "=", "And");
                    dbSelect.AddCriteria("AXTPSAACRFResult",
                        "EndType",
                        EndType.ToString(),
                        "=");

                    isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
                    if (isSuccess)
                    {
                        if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                        {
                            PSAACRFDataExist = true;
                        }
                        else
                        {
                            PSAACRFDataExist = false;
                        }
                    }

                    // Check PSA XT MC
                    dbSelect.Clear();
                    dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY",
                        "NoneDataSet", "DataSet", ExecuteType.OpenTable);
                    dbSelect.AddFromTables("AXTPSAXTMCResult");
                    dbSelect.AddCriteria("AXTPSAXTMCResult",
                        "AXTCertificationResultKey",
                        QuoteSqlValue(AXTCertificationResultKey),
                        "=", "And");
                    dbSelect.AddCriteria("AXTPSAXTMCResult",
                        "EndType",
                        EndType.ToString(),
                        "=");

                    isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);
                    if (isSuccess)
                    {
                        if (dbSelect.DbDataSet.Tables[0].Rows.Count > 0)
                        {
                            PSAXTMCDataExist = true;
                        }
                        else
                        {
                            PSAXTMCDataExist = false;
                        }
                    }

                    dbSelect.Clear();
                }
            }
            else
            {
                // This message is set only when the first lookup fails; failures in the child
                // queries leave it unchanged.
                this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
            }

            dbSelect.Clear();

            return isSuccess;
        }


        /// <summary>
        /// This is called in App initialization method.
        /// </summary>
        public bool ConvertDatabase(bool InitialAppStart)
        {
            // Opens the conversion form modally, set to export data from the lower database
            // version to the higher one; InitialAppStart is passed on to the form.
            DBConvertDatabase formDBExport = new DBConvertDatabase(this.managerApplicationManager, DBExportActionEnum.ExportDatabaseFromLowVersionToHighVersion);
            formDBExport.StartPosition = FormStartPosition.CenterScreen;
            formDBExport.Title = "Database Conversion";
            formDBExport.InitialAppStart = InitialAppStart;
            // ShowDialog blocks until the form closes; the dialog result is not read, and the
            // method returns true.
            formDBExport.ShowDialog();

            return true;
        }

        public bool PromptUserToExportDataIfVersionNotMatch(int Version, out bool UserCancelled)
        {
            // isNeeded is never changed, so the method returns false and UserCancelled is false on
            // every call.
            bool isNeeded = false;

            UserCancelled = false;

            // The only effect is hiding the splash window when the given version differs from
            // _CurrentVersion as an int.
            if (Version != (int)this._CurrentVersion)
            {
                this.managerApplicationManager.HideSplashWindow();
            }

            return isNeeded;
        }

        /// <summary>
        /// Reads the first row of the Version table and compares its Major value with the
        /// application's _CurrentVersion. A match, an empty table or a failed load returns
        /// LoadRecord's result. A mismatch shows an OK/Cancel box, and the result becomes true for
        /// OK and false for Cancel. Example: Major 3 against current version 4 shows V 3.0 against
        /// V 4.0.
        /// </summary>
        public bool ReadVersionTable()
        {
            bool isSuccess;

            DbSelectInfo dbSelect = new DbSelectInfo();

            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("Version");

            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);

            if(isSuccess && (dbSelect.DbDataSet.Tables[0].Rows.Count > 0))
            {
                int versionMajor;
                byte versionMinor;
                string releaseDate;
                DialogResult ret;

                // The boxed values are unboxed as byte, which needs those columns to hold byte
                // values; any other stored type throws InvalidCastException.
                versionMajor = (byte)dbSelect.DbDataSet.Tables[0].Rows[0]["Major"];
                // Minor and ReleaseDate are read but only Major is compared.
                versionMinor = (byte)dbSelect.DbDataSet.Tables[0].Rows[0]["Minor"];
                releaseDate = dbSelect.DbDataSet.Tables[0].Rows[0]["ReleaseDate"].ToString();

                if (versionMajor != (int)this._CurrentVersion)
                {
                    ret = MessageBox.Show("The current version of database is V " + versionMajor.ToString() + ".0, that does not match LCMD application version V " + ((int)this._CurrentVersion).ToString() + ".0,  Please export data",
                                            "", MessageBoxButtons.OKCancel);

                    if (ret == DialogResult.OK)
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                    }
                }
            }

            dbSelect.Clear();

            return isSuccess;
        }

        public bool ConvertDatabaseAndDataFiles()
        {
            // Source version 3 or lower runs a transfer only when the target is exactly 4. Source
            // version 4 runs one only when the target is 5 or higher. Any other pair does nothing.
            // Example: source 3 with target 5 matches no case.
            if (this._DataSourceInfoSource.Version <= 3)
            {
                switch (this._DataSourceInfoTarget.Version)
                {
                    case 4:
                        // Table Data
                        TableDataTransferFromVersion3OrOlderToVersion4();
                        break;

                    default:
                        break;
                }
            }
            else if (this._DataSourceInfoSource.Version == 4)
            {
                if (this._DataSourceInfoTarget.Version >= 5)
                {
                    // Table Data
                    TableDataTransferFromVersion4ToVersion5();
                }
            }

            // The transfer methods' results are ignored and true is returned; their errors are
            // left in _LastErrorMessage.
            return true;
        }

        /// <summary>
        /// Loads every Project row from the source connection and calls
        /// TransportProjectAndResultData for each one, logging the outcome and last SQL after each
        /// call. It stops at the first project that fails. An empty Project table runs no transfers
        /// and returns the load result.
        /// </summary>
        private bool GeneralTableDataTransferInDatabase()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "GeneralTableDataTransferInDatabase()",
                          "Beginning of the function.");

            bool isSuccess;
                        
            DbSelectInfo dbSelect = new DbSelectInfo();
            // The select uses the source data source's connection, not the application's current
            // one.
            dbSelect.ConnectionKey = this._DataSourceInfoSource.ConnectionKey;

            dbSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.OpenTable);
            dbSelect.AddFromTables("Project");
            isSuccess = managerApplicationManager.LoadRecord(ref dbSelect);

            if (!isSuccess)
            {
                dbSelect.Clear();
                return false;
            }

            // Transport Project table and project result data
            DbProjectInfo dbProjectInfo = new DbProjectInfo();
            for (int i = 0; i < dbSelect.DbDataSet.Tables[0].Rows.Count; i++)
            {
                dbProjectInfo.ProjectKey = dbSelect.DbDataSet.Tables[0].Rows[i]["ProjectKey"].ToString();
                dbProjectInfo.ProjectName = dbSelect.DbDataSet.Tables[0].Rows[i]["Name"].ToString();

                isSuccess = this.TransportProjectAndResultData(ref dbProjectInfo);
                                
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "GeneralTableDataTransferInDatabase()",
                          "After TransportProjectData() is called",
                          "IsSuccess", isSuccess.ToString(), 
                          "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                
                if (!isSuccess)
                {
                    dbSelect.Clear();
                    return false;
                }
            }

            dbSelect.Clear();

            return isSuccess;
        }

        /// <summary>
        /// Called from ConvertDatabaseAndDataFiles
        /// </summary>
        private bool TableDataTransferFromVersion4ToVersion5()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "TableDataTransferFromVersion4ToVersion5()",
                          "Beginning of the function.");

            // Table Data Transfer
            try
            {
                // A false result or an exception makes this method return false.
                if (!this.GeneralTableDataTransferInDatabase())
                {
                    // GeneralTableDataTransferInDatabase does not set _LastErrorMessage itself, so
                    // the manager's message is copied here.
                    this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
                    return false;
                }
            }
            catch (Exception e)
            {
                // The exception message goes to both this class and the manager, so either place
                // shows the failure.
                this._LastErrorMessage = e.Message;
                managerApplicationManager.LastErrorMessage = e.Message;
                return false;
            }

            return true;
        }


        /// <summary>
        /// Called from ConvertDatabaseAndDataFiles
        /// </summary>
        private bool TableDataTransferFromVersion3OrOlderToVersion4()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "TableDataTransferFromVersion3ToVersion4()",
                          "Beginning of the function.");

            // Table Data Transfer
            try
            {
                // The table updates run after the general transfer, so they write their defaults
                // onto rows that already exist in the target. A false result or an exception
                // aborts the rest.
                if (!this.GeneralTableDataTransferInDatabase()
                    || !this.UpdateClientAndCertifierTableForVersion4()
                    || !this.UpdateCertificationResultTableForVersion4()
                    || !this.UpdateAXTCertificationResultTableForVersion4())
                {
                    // Whichever step returned false, the message comes from the manager.
                    this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
                    return false;
                }
            }
            catch (Exception e)
            {
                this._LastErrorMessage = e.Message;
                managerApplicationManager.LastErrorMessage = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a frequency point count from the first four bytes of the file and writes it to
        /// NumOfFreqPoints in CertificationResults on the target connection. A missing file returns
        /// false without a message.
        /// </summary>
        private bool UpdateCertificationResultTableForVersion4(string FileName)
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "UpdateCertificationResultTableForVersion4(FileName)",
                          "Beginning of the function. This function is to read NumOfFrequent and update it in CertificationResults table");
                        
            if (!File.Exists(FileName))
            {
                return false;
            }

            FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            // BinaryReader reads the Int32 as four little-endian bytes; the Unicode encoding only
            // affects string reads, and none happen here.
            BinaryReader br = new BinaryReader(fs, Encoding.Unicode);

            int nNumOfFrequent;

            nNumOfFrequent = br.ReadInt32();

            br.Close();
            fs.Close();

            
            bool isSuccess;

            // No criteria are added to this update.
            DbUpdateInfo dbUpdate = new DbUpdateInfo();
            dbUpdate.UpdateTable = "CertificationResults";
            dbUpdate.ConnectionKey = this._DataSourceInfoTarget.ConnectionKey;
            dbUpdate.AddColumnValue(
                "NumOfFreqPoints",
                nNumOfFrequent.ToString(),
                ColumnType.Number);

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdate);
            dbUpdate.Clear();

            if (!isSuccess)
            {
                this._LastErrorMessage = managerApplicationManager.LastErrorMessage;
            }

            return isSuccess;
        }


        /// <summary>
        /// Called from TableDataTransferFromVersion3OrOlderToVersion4
        /// </summary>
        private bool UpdateClientAndCertifierTableForVersion4()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "UpdateClientAndCertifierTableForVersion4()",
                          "Beginning of the function.");

            bool isSuccess;

            DbUpdateInfo dbUpdate = new DbUpdateInfo();
            dbUpdate.UpdateTable = "Client";
            dbUpdate.ConnectionKey = this._DataSourceInfoTarget.ConnectionKey;
            dbUpdate.AddColumnValue(
                "Company",
                "' '",
                ColumnType.Text);

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdate);
            dbUpdate.Clear();

            // The update object is reused after Clear, so the table, connection and column are all
            // set again.
            dbUpdate.UpdateTable = "Certifier";
            dbUpdate.ConnectionKey = this._DataSourceInfoTarget.ConnectionKey;
            dbUpdate.AddColumnValue(
                "Company",
                "' '",
                ColumnType.Text);

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdate);
            dbUpdate.Clear();

            return isSuccess;
        }

        /// <summary>
        /// Called from TableDataTransferFromVersion3OrOlderToVersion4
        /// </summary>
        private bool UpdateCertificationResultTableForVersion4()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "UpdateCertificationResultTableForVersion4()",
                          "Beginning of the function.");

            bool isSuccess;

            DbUpdateInfo dbUpdate = new DbUpdateInfo();
            dbUpdate.UpdateTable = "CertificationResults";
            dbUpdate.ConnectionKey = this._DataSourceInfoTarget.ConnectionKey;
            // Text values are passed with their SQL quotes already included, unlike the keys that
            // go through QuoteSqlValue.
            dbUpdate.AddColumnValue(
                "PrimaryDeviceSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "SecondaryDeviceSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "PrimaryAdapterSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "SecondaryAdapterSerialNumber",
                "' '",
                ColumnType.Text);

            dbUpdate.AddColumnValue(
                "AXTResult",
                "-1",
                ColumnType.Number);
            dbUpdate.AddColumnValue(
                "NumOfFreqPoints",
                "0",
                ColumnType.Number);

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdate);
            dbUpdate.Clear();

            return isSuccess;
        }

        /// <summary>
        /// Called from TableDataTransferFromVersion3OrOlderToVersion4
        /// </summary>
        private bool UpdateAXTCertificationResultTableForVersion4()
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput(
                          "DataControlManager.cs", "UpdateAXTCertificationResultTableForVersion4()",
                          "Beginning of the function.");

            bool isSuccess;

            DbUpdateInfo dbUpdate = new DbUpdateInfo();
            dbUpdate.UpdateTable = "AXTCertificationResult";
            dbUpdate.ConnectionKey = this._DataSourceInfoTarget.ConnectionKey;
            dbUpdate.AddColumnValue(
                "PrimaryDeviceSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "SecondaryDeviceSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "PrimaryAdapterSerialNumber",
                "' '",
                ColumnType.Text);
            dbUpdate.AddColumnValue(
                "SecondaryAdapterSerialNumber",
                "' '",
                ColumnType.Text);
            

            isSuccess = managerApplicationManager.UpdateRecord(ref dbUpdate);
            dbUpdate.Clear();

            return isSuccess;
        }
        
        #endregion Methods

        #region Properties

       /// <summary>
       /// Gets and sets the _EndPointKeyMap field directly; the getter returns the same Hashtable
       /// instance, so changes made through it affect this manager's map.
       /// </summary>
       public Hashtable EndPointKeyMap
        {
            set { this._EndPointKeyMap = value; }
            get { return this._EndPointKeyMap; }
        }
        

        #endregion Properties
    }
}
