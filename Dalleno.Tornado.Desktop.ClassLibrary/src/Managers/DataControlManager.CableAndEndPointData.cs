/*
 * Loads cable, test-configuration and endpoint-tree data for a project and adds endpoint tree
 * items. The load and insert methods each build a DbSelectInfo or DbInsertInfo and pass it by
 * reference to managerApplicationManager's LoadRecord or InsertRecord. LoadTestConfigurationData
 * copies the first joined row into the caller's objects, then reuses the same query object to look
 * up measurement rows. The endpoint methods share _EndPointKeyMap, which maps dash-joined name
 * paths such as "2A1-1-A" to EndpointTreeItemKey values. LoadEndPointTreeItemData clears and
 * rebuilds it from the database through the recursive BuildEndPointKeyMap, and InsertEndPointData
 * looks up and extends it, so it resolves existing items only for the project the map was last
 * built for.
 */
using System.Collections;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using System.Data;
using System.Windows.Forms;
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    /// <summary>
    /// The Manager provides all the interface function calls directly associated with the Project.
    /// </summary>
    public partial class DataControlManager
    {
        /// <summary>
        /// Returns false without querying when either argument is null; otherwise returns
        /// LoadRecord's success flag for a join from the project's cable quick-pick rows through
        /// TwistedPairCable to Cable and its manufacturer.
        /// </summary>
        public bool LoadCableData(ref Project project, ref Cable TheCable)
        {
            if (project == null || TheCable == null) return false;

            bool ReturnResult = false;
            DbSelectInfo dbSelectInfo = new DbSelectInfo();
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SELECT);
            dbSelectInfo.AddFromTables("TwistedPairProject", "TwistedPairCableQuickPick", "TwistedPairCable", "Cable", "TwistedPairCableManufacturer");
            // The project key is embedded as a quoted literal in its short string form; the
            // AddCriteria2 calls that follow are column-to-column equalities that chain the five
            // tables together, all joined with And.
            dbSelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + project.ProjectKey.OidToShortString() + "'", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairProject", "TwistedPairProjectKey", "TwistedPairCableQuickPick", "TwistedPairProjectKey", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairCableQuickPick", "TwistedPairCableKey", "TwistedPairCable", "TwistedPairCableKey", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairCable", "CableKey", "Cable", "CableKey", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairCable", "TwistedPairCableManufacturerKey", "TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey", "=", "And");

            dbSelectInfo.AddSelectColumn("Cable", "CableKey");
            dbSelectInfo.AddSelectColumn("Cable", "CableMediaTypeEnum");
            dbSelectInfo.AddSelectColumn("Cable", "Comment");
            dbSelectInfo.AddSelectColumn("Cable", "LastModified");
            dbSelectInfo.AddSelectColumn("Cable", "Name");
            dbSelectInfo.AddSelectColumn("Cable", "OriginTypeEnum");

            dbSelectInfo.AddSelectColumn("TwistedPairCable", "TwistedPairCableKey");
            dbSelectInfo.AddSelectColumn("TwistedPairCable", "NVPValue");
            dbSelectInfo.AddSelectColumn("TwistedPairCable", "Impedance");
            dbSelectInfo.AddSelectColumn("TwistedPairCable", "IsShielded");
            dbSelectInfo.AddSelectColumn("TwistedPairCable", "Obsolete");

            dbSelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey");
            dbSelectInfo.AddSelectColumn("TwistedPairCableManufacturer", "Name");


            // The query object is passed by reference, so LoadRecord can attach its results to
            // dbSelectInfo; Clear runs afterward whether or not loading succeeded.
            ReturnResult = managerApplicationManager.LoadRecord(ref dbSelectInfo);

            dbSelectInfo.Clear();
            return ReturnResult;

        }

        #region Public Methods
        /// <summary>
        /// Fills TestConfig and TpAutoTest from the first row of a join from the project's autotest
        /// quick picks through TwistedPairAutoTest to TestConfiguration, then appends that
        /// autotest's measurement rows to TpAutoTestMeasureList. Any null argument returns false
        /// before a query runs. The list is appended to, not cleared, so items already in it stay.
        /// </summary>
        public bool LoadTestConfigurationData(ref Project project, ref TestConfiguration TestConfig, ref TwistedPairAutotest TpAutoTest, ref ArrayList TpAutoTestMeasureList)
        {
            if (project == null || TestConfig == null || TpAutoTest == null || TpAutoTestMeasureList == null)
                return false;

            bool ReturnResult = false;
            TwistedPairAutotestMeasurements TpAutoTestMeasurement;

            DbSelectInfo dbSelectInfo = new DbSelectInfo();
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SELECT);
            dbSelectInfo.AddFromTables("TwistedPairProject", "TwistedPairAutoTestQuickPick", "TwistedPairAutoTest", "TestConfiguration");
            dbSelectInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + project.ProjectKey.OidToShortString() + "'", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairProject", "TwistedPairProjectKey", "TwistedPairAutoTestQuickPick", "TwistedPairProjectKey", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairAutoTestQuickPick", "TwistedPairAutotestKey", "TwistedPairAutoTest", "TwistedPairAutotestKey", "=", "And");
            dbSelectInfo.AddCriteria2("TwistedPairAutoTest", "TestConfigurationKey", "TestConfiguration", "TestConfigurationKey", "=", "And");


            dbSelectInfo.AddSelectColumn("TestConfiguration", "TestConfigurationKey");
            dbSelectInfo.AddSelectColumn("TestConfiguration", "CableMediaTypeEnum");
            dbSelectInfo.AddSelectColumn("TestConfiguration", "Comment");
            dbSelectInfo.AddSelectColumn("TestConfiguration", "LastModified");
            dbSelectInfo.AddSelectColumn("TestConfiguration", "Name");
            dbSelectInfo.AddSelectColumn("TestConfiguration", "OriginTypeEnum");

            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "TwistedPairAutotestKey");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "TestConfigurationKey");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "GoverningBodyEnum");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "StandardEnum");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "PhysicalLinkEnum");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "RevisionNumber");
            dbSelectInfo.AddSelectColumn("TwistedPairAutoTest", "Obsolete");

            ReturnResult = managerApplicationManager.LoadRecord(ref dbSelectInfo);
            if (ReturnResult)
            {
                // Only row 0 is used; if the project has several quick-pick autotests the others
                // are ignored, and with no rows the caller's objects keep their previous values.
                if (dbSelectInfo.DbDataSet.Tables[0].Rows.Count > 0)
                {
                    TestConfig.TestConfigurationKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[0]["TestConfigurationKey"].ToString());
                    // The direct casts need non-null database values: a DBNull in an int, bool or
                    // DateTime column throws InvalidCastException, while ToString on a DBNull
                    // gives an empty string for Comment and Name.
                    TestConfig.CableMediaTypeEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["CableMediaTypeEnum"];
                    TestConfig.Comment = dbSelectInfo.DbDataSet.Tables[0].Rows[0]["Comment"].ToString();
                    TestConfig.LastModified = (System.DateTime)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["LastModified"];
                    TestConfig.Name = dbSelectInfo.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
                    TestConfig.OriginTypeEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["OriginTypeEnum"];

                    TpAutoTest.GoverningBodyEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["GoverningBodyEnum"];
                    TpAutoTest.Obsolete = (bool)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["Obsolete"];
                    TpAutoTest.PhysicalLinkEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["PhysicalLinkEnum"];
                    TpAutoTest.RevisionNumber = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["RevisionNumber"];
                    TpAutoTest.StandardEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[0]["StandardEnum"];
                    TpAutoTest.TestConfigurationKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[0]["TestConfigurationKey"].ToString());
                    TpAutoTest.TwistedPairAutotestKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[0]["TwistedPairAutotestKey"].ToString());
                }
            }

            // The same query object is cleared here and reused for the measurement lookup.
            dbSelectInfo.Clear();

            // The key tested here was either set by the first query or supplied by the caller, so
            // this branch also runs after a failed first load, as long as a key is present.
            if (TpAutoTest.TwistedPairAutotestKey != null)
            {
                dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SELECT);
                dbSelectInfo.AddFromTables("TwistedPairAutotestMeasurements");
                // Filters by the autotest key alone; each matching measurement row becomes one new
                // list item below.
                dbSelectInfo.AddCriteria("TwistedPairAutotestMeasurements", "TwistedPairAutotestKey", "'" + TpAutoTest.TwistedPairAutotestKey.OidToShortString() + "'", "=");

                ReturnResult = managerApplicationManager.LoadRecord(ref dbSelectInfo);


                if (ReturnResult)
                {
                    // The table count is checked before row 0's table is read, so a result with no
                    // tables adds nothing.
                    if (dbSelectInfo.DbDataSet.Tables.Count > 0)
                    {
                        for (int i = 0; i < dbSelectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                        {
                            TpAutoTestMeasurement = new TwistedPairAutotestMeasurements();
                            TpAutoTestMeasurement.TwistedPairAutotestMeasurementKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[i]["TwistedPairAutotestMeasurementKey"].ToString());
                            TpAutoTestMeasurement.TwistedPairAutotestKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[i]["TwistedPairAutotestKey"].ToString());
                            TpAutoTestMeasurement.MeasurementTypeEnum = (int)dbSelectInfo.DbDataSet.Tables[0].Rows[i]["MeasurementTypeEnum"];
                            TpAutoTestMeasurement.Evaluate = (bool)dbSelectInfo.DbDataSet.Tables[0].Rows[i]["Evaluate"];
                            TpAutoTestMeasurement.TwistedPairLimitKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(dbSelectInfo.DbDataSet.Tables[0].Rows[i]["TwistedPairLimitKey"].ToString());
                            TpAutoTestMeasureList.Add(TpAutoTestMeasurement);
                        }
                    }
                }
            }

            // Returns the second LoadRecord result when a key was present, otherwise the first
            // one's; for example, a failed first load followed by a successful measurement load
            // returns true.
            return ReturnResult;
        }

        /// <summary>
        /// Rebuilds _EndPointKeyMap for one project from its endpoint tree items and returns
        /// LoadRecord's success flag. The map is cleared first, so after a failed load it is left
        /// empty.
        /// </summary>
        public bool LoadEndPointTreeItemData(string ProjectKey)
        {
            bool ReturnResult = true;

            this._EndPointKeyMap.Clear();


            DbSelectInfo dbSelectInfo = new DbSelectInfo();
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SELECT);
            dbSelectInfo.AddFromTables("EndpointTrees", "EndpointTreeItems");
            // Single quotes in the key are doubled before it goes inside the quoted literal; a
            // null key yields the empty literal ''.
            dbSelectInfo.AddCriteria("EndpointTrees", "ProjectKey", "'" + (ProjectKey == null ? null : ProjectKey.Replace("'", "''")) + "'", "=", "And");
            dbSelectInfo.AddCriteria2("EndpointTrees", "EndPointTreeKey", "EndpointTreeItems", "EndPointTreeKey", "=");

            dbSelectInfo.AddSelectColumn("EndpointTreeItems", "EndpointTreeItemKey");
            dbSelectInfo.AddSelectColumn("EndpointTreeItems", "Name");
            dbSelectInfo.AddSelectColumn("EndpointTreeItems", "ParentKey");

            ReturnResult = managerApplicationManager.LoadRecord(ref dbSelectInfo);
            if (ReturnResult)
            {
                System.Data.DataTable ItemTable = dbSelectInfo.DbDataSet.Tables[0];
                // Only root items with a null ParentKey start a walk, so every path in the map
                // begins with a root's name.
                System.Data.DataRow[] ItemRows = ItemTable.Select("ParentKey is null ");
                for (int i = 0; i < ItemRows.Length; i++)
                {
                    string ItemName = ItemRows[i]["Name"].ToString();
                    string EndPointTreeItemKey = ItemRows[i]["EndpointTreeItemKey"].ToString(); 
                    // A root whose name is already a key is skipped, so of several roots with the
                    // same name only the first one reached has its subtree mapped.
                    if (!_EndPointKeyMap.Contains(ItemName))
                    {
                        BuildEndPointKeyMap(ref ItemTable, EndPointTreeItemKey, ItemName, "");
                    }
                }
            }

            dbSelectInfo.Clear();

            return ReturnResult;
        }


        /// <summary>
        /// Recursively adds the path of this item and of each descendant to _EndPointKeyMap; an
        /// empty key ends the recursion. Example: root "2A1" with key K1, child "1" with key K2 and
        /// grandchild "A" with key K3 give entries 2A1 to K1, 2A1-1 to K2 and 2A1-1-A to K3.
        /// </summary>
        void BuildEndPointKeyMap(ref System.Data.DataTable ItemTable, string EndPointTreeItemKey, string ItemName, string CombinedStr)
        {
            //CombinedStr = Parent-Child1-Child1a-Child1a1, Key = EndPointTreeItemKey of Child1a1

            if (EndPointTreeItemKey == "") return;

            if (CombinedStr == "")
            {
                CombinedStr = ItemName;
            }
            else
            {
                CombinedStr = CombinedStr + "-" + ItemName;
            }

            // Entries are added without a Contains check, so two siblings with the same name
            // produce the same path string.
            this._EndPointKeyMap.Add(CombinedStr, EndPointTreeItemKey);

            // Children are found with an in-memory DataTable.Select filter on ParentKey, with the
            // key placed inside quotes as it stands.
            System.Data.DataRow[] ItemRows = ItemTable.Select("ParentKey='" + EndPointTreeItemKey + "'");
            if (ItemRows.Length > 0)
            {
                for (int i = 0; i < ItemRows.Length; i++)
                {
                    ItemName = ItemRows[i]["Name"].ToString();
                    EndPointTreeItemKey = ItemRows[i]["EndpointTreeItemKey"].ToString();

                    BuildEndPointKeyMap(ref ItemTable, EndPointTreeItemKey, ItemName, CombinedStr);
                }
            }
            else
            {
                EndPointTreeItemKey = ""; //No more children

                // For a leaf the recursive call gets an empty key and returns at once, so this
                // branch adds nothing further.
                BuildEndPointKeyMap(ref ItemTable, EndPointTreeItemKey, ItemName, CombinedStr);
            }

        }



        public string FindCombinationOfParentAndChildRelation(ref DataSet DbDataSet, string EndPointTreeItemKey, string Name )
        {
            for ( int i = 0; i < DbDataSet.Tables[0].Rows.Count; i++ )
            {
                string EndPointTreeKey1 = DbDataSet.Tables[0].Rows[i]["ParentKey"].ToString();
            }

            return "";
        }




        /// <summary>
        /// Ensures tree items exist for a circuit ID and returns through EndPointTreeItemKey the
        /// key of the deepest item resolved. The ID is split into segments, each matched against
        /// the path keys in _EndPointKeyMap; a missing level gets a new Guid key, a map entry and
        /// an EndpointTreeItems row under EndPointTreeKey. CircuitID must not be null, since
        /// IndexOf is called on it.
        /// </summary>
        public bool InsertEndPointData(string ProjectKey, string CircuitID, string EndPointTreeKey, out string EndPointTreeItemKey)
        {           
            bool ReturnResult = true;
            string PartialCircuitID;
            string[] PartialCircuitIDs;
            string CombinedCircuitID, ParentKey;
            string CircuitIDNumbers = "";
            EndPointTreeItemKey = "";

            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbInsertInfo dbInsertInfo = new DbInsertInfo();
            dbInsertInfo.InsertTable = "EndpointTreeItems";

            // IDs containing ']' keep each bracketed prefix as its own segment. Example: "[A]
            // 2A1-1-A" splits on ']' into "[A" and " 2A1-1-A"; the prefix becomes "[A]+", the rest
            // splits into " 2A1", "1", "A", giving "[A]+2A1+1+A" and the segments "[A]", "2A1",
            // "1", "A".
            if (CircuitID.IndexOf("]") >= 0)
            {
                string[] FullCircuitIDs = CircuitID.Split(']');
                for (int i = 0; i < FullCircuitIDs.Length - 1; i++)
                {
                    CircuitIDNumbers = CircuitIDNumbers + FullCircuitIDs[i].Trim() + "]+";
                }

                PartialCircuitID = FullCircuitIDs[FullCircuitIDs.Length - 1];   //remaining presumably in the form of : x-xxx0

                PartialCircuitIDs = PartialCircuitID.Split(new Char[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|', '-', '.' });

                if (PartialCircuitIDs.Length == 0)
                    CircuitIDNumbers = CircuitIDNumbers + FullCircuitIDs[FullCircuitIDs.Length - 1].Trim();
                else
                {
                    for (int j = 0; j < PartialCircuitIDs.Length; j++)
                    {
                        // Empty pieces, such as those between two adjacent separators, are dropped
                        // in this branch only.
                        if (PartialCircuitIDs[j].Trim() == "")
                            continue;

                        CircuitIDNumbers = CircuitIDNumbers + PartialCircuitIDs[j].Trim() + "+";
                    }
                }


                // The trailing '+' is removed so the final Split yields no empty last segment.
                CircuitIDNumbers = CircuitIDNumbers.TrimEnd('+');
                PartialCircuitIDs = CircuitIDNumbers.Split('+');
            }
            else
            {
                // Without ']' the ID is split directly on the separators, with no trimming and
                // with empty pieces kept; "2A1-1-A" gives "2A1", "1", "A".
                PartialCircuitIDs = CircuitID.Split(new Char[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|', '-', '.' });
            }



            // A single segment is treated as a root item: its existing key is returned, or a new
            // root row is inserted.
            if (PartialCircuitIDs.Length == 1)
            {
                PartialCircuitID = PartialCircuitIDs[0];

                if (!_EndPointKeyMap.Contains(PartialCircuitID))
                {
                    EndPointTreeItemKey = Guid.NewGuid().ToString();
                    
                    // The map entry is added before the insert and stays even if InsertRecord
                    // fails.
                    _EndPointKeyMap.Add(PartialCircuitID, EndPointTreeItemKey);

                    dbInsertInfo.AddColumnValue("ParentKey", "NULL", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("EndpointTreeItemKey", "'" + EndPointTreeItemKey + "'", ColumnType.COL_NUMBER);
                    // The stored Name is cut to 30 characters, while the map key keeps the full
                    // segment.
                    if (PartialCircuitID.Length > 30)
                        PartialCircuitID = PartialCircuitID.Substring(0, 30);
                    dbInsertInfo.AddColumnValue("Name", "'" + PartialCircuitID.Replace("'", "''") + "'", ColumnType.COL_STRING);  //Circuit ID 
                    dbInsertInfo.AddColumnValue("EndpointTreeKey", "'" + (EndPointTreeKey == null ? null : EndPointTreeKey.Replace("'", "''")) + "'", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("EndpointTypeKey", "NULL", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("NextSiblingKey", "NULL", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("PrevSiblingKey", "NULL", ColumnType.COL_NUMBER);

                    ReturnResult = managerApplicationManager.InsertRecord(ref dbInsertInfo);
                    if (!ReturnResult)
                    {
                        // A failed insert is only logged along with the last error message and
                        // SQL; the method carries on and returns false.
                        this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertEndPointData", "Check SQL after InsertRecord() is called.", "IsSuccess", ReturnResult.ToString(), "LastErrorMessage", this.managerApplicationManager.LastErrorMessage, "LastUsedSQL", this.managerApplicationManager.LastUsedSQL);
                    }
                    dbInsertInfo.Clear();
                }
                else
                {
                    EndPointTreeItemKey = (string)this._EndPointKeyMap[PartialCircuitID];
                }
            }
            else
            {
                
                CombinedCircuitID = "";         // "2A1-1-A" or "" for first lvel     
                ParentKey = "";
                EndPointTreeItemKey = "";

                // Each segment but the last is resolved or created in order, extending
                // CombinedCircuitID with '-' to match the path keys built by BuildEndPointKeyMap.
                // The last segment is only looked up: if its full path is absent the loop stops
                // with the parent's key and inserts nothing for it. Example with an empty map and
                // "2A1-1-A": "2A1" gets key G1 and a root row, "1" gets G2 and a row under G1,
                // then "2A1-1-A" is not found, so G2 is returned.
                for (int i = 0; i < PartialCircuitIDs.Length; i++)
                {
                    if ( i == PartialCircuitIDs.Length - 1 )
                    {
                        if (!_EndPointKeyMap.Contains(CombinedCircuitID + "-" + PartialCircuitIDs[i]))
                            break;

                        EndPointTreeItemKey = (string)_EndPointKeyMap[CombinedCircuitID + "-" + PartialCircuitIDs[i]];
                        break;
                    }

                    PartialCircuitID = PartialCircuitIDs[i];
                    // A fresh Guid is drawn for every level and discarded when that level already
                    // exists in the map.
                    EndPointTreeItemKey = Guid.NewGuid().ToString();

                    if (CombinedCircuitID == "")
                    {
                        if (!_EndPointKeyMap.Contains(PartialCircuitID))
                        {
                            _EndPointKeyMap.Add(PartialCircuitID, EndPointTreeItemKey);
                            CombinedCircuitID = CombinedCircuitID + PartialCircuitID;
                        }
                        else
                        {
                            // An existing root becomes the parent of the next level, and no row is
                            // inserted for it.
                            ParentKey = (string)_EndPointKeyMap[PartialCircuitID];
                            EndPointTreeItemKey = ParentKey;

                            CombinedCircuitID = CombinedCircuitID + PartialCircuitID;
                            continue;
                        }
                    }
                    else
                    {
                        // The previous path is always in the map here, found or added on the last
                        // pass, so its key is this level's parent.
                        ParentKey = (string)_EndPointKeyMap[CombinedCircuitID];
                        CombinedCircuitID = CombinedCircuitID + "-" + PartialCircuitID;

                        if (!_EndPointKeyMap.Contains(CombinedCircuitID))
                        {
                            _EndPointKeyMap.Add(CombinedCircuitID, EndPointTreeItemKey);
                        }
                        else
                        {
                            EndPointTreeItemKey = (string)_EndPointKeyMap[CombinedCircuitID];
                            continue;
                        }
                    }

                    //insert
                    if (i == 0)
                    {
                        // Only the first segment is inserted as a root; deeper levels take
                        // ParentKey from the map.
                        dbInsertInfo.AddColumnValue("ParentKey", "NULL", ColumnType.COL_NUMBER);
                    }
                    else
                    {
                        dbInsertInfo.AddColumnValue("ParentKey", "'" + ParentKey + "'", ColumnType.COL_NUMBER);
                    }

                    dbInsertInfo.AddColumnValue("EndpointTreeItemKey", "'" + EndPointTreeItemKey + "'", ColumnType.COL_NUMBER);

                    dbInsertInfo.AddColumnValue("Name", "'" + PartialCircuitID.Replace("'", "''") + "'", ColumnType.COL_STRING);  //Circuit ID 
                    dbInsertInfo.AddColumnValue("EndpointTreeKey", "'" + (EndPointTreeKey == null ? null : EndPointTreeKey.Replace("'", "''")) + "'", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("EndpointTypeKey", "NULL", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("NextSiblingKey", "NULL", ColumnType.COL_NUMBER);
                    dbInsertInfo.AddColumnValue("PrevSiblingKey", "NULL", ColumnType.COL_NUMBER);

                    // ReturnResult reflects only the last insert attempted, so an earlier failure
                    // followed by a success returns true.
                    ReturnResult = managerApplicationManager.InsertRecord(ref dbInsertInfo);
                    if (!ReturnResult)
                    {
                        this.managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertEndPointData", "Check SQL after InsertRecord() is called.", "IsSuccess", ReturnResult.ToString(), "LastErrorMessage", this.managerApplicationManager.LastErrorMessage, "LastUsedSQL", this.managerApplicationManager.LastUsedSQL);
                    }
                    dbInsertInfo.Clear();
                }

            }

            // Clears the insert object on every path, including when no insert was needed.
            dbInsertInfo.Clear();

            // Returns true when every level already existed and nothing was inserted.
            return ReturnResult;
        }


        #endregion Public Methods
    }
}
