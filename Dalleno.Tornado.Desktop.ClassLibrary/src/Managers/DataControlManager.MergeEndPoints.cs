/*
 * Merges one project's endpoint tree into another's and removes endpoint tree branches along with
 * their certification results. Every change is built as a DbSelectInfo, DbUpdateInfo or
 * DbDeleteInfo and run through managerApplicationManager, which returns a bool that the methods
 * check before going on. Each value is quoted after EscapeSqlValue doubles its apostrophes.
 * UpdateEndPointData starts a merge from the root items of both trees and passes each root pair to
 * RecursiveUpdateEndPointData. That method walks same-named items downward, reparents source
 * children, moves certification results, and calls RecursiveReplaceTreeKey to put the target tree
 * key on grafted subtrees. RecursiveDeleteResults removes a branch from the bottom up, using
 * DeleteTwistedPairRecord for each result's detail tables, while the two project methods drop the
 * target project's rows and rename or rekey the source's.
 */
#region USING DIRECTIVES

using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

using Dalleno.Tornado.Common.KeyGenerator;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

#endregion

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	public partial class DataControlManager
	{
        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// DOUBLES SINGLE QUOTES SO THE VALUE CAN BE USED INSIDE A QUOTED SQL LITERAL
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string Value)
        {
            // A null input is returned as null. Any other input has every apostrophe doubled, so
            // O'Brien becomes O''Brien and no other character is touched. Callers wrap the result
            // in single quotes themselves, and in C# concatenating a null gives the two-character
            // literal ''.
            return Value == null ? null : Value.Replace("'", "''");
        }

        #region ENDPOINTTREEKEY TO PROCESS
        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="SourceProjectKey"></param>
        /// <param name="SourceProjectName"></param>
        /// <param name="TargetProjectKey"></param>
        /// <param name="TargetEndPointTreeKey"></param>
        /// <param name="TargetProjectName"></param>
        /// <returns></returns>
        public bool UpdateProjectAndEndPointTreeTable(string SourceProjectKey, string SourceProjectName, string TargetProjectKey, string TargetEndPointTreeKey, string TargetProjectName)
        { 
            // bRet carries each step's result forward. Every later database step is wrapped in if
            // (bRet), so the first failing query skips all remaining database steps and its false
            // becomes the return value.
            bool bRet;

            // One delete info and one update info are reused for all six steps. Clear is called
            // after each step, before the object is filled again for the next table.
            DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();
            DbUpdateInfo dbUpdateInfo = new DbUpdateInfo();

            // BUILD QUERY
            dbDeleteInfo.DeleteTable = "EndpointTrees";
            // The target's rows are removed first: its endpoint tree, then its TwistedPairProject
            // row, then its Project row. The later updates then give the source rows
            // TargetProjectKey without the old target rows still holding that key.
            dbDeleteInfo.AddCriteria("EndpointTrees", "EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", "=");

            bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);

            // Clear runs even when the delete failed. The next step is gated on bRet, not on the
            // state of the info object.
            dbDeleteInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbDeleteInfo.DeleteTable = "TwistedPairProject";
                dbDeleteInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            }

            dbDeleteInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbDeleteInfo.DeleteTable = "Project";
                dbDeleteInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            }

            dbDeleteInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbUpdateInfo.UpdateTable = "TwistedPairProject";
                // The update sets the key column to the target key and matches on the source key.
                // With source 'P1' and target 'P2', every TwistedPairProject row keyed 'P1'
                // becomes 'P2'.
                dbUpdateInfo.AddColumnValue("ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", ColumnType.TYPE_MULTIPLE);
                dbUpdateInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlValue(SourceProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            }

            dbUpdateInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbUpdateInfo.UpdateTable = "EndpointTrees";
                // Every endpoint tree owned by the source project moves to TargetProjectKey. This
                // includes the source's own tree, because only the tree keyed
                // TargetEndPointTreeKey was deleted above.
                dbUpdateInfo.AddColumnValue("ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", ColumnType.TYPE_MULTIPLE);
                dbUpdateInfo.AddCriteria("EndpointTrees", "ProjectKey", "'" + EscapeSqlValue(SourceProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            }

            dbUpdateInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbUpdateInfo.UpdateTable = "Project";
                // The source Project row takes both the target key and the target name. It then
                // fully replaces the target Project row that was deleted in the third step.
                dbUpdateInfo.AddColumnValue("ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", ColumnType.TYPE_MULTIPLE);
                dbUpdateInfo.AddColumnValue("Name", "'" + EscapeSqlValue(TargetProjectName) + "'", ColumnType.TYPE_MULTIPLE);
                dbUpdateInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlValue(SourceProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            }

            dbUpdateInfo.Clear();

            // The project folder is named key, hyphen, name under DatabasePath\PROJECT. For
            // example, key P1 and name Alpha give <DatabasePath>\PROJECT\P1-Alpha. These are raw
            // values, because the escaping above applies only to SQL text.
            string sSrcProjectDir = managerApplicationManager.DataSourceInfo.DatabasePath + "\\PROJECT\\" + SourceProjectKey + "-" + SourceProjectName;

            // This folder step does not look at bRet. Only the existence of the source folder
            // decides it, and when that folder is missing nothing on disk changes.
            if ( Directory.Exists(sSrcProjectDir) )
            {
                string sDestProjectDir = managerApplicationManager.DataSourceInfo.DatabasePath + "\\PROJECT\\" + TargetProjectKey + "-" + TargetProjectName;

                // Directory.Move throws when the destination already exists, so any existing
                // target folder is deleted first, recursively with all its contents.
                if ( Directory.Exists(sDestProjectDir) )
                    Directory.Delete(sDestProjectDir, true);

                Directory.Move(sSrcProjectDir, sDestProjectDir);
            }

            // The return value reports only the database steps. Failures in the folder operations
            // surface as exceptions from System.IO instead.
            return bRet;
        }

        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="SourceProjectKey"></param>
        /// <param name="TargetProjectKey"></param>
        /// <param name="TargetProjectName"></param>
        /// <returns></returns>
        public bool DeleteAndUpdateProjectTable(string SourceProjectKey, string TargetProjectKey, string TargetProjectName)
        { 
            // This method uses the same chained-bRet pattern as UpdateProjectAndEndPointTreeTable:
            // delete the target project's rows, then rename the source project, with each step
            // running only if the previous one succeeded.
            bool bRet;

            DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();
            DbUpdateInfo dbUpdateInfo = new DbUpdateInfo();

            // BUILD QUERY
            dbDeleteInfo.DeleteTable = "TwistedPairProject";
            // TwistedPairProject is cleared for the target key before Project, the same order used
            // in UpdateProjectAndEndPointTreeTable.
            dbDeleteInfo.AddCriteria("TwistedPairProject", "ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", "=");

            // EXECUTE QUERY
            bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);

            dbDeleteInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbDeleteInfo.DeleteTable = "Project";
                dbDeleteInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlValue(TargetProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
            }

            dbDeleteInfo.Clear();

            if ( bRet )
            {
                // BUILD QUERY
                dbUpdateInfo.UpdateTable = "Project";
                // Only the Name column changes, so the source row keeps SourceProjectKey. No
                // endpoint trees or folders are touched. With source P1 "Alpha" and target P2
                // "Beta", a full success leaves no P2 rows and P1 named Beta.
                dbUpdateInfo.AddColumnValue("Name", "'" + EscapeSqlValue(TargetProjectName) + "'", ColumnType.TYPE_MULTIPLE);
                dbUpdateInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlValue(SourceProjectKey) + "'", "=");

                // EXECUTE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            }

            dbUpdateInfo.Clear();

            return bRet;
        }

        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="EndPointTreeKey"></param>
        /// <param name="HasData"></param>
        /// <returns></returns>
        public bool EndPointTreeItemHasData(string EndPointTreeKey, out bool HasData)
        {
            // HasData is set before any query so the out parameter has a value even when
            // LoadRecord fails. Callers should trust it only when the method returns true.
            HasData = false;

            bool bRet;

            DbSelectInfo dbSelectSourceInfo = new DbSelectInfo();

            // BUILD SELECT QUERY FOR SELECT PARENTKEY=NULL FROM SOURCE TABLE
            dbSelectSourceInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectSourceInfo.AddFromTables("EndpointTreeItems");

            dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(EndPointTreeKey) + "'", "=", "And");
			// The bare NULL with the " IS " operator builds an IS NULL test rather than comparing
			// with a quoted string. This limits the query to the tree's root items, so a tree
			// counts as having data when it has at least one root.
			dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "ParentKey", "NULL", " IS ");

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectSourceInfo);
            if ( bRet )
            {
                 // Tables[0] is the single result table of the single-table query. Its row count
                 // alone decides HasData, and the rows are not read.
                 if ( dbSelectSourceInfo.DbDataSet.Tables[0].Rows.Count == 0 )
                     HasData = false;
                 else
                     HasData = true;
            }

            // The select info is cleared on both the success path and the failure path before
            // returning.
            dbSelectSourceInfo.Clear();

            return bRet;
        }
        #endregion

        #region UPDATE ENDPOINTTREEKEY
        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="SourceProjectKey"></param>
        /// <param name="SourceEndPointTreeKey"></param>
        /// <param name="TargetProjectKey"></param>
        /// <param name="TargetEndPointTreeKey"></param>
        /// <returns></returns>
        public bool UpdateEndPointData(string SourceProjectKey, string SourceEndPointTreeKey, string TargetProjectKey, string TargetEndPointTreeKey)
        { 
            // This method merges the source endpoint tree into the target tree. It first loads
            // both trees' root items, then merges each same-named root pair recursively. Source
            // items still left in the source tree are retagged in bulk, and the source tree row is
            // deleted last. It returns false on the first failed query, or when the target has no
            // roots.
            bool bRet;

            // SOURCE ENDPOINT TREE KEY TO PROCESS
			// SELECT THE INFO FOR PARENTKEY = NULL
            DbSelectInfo dbSelectSourceInfo = new DbSelectInfo();

            // BUILD SELECT QUERY FOR SELECT PARENTKEY=N AND ENDPOINTTREEKEY= FROM SOURCE TABLE
            dbSelectSourceInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectSourceInfo.AddFromTables("EndpointTreeItems");

			// This selects the source tree's root items, meaning rows with this tree key and no
			// parent.
			dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(SourceEndPointTreeKey) + "'", "=", "And");
			dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "ParentKey", "NULL", " IS ");

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectSourceInfo);
            if ( !bRet )
            {
                dbSelectSourceInfo.Clear();

                return false;
            }
            else
            {
                // A source tree without root items has nothing to merge. Only its EndpointTrees
                // row is deleted, and that delete's result is returned. The target tree is not
                // read at all.
                if ( dbSelectSourceInfo.DbDataSet.Tables[0].Rows.Count == 0 )
                {
                    // NEED TO DELETE THE TABLE EndpointTrees WITH EndpointTreeKey = SourceEndPointTreeKey
                    dbSelectSourceInfo.Clear();

                    DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();
                    // BUILD DELETE QUERY
                    dbDeleteInfo.DeleteTable = "EndpointTrees";
                    dbDeleteInfo.AddCriteria("EndpointTrees", "EndpointTreeKey", "'" + EscapeSqlValue(SourceEndPointTreeKey) + "'", "=");

                    // EXECUTE DELETE QUERY
                    bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
                    if ( !bRet )
                    {
                        dbDeleteInfo.Clear();
                    }

                    return bRet;
                }
            }

            // COPY SOURCE ENDPOINT TREE DATASET
            DataSet dsSourceDataSet = dbSelectSourceInfo.DbDataSet.Copy();

            // DataSet.Copy on the line above copied the schema and all rows. The loops below
            // therefore read that snapshot rather than dbSelectSourceInfo, which is cleared here.
            dbSelectSourceInfo.Clear();

            // TARGET ENDPOINT TREE KEY TO PROCESS
			// SELECT THE INFO FOR PARENTKEY = NULL
            DbSelectInfo dbSelectTargetInfo = new DbSelectInfo();

            // BUILD SELECT QUERY FOR SELECT PARENTKEY=N AND ENDPOINTTREEKEY= FROM SOURCE TABLE
            dbSelectTargetInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectTargetInfo.AddFromTables("EndpointTreeItems");

            // This is the same root-item query, run against the target tree.
            dbSelectTargetInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", "=", "And");
			dbSelectTargetInfo.AddCriteria("EndpointTreeItems", "ParentKey", "NULL", " IS ");

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectTargetInfo);
            if ( !bRet )
            {
                dbSelectTargetInfo.Clear();

                return false;
            }
            else
            {
                // A target tree with no root items ends the merge with false before any source row
                // has been changed.
                if ( dbSelectTargetInfo.DbDataSet.Tables[0].Rows.Count == 0 )
                {
                    dbSelectTargetInfo.Clear();
                    return false;
                }
            }

            // COPY TARGET ENDPOINT TREE DATASET
            DataSet dsTargetDataSet = dbSelectTargetInfo.DbDataSet.Copy();
            
            dbSelectTargetInfo.Clear();

            // Every source root is paired with every target root. RecursiveUpdateEndPointData
            // returns at once for pairs whose names differ. For example, source roots "Bldg1" and
            // "Bldg2" against the target root "Bldg1" make two calls, and only the Bldg1/Bldg1
            // call does any work.
            for (int nIndexS = 0; nIndexS < dsSourceDataSet.Tables[0].Rows.Count; nIndexS++)
            {
                string sSrcName = dsSourceDataSet.Tables[0].Rows[nIndexS]["Name"].ToString();
                string sSrcKey  = dsSourceDataSet.Tables[0].Rows[nIndexS]["EndpointTreeItemKey"].ToString();

                for (int nIndexT = 0; nIndexT < dsTargetDataSet.Tables[0].Rows.Count; nIndexT++)
                {
                    string sTarName = dsTargetDataSet.Tables[0].Rows[nIndexT]["Name"].ToString();
                    string sTarKey  = dsTargetDataSet.Tables[0].Rows[nIndexT]["EndpointTreeItemKey"].ToString();

                    bRet = RecursiveUpdateEndPointData(SourceEndPointTreeKey, sSrcKey, sSrcName, TargetEndPointTreeKey, sTarKey, sTarName);

                    // Returning here does not undo the queries already issued for earlier pairs.
                    // Those changes stay in the database.
                    if ( !bRet )
                        return false;
                }
            }

            // START REPLACEING ANYOTHER ENDPOINTTREEKEY REMAINIG * NON DISPLAY *
            DbUpdateInfo dbUpdateManyInfo = new DbUpdateInfo();

            // BUILD UPDATE QUERY
            dbUpdateManyInfo.UpdateTable = "EndpointTreeItems";
            // Every EndpointTreeItems row still carrying the source tree key moves to the target
            // tree with its ParentKey unchanged. For example, a source root "Bldg2" with no
            // same-named target root, along with its whole subtree, becomes part of the target
            // tree as is.
            dbUpdateManyInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", ColumnType.TYPE_SITE);
            dbUpdateManyInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(SourceEndPointTreeKey) + "'", "=");

            // EXECUTE UPDATE QUERY
            bRet = managerApplicationManager.UpdateRecord(ref dbUpdateManyInfo);
            if ( !bRet )
            {
                dbUpdateManyInfo.Clear();

                return false;
            }

            dbUpdateManyInfo.Clear();

            DbDeleteInfo dbDeleteEndPointTreeInfo = new DbDeleteInfo();

            // BUILD DELETE QUERY
            dbDeleteEndPointTreeInfo.DeleteTable = "EndpointTrees";
            // The source EndpointTrees row is deleted only after the bulk update above has moved
            // its items to the target key.
            dbDeleteEndPointTreeInfo.AddCriteria("EndpointTrees", "EndpointTreeKey", "'" + EscapeSqlValue(SourceEndPointTreeKey) + "'", "=");

            // EXECUTE DELETE QUERY
            bRet = managerApplicationManager.DeleteRecord(ref dbDeleteEndPointTreeInfo);
            if ( !bRet )
            {
                dbDeleteEndPointTreeInfo.Clear();

                return false;
            }

            dbDeleteEndPointTreeInfo.Clear();

            return bRet;
        }

        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="SourceEndPointTreeKey"></param>
        /// <param name="SourceEndPointTreeItemKey"></param>
        /// <param name="SourceEndPointTreeItemName"></param>
        /// <param name="TargetEndPointTreeKey"></param>
        /// <param name="TargetEndPointTreeItemKey"></param>
        /// <param name="TargetEndPointTreeItemName"></param>
        /// <returns></returns>
        public bool RecursiveUpdateEndPointData(string SourceEndPointTreeKey, string SourceEndPointTreeItemKey, string SourceEndPointTreeItemName, string TargetEndPointTreeKey, string TargetEndPointTreeItemKey, string TargetEndPointTreeItemName)
        { 
            // Name gate: callers may pass every source/target combination, and only pairs with
            // equal names go further. C# string != is an ordinal, case-sensitive comparison, so
            // "Floor1" and "floor1" do not merge.
            if ( SourceEndPointTreeItemName != TargetEndPointTreeItemName )
                return true;

            bool bRet;

            // SOURCE ENDPOINT TREE KEY TO PROCESS
            DbSelectInfo dbSelectSourceInfo = new DbSelectInfo();

            // BUILD SELECT QUERY FOR SELECT PARENTKEY=N AND ENDPOINTTREEKEY= FROM SOURCE TABLE
            dbSelectSourceInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectSourceInfo.AddFromTables("EndpointTreeItems");

            dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(SourceEndPointTreeKey) + "'", "=", "And");

            // The literal text "NULL" as the item key selects the source tree's root items. Any
            // other key selects the children of that item within the source tree.
            if ( SourceEndPointTreeItemKey == "NULL" )
            { 
				dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "ParentKey", "NULL", " IS ");
			}
			else
			{
				dbSelectSourceInfo.AddCriteria("EndpointTreeItems", "ParentKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");
			}

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectSourceInfo);
            if ( !bRet )
            {
                dbSelectSourceInfo.Clear();

                return false;
            }
            else
            {
                // The source item has no children, so there is nothing to merge below it and the
                // item row is deleted. Its certification results are moved to the target item first.
                if ( dbSelectSourceInfo.DbDataSet.Tables[0].Rows.Count == 0 )
                {
                    // NEED TO DELETE SOURCE ENDPOINT TREE ITEM
                    dbSelectSourceInfo.Clear();

                    // REPLACE ALL ENTIES IN THE CERTIFICATION RESULTS TABLE
                    DbUpdateInfo dbUpdateCertInfo = new DbUpdateInfo();

                    // BUILD UPDATE QUERY
                    dbUpdateCertInfo.UpdateTable = "CertificationResults";
                    // The source item has no children, so its certification results are repointed
                    // to the same-named target item before the row goes. Results recorded on
                    // source item S7 then reference target item T3.
                    dbUpdateCertInfo.AddColumnValue("EndPointTreeItemKey", "'" + EscapeSqlValue(TargetEndPointTreeItemKey) + "'", ColumnType.TYPE_SITE);
                    dbUpdateCertInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");

                    // EXECUTE UPDATE QUERY
                    bRet = managerApplicationManager.UpdateRecord(ref dbUpdateCertInfo);
                    dbUpdateCertInfo.Clear();

                    if ( !bRet )
                    {
                        return false;
                    }

                    DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();

                    // BUILD DELETE QUERY
                    dbDeleteInfo.DeleteTable = "EndpointTreeItems";
                    // The source item row is removed last, and this delete's result is what the
                    // method returns.
                    dbDeleteInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");

                    // EXECUTE DELETE QUERY
                    bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
                    dbDeleteInfo.Clear();

                    return bRet;
                }
            }

            // COPY SOURCE ENDPOINT TREE DATASET
            DataSet dsSourceDataSet = dbSelectSourceInfo.DbDataSet.Copy();

            dbSelectSourceInfo.Clear();

            // TARGET ENDPOINT TREE KEY TO PROCESS
            DbSelectInfo dbSelectTargetInfo = new DbSelectInfo();

            // BUILD SELECT QUERY FOR SELECT PARENTKEY=N AND ENDPOINTTREEKEY= FROM TARGET TABLE
            dbSelectTargetInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectTargetInfo.AddFromTables("EndpointTreeItems");

            dbSelectTargetInfo.AddCriteria("EndpointTreeItems", "EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", "=", "And");

            // The same "NULL" rule applies to the target side: roots of the target tree, or else
            // the children of the target item.
            if ( TargetEndPointTreeItemKey == "NULL" )
            { 
				dbSelectTargetInfo.AddCriteria("EndpointTreeItems", "ParentKey", "NULL", " IS ");
			}
			else
			{
				dbSelectTargetInfo.AddCriteria("EndpointTreeItems", "ParentKey", "'" + EscapeSqlValue(TargetEndPointTreeItemKey) + "'", "=");
			}

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectTargetInfo);
            if ( !bRet )
            {
                dbSelectTargetInfo.Clear();

                return false;
            }
            else
            {
                // The target item has no children but the source item does. The whole source child
                // list is grafted under the target item as it stands.
                if ( dbSelectTargetInfo.DbDataSet.Tables[0].Rows.Count == 0 )
                {
                    // NEED TO MOVE THE SOURCE CHILD ITEMS UNDER THE TARGET ENDPOINT TREE ITEM
                    dbSelectTargetInfo.Clear();

                    for (int nIndexS = 0; nIndexS < dsSourceDataSet.Tables[0].Rows.Count; nIndexS++)
                    {
                        string sSrcKey = dsSourceDataSet.Tables[0].Rows[nIndexS]["EndpointTreeItemKey"].ToString();

                        DbUpdateInfo dbUpdateInfo = new DbUpdateInfo();

                        // BUILD UPDATE QUERY
                        dbUpdateInfo.UpdateTable = "EndpointTreeItems";
                        // Each source child gets the target item as its parent and the target tree
                        // key. Only the child row itself is changed by this update.
                        dbUpdateInfo.AddColumnValue("ParentKey", "'" + EscapeSqlValue(TargetEndPointTreeItemKey) + "'", ColumnType.TYPE_SITE);
                        dbUpdateInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", ColumnType.TYPE_SITE);
                        dbUpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(sSrcKey) + "'", "=");

                        // EXECUTE UPDATE QUERY
                        bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
                        dbUpdateInfo.Clear();

                        if ( !bRet )
                        {
                            return false;
                        }

                        // REPLACE THE ENDPOINTTREEKEYS
                        bRet = RecursiveReplaceTreeKey(TargetEndPointTreeKey, sSrcKey);
                        // RecursiveReplaceTreeKey has just written TargetEndPointTreeKey on this
                        // child and on every descendant below it. Without that call, the
                        // grandchildren would keep the source tree key.
                        if ( !bRet )
                        {
                            return false;
                        }
                    }

                    // REPLACE ALL ENTIES IN THE CERTIFICATION RESULTS TABLE
                    DbUpdateInfo dbUpdateCertInfo = new DbUpdateInfo();

                    // BUILD UPDATE QUERY
                    dbUpdateCertInfo.UpdateTable = "CertificationResults";
                    // All of the source item's children now sit under the target item. Its
                    // certification results are moved across and its own row is deleted.
                    dbUpdateCertInfo.AddColumnValue("EndPointTreeItemKey", "'" + EscapeSqlValue(TargetEndPointTreeItemKey) + "'", ColumnType.TYPE_SITE);
                    dbUpdateCertInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");

                    // EXECUTE UPDATE QUERY
                    bRet = managerApplicationManager.UpdateRecord(ref dbUpdateCertInfo);
                    dbUpdateCertInfo.Clear();

                    if ( !bRet )
                    {
                        return false;
                    }

                    // NEED TO DELETE SOURCE ENDPOINT TREE ITEM
                    DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();

                    // BUILD DELETE QUERY
                    dbDeleteInfo.DeleteTable = "EndpointTreeItems";
                    dbDeleteInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");

                    // EXECUTE DELETE QUERY
                    bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
                    dbDeleteInfo.Clear();

                    return true;
                }
            }

            // COPY TARGET ENDPOINT TREE DATASET
            DataSet dsTargetDataSet = dbSelectTargetInfo.DbDataSet.Copy();

            dbSelectTargetInfo.Clear();

            // Both items have children. Each source child is reparented and then compared with
            // every target child by recursion. In this branch the source item's own row and its
            // certification results are left as they are. The loop reuses the method's parameters
            // as its working variables.
            for (int nIndexS = 0; nIndexS < dsSourceDataSet.Tables[0].Rows.Count; nIndexS++)
            {
                SourceEndPointTreeItemName = dsSourceDataSet.Tables[0].Rows[nIndexS]["Name"].ToString();
                SourceEndPointTreeItemKey  = dsSourceDataSet.Tables[0].Rows[nIndexS]["EndpointTreeItemKey"].ToString();

                DbUpdateInfo dbUpdateInfo = new DbUpdateInfo();

                // BUILD UPDATE QUERY
                dbUpdateInfo.UpdateTable = "EndpointTreeItems";
                // ParentKey is set to TargetEndPointTreeItemKey as the parameter holds it at this
                // point, and the tree key is set to the target. Descendants are not retagged here;
                // deeper levels are reached by the recursion below or by UpdateEndPointData's bulk
                // update.
                dbUpdateInfo.AddColumnValue("ParentKey", "'" + EscapeSqlValue(TargetEndPointTreeItemKey) + "'", ColumnType.TYPE_SITE);
                dbUpdateInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(TargetEndPointTreeKey) + "'", ColumnType.TYPE_SITE);
                dbUpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(SourceEndPointTreeItemKey) + "'", "=");

                // EXECUTE UPDATE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
                dbUpdateInfo.Clear();

                if ( !bRet )
                {
                   return false;
                }

                // Each target child's name and key are written into the target parameters before
                // recursing. For example, source child "Floor1" against target children "Floor1"
                // and "Floor2" merges only the first pair, because the second call stops at the
                // name gate.
                for (int nIndexT = 0; nIndexT < dsTargetDataSet.Tables[0].Rows.Count; nIndexT++)
                {
                    TargetEndPointTreeItemName = dsTargetDataSet.Tables[0].Rows[nIndexT]["Name"].ToString();
                    TargetEndPointTreeItemKey  = dsTargetDataSet.Tables[0].Rows[nIndexT]["EndpointTreeItemKey"].ToString();

                    // The recursive call searches for the source child's children using
                    // SourceEndPointTreeKey. Those grandchildren still carry that key, because
                    // only the child row was retagged above.
                    bRet = RecursiveUpdateEndPointData(SourceEndPointTreeKey, SourceEndPointTreeItemKey, SourceEndPointTreeItemName, TargetEndPointTreeKey, TargetEndPointTreeItemKey, TargetEndPointTreeItemName);

                    if ( !bRet )
                    {
                        return false;
                    }
                }
            }

            dbSelectTargetInfo.Clear();

            // The result is the last update or recursive call made. Any earlier false has already
            // returned from the method.
            return bRet;
        }

        /////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////
        // <summary>
        /// 
        /// </summary>
        /// <param name="EndPointTreeKey"></param>
        /// <param name="EndPointTreeItemKey"></param>
        /// <returns></returns>
        public bool RecursiveReplaceTreeKey(string EndPointTreeKey, string EndPointTreeItemKey)
        {
            // UPDATE ENDPOINTTREEKEY
            DbUpdateInfo dbUpdateInfo = new DbUpdateInfo();

            // BUILD UPDATE QUERY
            dbUpdateInfo.UpdateTable = "EndpointTreeItems";
            // This method puts EndPointTreeKey on the given item and then on all of its
            // descendants, depth first. The item itself is updated first.
            dbUpdateInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(EndPointTreeKey) + "'", ColumnType.TYPE_SITE);
            dbUpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=");

            // EXECUTE UPDATE QUERY
            bool bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
            dbUpdateInfo.Clear();

            if ( !bRet )
            {
                return false;
            }

            // SELECT SO WE CAN DETERMINE IF THIS IS THE END OF THE BRACH
            DbSelectInfo dbSelectInfo = new DbSelectInfo();

            // BUILD SELECT QUERY
            dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
            dbSelectInfo.AddFromTables("EndpointTreeItems");
            // Children are found by ParentKey alone, with no tree-key criterion, so descendants
            // are reached whatever tree key they carry now.
            dbSelectInfo.AddCriteria("EndpointTreeItems", "ParentKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=", "And");

            // EXECUTE SELECT QUERY
            bRet = managerApplicationManager.LoadRecord(ref dbSelectInfo);
            if ( !bRet )
            {
                dbSelectInfo.Clear();

                return false;
            }

            // Leaf case: the same tree-key update is issued on this item once more, and its result
            // ends this branch of the recursion.
            if ( dbSelectInfo.DbDataSet.Tables[0].Rows.Count == 0 )
            {
                // UPDATE ENDPOINTTREEKEY OF THE END ITEM
                dbUpdateInfo.UpdateTable = "EndpointTreeItems";
                dbUpdateInfo.AddColumnValue("EndpointTreeKey", "'" + EscapeSqlValue(EndPointTreeKey) + "'", ColumnType.TYPE_SITE);
                dbUpdateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=");

                // EXECUTE UPDATE QUERY
                bRet = managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
                dbUpdateInfo.Clear();

                return bRet;
            }

            // THERE ARE NEXT-HEIR. PROCESS THEM
            for (int nIndex = 0; nIndex < dbSelectInfo.DbDataSet.Tables[0].Rows.Count; nIndex++)
            {
                // The parameter is reused as the loop variable. For item C with children D and E,
                // where D has child F, the calls run C, D, F, E, and all four rows end up with
                // EndPointTreeKey.
                EndPointTreeItemKey = dbSelectInfo.DbDataSet.Tables[0].Rows[nIndex]["EndpointTreeItemKey"].ToString();

                // THIS PROCES IS RECURSIVE UNTIL NO CHILD ITEMS ARE FOUND
                bRet = RecursiveReplaceTreeKey(EndPointTreeKey, EndPointTreeItemKey);
                if ( !bRet )
                {
                    return false;
                }
            }

            // This is the last child's result, because any failure returned earlier.
            return bRet;
        }
		#endregion

        #region DELETE CHILD ENDPOINT TREE
		#region DELETE CHILD BRANCH TREE
		/////////////////////////////////////////////////////////////////////////////////
		/////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 
		/// </summary>
		/// <param name="EndPointTreeItemKey"></param>
		/// <returns></returns>
        public bool RecursiveDeleteResults(string EndPointTreeItemKey) 
        { 
            // SELECT FOR PARENTKEY= IF FOUND RECURSIVE CALL THIS AGAIN
			// THIS PROCESS WILL REMOVE THE WHOLE BRANCH
			bool bRet;

			// This method removes the item and its whole branch, children before parents. For each
			// item it deletes twisted-pair results, certification rows and result files, then the
			// item row. It returns false at the first failed query.
			DbSelectInfo dbSelectInfo = new DbSelectInfo();

			// BUILD SELECT QUERY
			dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
			dbSelectInfo.AddFromTables("EndpointTreeItems");

			// This query finds the direct children of the item. Whether that list is empty decides
			// between the leaf path and the recursive path below.
			dbSelectInfo.AddCriteria("EndpointTreeItems", "ParentKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=");

            // EXECUTE QUERY
			bRet = managerApplicationManager.LoadRecord(ref dbSelectInfo);

            if ( !bRet )
            {
                dbSelectInfo.Clear();

                return false;
            }

			// Leaf path: the item has no children, so its own results and its row can be removed.
			if ( dbSelectInfo.DbDataSet.Tables[0].Rows.Count == 0 )
			{
				dbSelectInfo.Clear();

				// The same select info is rebuilt after Clear for a two-table query.
				dbSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.RESULT);
				dbSelectInfo.AddFromTables("CertificationResults", "TwistedPairCertificationResult");

				dbSelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
				dbSelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
				dbSelectInfo.AddSelectColumn("TwistedPairCertificationResult", "TwistedPairCertificationResultKey");

				dbSelectInfo.AddCriteria("CertificationResults", "EndPointTreeItemKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=", "And");
				// The second criterion matches CertificationResultKey across the two tables. This
				// pairs each certification result of the item with its twisted-pair row, so each
				// result row comes back with its key, circuit id and twisted-pair key.
				dbSelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=");

                // EXECUTE QUERY
				bRet = managerApplicationManager.LoadRecord(ref dbSelectInfo);
				if ( !bRet )
				{
					dbSelectInfo.Clear();

			        return false;
                }

                string sCertificationResultKey, sTwistedPairCertificationResultKey, sCircuitId;

                Oid oid;

                for (int nIndex = 0; nIndex < dbSelectInfo.DbDataSet.Tables[0].Rows.Count; nIndex++)
                {
                    sCertificationResultKey = dbSelectInfo.DbDataSet.Tables[0].Rows[nIndex]["CertificationResultKey"].ToString();

                    // An Oid is built from the certification key because FileNameBuilder needs it
                    // below to locate the stored sweep file.
                    oid = new Oid(sCertificationResultKey);

                    sTwistedPairCertificationResultKey = dbSelectInfo.DbDataSet.Tables[0].Rows[nIndex]["TwistedPairCertificationResultKey"].ToString();
                    // Results are removed in dependency order. First the twisted-pair detail
                    // tables and the TwistedPairCertificationResult row go (inside
                    // DeleteTwistedPairRecord), then the CertificationResults row, and finally the
                    // file on disk.
                    sCircuitId = dbSelectInfo.DbDataSet.Tables[0].Rows[nIndex]["CircuitId"].ToString();

					// DELTE FROM TWISTEDPAIRTESTRESULT TABLES
					bRet = DeleteTwistedPairRecord(sTwistedPairCertificationResultKey);
					if ( !bRet )
					{
						return false;
					}

					// DELETE FROM CERTIFICATIONRESULTS
					DbDeleteInfo dbDeleteInfo = new DbDeleteInfo();

					// BUILD DELETE QUERY
					dbDeleteInfo.DeleteTable = "CertificationResults";
					dbDeleteInfo.AddCriteria("CertificationResults", "CertificationResultKey", "'" + EscapeSqlValue(sCertificationResultKey) + "'", "=");

					// EXECUTE DELETE QUERY
					bRet = managerApplicationManager.DeleteRecord(ref dbDeleteInfo);
					if ( !bRet )
					{
                        dbDeleteInfo.Clear();

						return false;
					}

                    dbDeleteInfo.Clear();

                    // The same oid and circuit id are passed for both pairs of ref arguments to
                    // BuildLibraryFileName with the ProjectResultSweep type. The file is deleted
                    // only if it exists, so a missing file is not treated as an error.
                    string sLibraryFileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref oid, ref sCircuitId, ref oid, ref sCircuitId);
                    if ( File.Exists(sLibraryFileName) ) 
                        File.Delete(sLibraryFileName);
                }

                dbSelectInfo.Clear();

                // The item row is deleted only after all of its results have been handled in the
                // loop above.
                DbDeleteInfo dbDelInfo = new DbDeleteInfo();

                // BUILD DELETE QUERY
                dbDelInfo.DeleteTable = "EndpointTreeItems";
                dbDelInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", "=");

                // EXECUTE DELETE QUERY
                bRet = managerApplicationManager.DeleteRecord(ref dbDelInfo);
                if ( !bRet )
                {
                    dbDelInfo.Clear();

                    return false;
                }

                dbDelInfo.Clear();

                return bRet;
            }

            // Internal node: each child's branch is deleted completely by recursion, and the first
            // failure stops the walk.
            for (int nIndex = 0; nIndex < dbSelectInfo.DbDataSet.Tables[0].Rows.Count; nIndex++)
            {
                string sChildKey = dbSelectInfo.DbDataSet.Tables[0].Rows[nIndex]["EndpointTreeItemKey"].ToString();

                bRet = RecursiveDeleteResults(sChildKey);
                if ( !bRet )
                {
                    return false;
                }
            }

            // The method calls itself again for the same key. Its children are gone now, so this
            // call takes the leaf path and deletes the item's own results and row. For A with leaf
            // children B and C, B and C are removed first, then A.
            bRet = RecursiveDeleteResults(EndPointTreeItemKey);
            if ( !bRet )
            {
                return false;
            }

            // Clear runs only on the success path here. Each failure return above leaves this
            // select info as it is.
            dbSelectInfo.Clear();

            return bRet;
        }

		#region DELETE FUNCTION
		/// <summary>
		/// 
		/// </summary>
		/// <param name="foCertKey"></param>
		/// <returns></returns>
		private bool DeleteFiberOpticalRecord(string foCertKey)
		{
			// Rows keyed by foCertKey are deleted from the loss table, then the length table, then
			// FiberOpticalCertificationResult last. The first false from DeleteResult skips the
			// rest and is returned.
			bool bRet = DeleteResult(foCertKey, "FiberOpticalLossResult", "FiberOpticalCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(foCertKey, "FiberOpticalLengthResult","FiberOpticalCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(foCertKey,"FiberOpticalCertificationResult","FiberOpticalCertificationResultKey");
					
			return bRet;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="axtCertKey"></param>
		/// <returns></returns>
		private bool DeleteAXTRecord(string axtCertKey)
		{
			// The three AXT result tables are deleted before AXTCertificationResult, all matched
			// on AXTCertificationResultKey. The first failure stops the chain.
			bool bRet = DeleteResult(axtCertKey, "AXTPSAXTMCResult", "AXTCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(axtCertKey, "AXTPSAACRFResult","AXTCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(axtCertKey,"AXTPSANEXTResult","AXTCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(axtCertKey,"AXTCertificationResult","AXTCertificationResultKey");

			return bRet;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="tpcertkey"></param>
		/// <returns></returns>
		private bool DeleteTwistedPairRecord(string tpcertkey)
		{
			// Sixteen DeleteResult calls are made: fifteen twisted-pair detail tables, then
			// TwistedPairCertificationResult itself, all matched on
			// TwistedPairCertificationResultKey. Once one call returns false, every later call is
			// skipped.
			bool bRet = DeleteResult(tpcertkey, "TwistedPairACRResult", "TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey, "TwistedPairDelayResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey, "TwistedPairELFEXTResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairImpedanceResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairInsertionLossResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairLengthResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairNEXTResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairNoiseResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairPSACRResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairPSELFEXTResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairPSNEXTResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairResistenceResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairReturnLossResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairSkewResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairWiremapResult","TwistedPairCertificationResultKey");
			if (bRet)
				bRet = DeleteResult(tpcertkey,"TwistedPairCertificationResult","TwistedPairCertificationResultKey");
					
			// The result is true only when all sixteen deletes succeeded. Otherwise it is the
			// first false returned.
			return bRet;
		}
		#endregion DELETE FUNCTION
		#endregion DELETE BRANCH TREE
        #endregion DELETE ENDPOINTTREEKEY
    }
}
