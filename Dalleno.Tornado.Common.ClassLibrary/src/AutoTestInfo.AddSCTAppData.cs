/*
 * Builds and fills an in-memory DataSet that holds one project record and its twisted-pair or
 * fiber test settings, all copied from the shared _SCTAppData object. CreateSCTAppDataTable must
 * run first: it defines three string-only tables, which are the project table, a twisted-pair
 * table and a fiber table. AddSCTAppData then writes the project row and, depending on the media
 * name derived from CableMediaTypeEnum, a filled row in one media table paired with an empty-row
 * helper for the other. The public Update methods later find the media row whose ProjectKey
 * matches and overwrite it, or add one if none matches. Errors from AddSCTAppData and
 * CreateSCTAppDataTable are reported through _LastErrorMessage and a false return value.
 */
using System;
using System.Data;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// This class is implemented to store the parameters for the auto-creation of the project and test
    /// configuration.
    /// </summary>
    public partial class AutoTestInfo
    {
        #region Private Methods

        /// <summary>
        /// Appends one filled row to the fiber table for ProjectKey. NVP and IsShielded are
        /// deliberately not written, because the fiber schema built in CreateSCTAppDataTable has no
        /// such columns and assigning them would throw. The method has no try block and always
        /// returns true, so any exception, such as a missing table or column, goes to the caller.
        /// AddSCTAppData catches such exceptions.
        /// </summary>
        private bool AddFOSCTAppData(ref DataSet SCTDataSet, string ProjectKey)
        {
            DataRow Row;
            bool FuncResult = true;

            // NewRow only gives a detached row shaped by the table's columns; it does not belong
            // to the table until Rows.Add below.
            Row = SCTDataSet.Tables[FODataTable].NewRow();
            Row[Col_ProjectKey] = ProjectKey;

            // Tie info
            Row[Col_CircuitIDType] = _SCTAppData.CircuitIDType;
            Row[Col_CircuitIDForm] = _SCTAppData.CircuitIDForm;
            Row[Col_CircuitID] = _SCTAppData.CircuitID;
            Row[Col_StartCircuitID] = _SCTAppData.StartCircuitID;
            Row[Col_StopCircuitID] = _SCTAppData.StopCircuitID;
            SCTMonitorOutput("TpDefines.cs", "AddFOSCTAppData()", "after Row[Col_StopCircuitID]\t\t= _SCTAppData.StopCircuitID");

            // cable info
            Row[Col_CableKey] = _SCTAppData.CableKey;
            Row[Col_CableName] = _SCTAppData.CableName;
            Row[Col_CableManufacturerKey] = _SCTAppData.CableManufacturerKey;
            Row[Col_CableManufacturerName] = _SCTAppData.CableManufacturerName;
            Row[Col_CableMediaTypeEnum] = _SCTAppData.CableMediaTypeEnum;
            Row[Col_OriginTypeValue] = _SCTAppData.OriginTypeValue;

            //Test configuration info
            Row[Col_TestConfigurationKey] = _SCTAppData.TestConfigurationKey;
            Row[Col_TestConfigurationName] = _SCTAppData.TestConfigurationName;
            Row[Col_TestConfigurationFolderName] = _SCTAppData.TestConfigurationFolderName;
            Row[Col_TestCFGOriginTypeValue] = _SCTAppData.TestCFGOriginTypeValue;

            //Test Socket info
            Row[Col_SocketType] = _SCTAppData.SocketType;

            //Other
            Row[Col_Comment] = _SCTAppData.Comment;
            // ToFileTime converts local now to UTC and returns a long count of 100-nanosecond
            // ticks. It is stored in a column declared as String, so readers must parse it back
            // from text.
            Row[Col_LastUsedDateTime] =  System.DateTime.Now.ToFileTime();

            // These nine settings exist only in the fiber schema. The twisted-pair writers leave
            // them out for the same reason this method leaves out NVP.
            Row[Col_SecondaryMode] = _SCTAppData.SecondaryMode;
            Row[Col_IsBiDirection] = _SCTAppData.IsBiDirection;
            Row[Col_NumberOfAdapters] = _SCTAppData.NumberOfAdapters;
            Row[Col_NumberOfSplices] = _SCTAppData.NumberOfSplices;
            Row[Col_ConnectorType] = _SCTAppData.ConnectorType;
            Row[Col_TestMethod] = _SCTAppData.TestMethod;
            Row[Col_RefIndexSelection] = _SCTAppData.RefIndexSelection;
            Row[Col_WaveLength1RefIndex] = _SCTAppData.WaveLength1RefIndex;
            Row[Col_WaveLength2RefIndex] = _SCTAppData.WaveLength2RefIndex;

            // The row enters the table in the Added state. It stays in that state until
            // AddSCTAppData calls AcceptChanges.
            SCTDataSet.Tables[FODataTable].Rows.Add(Row);

            return FuncResult;
        }

        /// <summary>
        /// Adds a placeholder twisted-pair row so that the project also has a row in the table for
        /// the media it does not use. ProjectKey is the only real value. Every other twisted-pair
        /// column, including LastUsedDateTime, is set to an empty string rather than left as
        /// DBNull.
        /// </summary>
        private bool AddEmptyTPSCTAppData(ref DataSet SCTDataSet, string ProjectKey)
        {
            DataRow Row;
            bool FuncResult = true;

            Row = SCTDataSet.Tables[TPDataTable].NewRow();
            Row[Col_ProjectKey] = ProjectKey;

            // Tie info
            Row[Col_CircuitIDType] = "";
            Row[Col_CircuitIDForm] = "";
            Row[Col_CircuitID] = "";
            Row[Col_StartCircuitID] = "";
            Row[Col_StopCircuitID] = "";

            // cable info
            Row[Col_CableKey] = "";
            Row[Col_CableName] = "";
            Row[Col_CableManufacturerKey] = "";
            Row[Col_CableManufacturerName] = "";
            Row[Col_NVP] = "";
            Row[Col_IsShielded] = "";
            Row[Col_CableMediaTypeEnum] = "";
            Row[Col_OriginTypeValue] = "";

            //Test configuration info
            Row[Col_TestConfigurationKey] = "";
            Row[Col_TestConfigurationName] = "";
            Row[Col_TestConfigurationFolderName] = "";
            Row[Col_TestCFGOriginTypeValue] = "";

            //Test Socket info
            Row[Col_SocketType] = "";

            //Other
            Row[Col_Comment] = "";
            Row[Col_LastUsedDateTime] = "";

            SCTDataSet.Tables[TPDataTable].Rows.Add(Row);

            return FuncResult;
        }

        /// <summary>
        /// Twisted-pair counterpart of AddFOSCTAppData. It writes NVP and IsShielded, which exist
        /// only in the twisted-pair schema, and skips the nine fiber-only columns, which that
        /// schema lacks. It always returns true, and exceptions go to the caller.
        /// </summary>
        private bool AddTPSCTAppData(ref DataSet SCTDataSet, string ProjectKey)
        {
            DataRow Row;
            bool FuncResult = true;

            Row = SCTDataSet.Tables[TPDataTable].NewRow();
            Row[Col_ProjectKey] = ProjectKey;

            // Tie info
            Row[Col_CircuitIDType] = _SCTAppData.CircuitIDType;
            Row[Col_CircuitIDForm] = _SCTAppData.CircuitIDForm;
            Row[Col_CircuitID] = _SCTAppData.CircuitID;
            Row[Col_StartCircuitID] = _SCTAppData.StartCircuitID;
            Row[Col_StopCircuitID] = _SCTAppData.StopCircuitID;
            SCTMonitorOutput("TpDefines.cs", "AddTPSCTAppData()", "after Row[Col_StopCircuitID]\t\t= _SCTAppData.StopCircuitID");

            // cable info
            Row[Col_CableKey] = _SCTAppData.CableKey;
            Row[Col_CableName] = _SCTAppData.CableName;
            Row[Col_CableManufacturerKey] = _SCTAppData.CableManufacturerKey;
            Row[Col_CableManufacturerName] = _SCTAppData.CableManufacturerName;
            Row[Col_NVP] = _SCTAppData.NVP;
            Row[Col_IsShielded] = _SCTAppData.IsShielded;
            Row[Col_CableMediaTypeEnum] = _SCTAppData.CableMediaTypeEnum;
            Row[Col_OriginTypeValue] = _SCTAppData.OriginTypeValue;

            //Test configuration info
            Row[Col_TestConfigurationKey] = _SCTAppData.TestConfigurationKey;
            Row[Col_TestConfigurationName] = _SCTAppData.TestConfigurationName;
            Row[Col_TestConfigurationFolderName] = _SCTAppData.TestConfigurationFolderName;
            Row[Col_TestCFGOriginTypeValue] = _SCTAppData.TestCFGOriginTypeValue;

            //Test Socket info
            Row[Col_SocketType] = _SCTAppData.SocketType;

            //Other
            Row[Col_Comment] = _SCTAppData.Comment;
            // Same file-time tick value as in the fiber writer, kept as text in a String column.
            Row[Col_LastUsedDateTime] = System.DateTime.Now.ToFileTime();

            SCTDataSet.Tables[TPDataTable].Rows.Add(Row);

            return FuncResult;
        }

        /// <summary>
        /// Writes a full set of application data into DbDataSet. It adds the project row first,
        /// then media rows chosen by media name, then accepts all changes. It returns false for a
        /// null dataset, without logging an end message. It also returns false on any exception,
        /// after saving the message in _LastErrorMessage. Rows added before the exception stay in
        /// the tables in the Added state, because AcceptChanges is skipped.
        /// </summary>
        private bool AddSCTAppData(ref DataSet DbDataSet)
        {
            DataRow Row;
            bool FuncResult = true;

            SCTMonitorOutput("TpDefines.cs", "AddSCTAppData()", "Beginning of the function");

            if (DbDataSet == null)
            {
                return false;
            }

            SCTMonitorOutput("TpDefines.cs", "AddSCTAppData()", "after if(DbDataSet == null)", "DbDataSet.Tables.Count", DbDataSet.Tables.Count.ToString());

            try
            {
                // The string indexer of DataTableCollection returns null for an unknown table
                // name. A dataset without the project table therefore fails here with an
                // exception, which the catch below handles.
                Row = DbDataSet.Tables[ProjectDataTable].NewRow();
                Row[Col_ProjectKey] = _SCTAppData.ProjectKey;
                Row[Col_ProjectName] = _SCTAppData.ProjectName;
                Row[Col_ProjectLocation] = _SCTAppData.ProjectLocation;
                DbDataSet.Tables[ProjectDataTable].Rows.Add(Row);
                SCTMonitorOutput("TpDefines.cs", "AddSCTAppData()", "after Row[Col_ProjectLocation]\t= _SCTAppData.ProjectLocation");

                // Branching compares exact display names. A media value whose name matches none of
                // the three strings below adds only the project row, and the method still returns
                // true.
                string sMedia = ConvertCableMediaTypeEnumValueToCableMediaTypeName(_SCTAppData.CableMediaTypeEnum);
                // Example: a twisted-pair project gets a filled row in the twisted-pair table.
                // AddEmptyFOSCTAppData is then called with the same key for the fiber table.
                if (sMedia == "Twisted Pair")
                {
                    AddTPSCTAppData(ref DbDataSet, _SCTAppData.ProjectKey);
                    AddEmptyFOSCTAppData(ref DbDataSet, _SCTAppData.ProjectKey);
                }
                else if (sMedia == "Multi-Mode Fiber" || sMedia == "Single-Mode Fiber")
                {
                    // Either fiber name takes this path, filling the fiber table and adding the
                    // empty twisted-pair placeholder for the same project key.
                    AddFOSCTAppData(ref DbDataSet, _SCTAppData.ProjectKey);
                    AddEmptyTPSCTAppData(ref DbDataSet, _SCTAppData.ProjectKey);
                }

                // AcceptChanges marks every row in every table as Unchanged. After this the
                // dataset reports no pending changes, and GetChanges returns nothing for these new
                // rows.
                DbDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "AutoTestInfo.AddApplicationData()";
                SCTMonitorOutput("TpDefines.cs", "AddSCTAppData()", "Exception occurred: " + ex.Message);

                FuncResult = false;
            }

            SCTMonitorOutput("TpDefines.cs", "AddSCTAppData()", "End of the function", "RetCode", FuncResult.ToString());

            return FuncResult;
        }

        /// <summary>
        /// Creates a new DataSet with three tables whose columns are all String. The project table
        /// has 3 columns, the twisted-pair table has 21, and the fiber table has 28. The fiber
        /// table has no NVP or IsShielded columns but adds nine fiber settings. Column names repeat
        /// across tables, which is allowed because each table has its own column collection.
        /// </summary>
        private bool CreateSCTAppDataTable(out DataSet SCTDataSet)
        {
            DataTable Table, Table1;
            DataColumn Col;
            bool FuncResult = true;

            SCTMonitorOutput("TpDefines.cs", "CreateSCTAppDataTable()", "Beginning of the function.");


            // The out parameter is assigned before the try block. On failure the caller still gets
            // a DataSet, holding whichever tables were added before the exception.
            SCTDataSet = new DataSet();
            Table = new DataTable(ProjectDataTable);

            try
            {
                //PROJECT
                Col = new DataColumn(Col_ProjectKey, System.Type.GetType("System.String"));
                Table.Columns.Add(Col);
                Col = new DataColumn(Col_ProjectName, System.Type.GetType("System.String"));
                Table.Columns.Add(Col);
                Col = new DataColumn(Col_ProjectLocation, System.Type.GetType("System.String"));
                Table.Columns.Add(Col);
                // The project table is added only after its columns are defined. An exception
                // before this point leaves the DataSet empty.
                SCTDataSet.Tables.Add(Table);


                //TAN
                Table1 = new DataTable(TPDataTable);

                Col = new DataColumn(Col_ProjectKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitIDType, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitIDForm, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_StartCircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_StopCircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                // cable info
                Col = new DataColumn(Col_CableKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableManufacturerKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableManufacturerName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                // NVP and IsShielded are defined only in this twisted-pair table. The fiber
                // writers depend on their absence by never assigning them.
                Col = new DataColumn(Col_NVP, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_IsShielded, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableMediaTypeEnum, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_OriginTypeValue, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Test configuration info
                Col = new DataColumn(Col_TestConfigurationKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestConfigurationName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestConfigurationFolderName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestCFGOriginTypeValue, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Test Socket info
                Col = new DataColumn(Col_SocketType, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Other
                Col = new DataColumn(Col_Comment, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_LastUsedDateTime, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                // Column order here, 21 in total, matches the order in which AddTPSCTAppData
                // assigns values. Lookups are by name, however, so the order does not affect the
                // writers.
                SCTDataSet.Tables.Add(Table1);


                //FOTAN
                Table1 = new DataTable(FODataTable);

                Col = new DataColumn(Col_ProjectKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitIDType, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitIDForm, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_StartCircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_StopCircuitID, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                // cable info
                Col = new DataColumn(Col_CableKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableManufacturerKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableManufacturerName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_CableMediaTypeEnum, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_OriginTypeValue, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Test configuration info
                Col = new DataColumn(Col_TestConfigurationKey, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestConfigurationName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestConfigurationFolderName, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestCFGOriginTypeValue, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Test Socket info
                Col = new DataColumn(Col_SocketType, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                //Other
                Col = new DataColumn(Col_Comment, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_LastUsedDateTime, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                // The nine fiber-only columns start here and end with the second wavelength
                // reference index, bringing the fiber table to 28 columns.
                Col = new DataColumn(Col_SecondaryMode, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_IsBiDirection, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_NumberOfAdapters, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_NumberOfSplices, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_ConnectorType, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_TestMethod, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_RefIndexSelection, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_WaveLength1RefIndex, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                Col = new DataColumn(Col_WaveLength2RefIndex, System.Type.GetType("System.String"));
                Table1.Columns.Add(Col);

                SCTDataSet.Tables.Add(Table1);
            }
            catch (Exception ex)
            {
                // Only the message is recorded here, not a source, and FuncResult becomes false.
                // The partly built DataSet is still returned through the out parameter.
                _LastErrorMessage = ex.Message;
                SCTMonitorOutput("TpDefines.cs", "CreateSCTAppDataFile()", "Exception occurred: " + ex.Message);

                FuncResult = false;
            }

            SCTMonitorOutput("TpDefines.cs", "CreateSCTAppDataTable()", "End  of the function.", "RetCode", FuncResult.ToString());

            return FuncResult;
        }

        #endregion Private Methods  '############# Private Methods

        #region Public Methods   '############# Public Methods

        /// <summary>
        /// Updates the twisted-pair row for _SCTAppData.ProjectKey, or adds one if none exists. It
        /// returns false only when the dataset is null or has no tables; otherwise it returns true.
        /// There is no try block, so a missing table or column throws to the caller. Changes are
        /// not accepted here, so the row stays Added or Modified for the caller to handle.
        /// </summary>
        public bool UpdateTPSCTAppDataUnderProject(ref DataSet DbDataSet)
        {
            SCTMonitorOutput("TpDefines.cs", "UpdateTPSCTAppDataUnderProject()", "Beginning of the function");

            if (DbDataSet == null || DbDataSet.Tables.Count == 0)
            {
                return false;
            }

            // is the application exist, select it
            DataRow[] rows = DbDataSet.Tables[TPDataTable].Select("ProjectKey='" + ("" + _SCTAppData.ProjectKey).Replace("'", "''") + "'");
            SCTMonitorOutput("TpDefines.cs", "UpdateTPSCTAppDataUnderProject()", "After DbDataSet.Tables[FODataTable].Select(Col_ProjectKey + =' + _SCTAppData.ProjectKey + ');", "Rows.Length", rows.Length.ToString());

            // get the row
            DataRow Row;
            // Only the first match is updated. Any further rows with the same key are left
            // unchanged.
            if (rows.Length > 0)
            {
                Row = rows[0];
            }
            else
            {
                // The new row is attached with every column DBNull and then filled. This works
                // because the tables built by CreateSCTAppDataTable place no non-null or unique
                // constraint on any column.
                Row = DbDataSet.Tables[TPDataTable].NewRow();
                DbDataSet.Tables[TPDataTable].Rows.Add(Row);
                Row[Col_ProjectKey] = _SCTAppData.ProjectKey;
            }

            // Tie info
            Row[Col_CircuitIDType] = _SCTAppData.CircuitIDType;
            Row[Col_CircuitIDForm] = _SCTAppData.CircuitIDForm;
            Row[Col_CircuitID] = _SCTAppData.CircuitID;
            Row[Col_StartCircuitID] = _SCTAppData.StartCircuitID;
            Row[Col_StopCircuitID] = _SCTAppData.StopCircuitID;

            // cable info
            Row[Col_CableKey] = _SCTAppData.CableKey;
            Row[Col_CableName] = _SCTAppData.CableName;
            Row[Col_CableManufacturerKey] = _SCTAppData.CableManufacturerKey;
            Row[Col_CableManufacturerName] = _SCTAppData.CableManufacturerName;
            // NVP and IsShielded are written here because only the twisted-pair table has them.
            // The fiber update skips them.
            Row[Col_NVP] = _SCTAppData.NVP;
            Row[Col_IsShielded] = _SCTAppData.IsShielded;
            Row[Col_CableMediaTypeEnum] = _SCTAppData.CableMediaTypeEnum;
            Row[Col_OriginTypeValue] = _SCTAppData.OriginTypeValue;

            //Test configuration info
            Row[Col_TestConfigurationKey] = _SCTAppData.TestConfigurationKey;
            Row[Col_TestConfigurationName] = _SCTAppData.TestConfigurationName;
            Row[Col_TestConfigurationFolderName] = _SCTAppData.TestConfigurationFolderName;
            Row[Col_TestCFGOriginTypeValue] = _SCTAppData.TestCFGOriginTypeValue;

            //Test Socket info
            Row[Col_SocketType] = _SCTAppData.SocketType;

            //Other
            Row[Col_Comment] = _SCTAppData.Comment;
            // The timestamp is refreshed on every update, whether the row was found or newly
            // added.
            Row[Col_LastUsedDateTime] = System.DateTime.Now.ToFileTime();

            SCTMonitorOutput("TpDefines.cs", "UpdateTPSCTAppDataUnderProject()", "End of the function");

            return true;
        }

        /// <summary>
        /// Fiber counterpart of UpdateTPSCTAppDataUnderProject, with the same lookup, fallback
        /// insert and return rules. It writes the nine fiber-only settings and omits NVP and
        /// IsShielded, which the fiber schema lacks. No exception handling and no AcceptChanges are
        /// done here.
        /// </summary>
        public bool UpdateFOSCTAppDataUnderProject(ref DataSet DbDataSet)
        {
            SCTMonitorOutput("TpDefines.cs", "UpdateFOSCTAppDataUnderProject()", "Beginning of the function");

            if (DbDataSet == null || DbDataSet.Tables.Count == 0)
            {
                return false;
            }

            // is the application exist, select it
            DataRow[] rows = DbDataSet.Tables[FODataTable].Select("ProjectKey='" + ("" + _SCTAppData.ProjectKey).Replace("'", "''") + "'");
            SCTMonitorOutput("TpDefines.cs", "UpdateFOSCTAppDataUnderProject()", "After DbDataSet.Tables[FODataTable].Select(Col_ProjectKey + =' + _SCTAppData.ProjectKey + ');", "Rows.Length", rows.Length.ToString());

            // get the row

            DataRow Row;
            // The first matching fiber row is reused. Otherwise a new row is added and its
            // ProjectKey is set from _SCTAppData.
            if (rows.Length > 0)
            {
                Row = rows[0];
            }
            else
            {
                Row = DbDataSet.Tables[FODataTable].NewRow();
                DbDataSet.Tables[FODataTable].Rows.Add(Row);
                Row[Col_ProjectKey] = _SCTAppData.ProjectKey;
            }

            // Tie info
            Row[Col_CircuitIDType] = _SCTAppData.CircuitIDType;
            Row[Col_CircuitIDForm] = _SCTAppData.CircuitIDForm;
            Row[Col_CircuitID] = _SCTAppData.CircuitID;
            Row[Col_StartCircuitID] = _SCTAppData.StartCircuitID;
            Row[Col_StopCircuitID] = _SCTAppData.StopCircuitID;

            // cable info
            Row[Col_CableKey] = _SCTAppData.CableKey;
            Row[Col_CableName] = _SCTAppData.CableName;
            Row[Col_CableManufacturerKey] = _SCTAppData.CableManufacturerKey;
            Row[Col_CableManufacturerName] = _SCTAppData.CableManufacturerName;
            Row[Col_CableMediaTypeEnum] = _SCTAppData.CableMediaTypeEnum;
            Row[Col_OriginTypeValue] = _SCTAppData.OriginTypeValue;

            //Test configuration info
            Row[Col_TestConfigurationKey] = _SCTAppData.TestConfigurationKey;
            Row[Col_TestConfigurationName] = _SCTAppData.TestConfigurationName;
            Row[Col_TestConfigurationFolderName] = _SCTAppData.TestConfigurationFolderName;
            Row[Col_TestCFGOriginTypeValue] = _SCTAppData.TestCFGOriginTypeValue;

            //Test Socket info
            Row[Col_SocketType] = _SCTAppData.SocketType;

            //Other
            Row[Col_Comment] = _SCTAppData.Comment;
            Row[Col_LastUsedDateTime] = System.DateTime.Now.ToFileTime();

            // These fiber-only settings are written on both paths, so an existing row gets all
            // nine columns overwritten, including with null-derived values if _SCTAppData holds
            // them.
            Row[Col_SecondaryMode] = _SCTAppData.SecondaryMode;
            Row[Col_IsBiDirection] = _SCTAppData.IsBiDirection;
            Row[Col_NumberOfAdapters] = _SCTAppData.NumberOfAdapters;
            Row[Col_NumberOfSplices] = _SCTAppData.NumberOfSplices;
            Row[Col_ConnectorType] = _SCTAppData.ConnectorType;
            Row[Col_TestMethod] = _SCTAppData.TestMethod;
            Row[Col_RefIndexSelection] = _SCTAppData.RefIndexSelection;
            Row[Col_WaveLength1RefIndex] = _SCTAppData.WaveLength1RefIndex;
            Row[Col_WaveLength2RefIndex] = _SCTAppData.WaveLength2RefIndex;

            SCTMonitorOutput("TpDefines.cs", "UpdateFOSCTAppDataUnderProject()", "End of the function");

            return true;
        }
        #endregion Public Methods
    }
}
