/*
 * Loads a project's twisted-pair certification results from the database into one DataSet for the
 * rptTpTabular report, and fills the report's caption labels with translated text. When the report
 * starts, the ReportStart handler calls RetrieveTwistedPairCertificationResults. That method reads
 * the Project row, the CertificationResults rows for every entry in
 * managerApplicationManager.TwistedPairResultInfoList and the matching
 * TwistedPairCertificationResult rows, then fourteen measurement tables keyed by the collected
 * TwistedPairCertificationResultKey values. The filled DataSet is handed to
 * managerApplicationManager.CertResultDataSet, and DisplayUITextString then sets the label
 * captions. Helper methods turn a raw block of 81 wiremap values into a short text pattern,
 * collect distinct column values, quote criteria values and cut numeric strings to one decimal
 * place.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Txt;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Tiff;


namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Column captions for length that carry the unit in the text, one for feet and one for meters.
    /// </summary>
    public class ReportDetailInfo
    {
        public const string LengthInFeet="Length(ft)";
        public const string LengthInMeter="Length(m)" ;
    }

    /// <summary>
    /// String constants naming twisted-pair report fields; each value is spelled the same as its
    /// constant's name.
    /// </summary>
    public class TwistedPairFields
    {
        public const string PrimaryDeviceSerialNumber = "PrimaryDeviceSerialNumber";
        public const string SecondaryDeviceSerialNumber = "SecondaryDeviceSerialNumber";
        public const string PrimaryName = "PrimaryName";
        public const string PrimaryAdapterName = "PrimaryAdapterName";
        public const string SecondaryAdapterName = "SecondaryAdapterName";
        public const string PSNEXTPrimary12Value = "PSNEXTPrimary12Value";
        public const string VisitDallenoInfo = "VisitDallenoInfo";
    }

    public partial class rptTpTabular : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// Reports through OneFound whether any cell reached in strides of 9 above or below Point
        /// holds exactly 1; the starting cell itself is never read. If the 81 entries are read as
        /// nine rows of nine, a stride of 9 stays in one column. OneFound is set to false first, so
        /// the caller gets a defined result even when neither walk reads a cell.
        /// </summary>
        private void WiremapChecking(ref short[] WiremapArray,int Point,out bool OneFound)
        {
            int CellValue;
            // Saved because the upward walk overwrites Point, and the downward walk must start
            // from the original cell.
            int OriginalPoint = Point;


            OneFound = false;
            // Walks upward first, starting one stride before Point and reading each cell while the
            // index stays above 0 and below POINT_9_To_9, so index 0 is never read. For example,
            // from Point 20 it reads 11 and then 2, and stops at -7.
            Point = Point - 9;

            while ((Point > 0) && (Point < POINT_9_To_9))
            {
                CellValue = WiremapArray[Point];
                if (CellValue == 1)
                {
                    OneFound = true;
                    break;
                }
                Point = Point - 9;
            }
            // A hit on the upward walk ends the search; the downward walk runs only when nothing
            // above held a 1.
            if (OneFound == true)
                return;
            
            Point = OriginalPoint;
            // The downward walk starts one stride after the original cell, not from where the
            // first loop stopped.
            Point = Point + 9;

            // The same bounds apply, so this walk ends once the index reaches POINT_9_To_9 or
            // beyond, and that cell is never read from here.
            while ((Point > 0) && (Point < POINT_9_To_9))
            {
                CellValue = WiremapArray[Point];
                if (CellValue == 1)
                {
                    OneFound = true;
                    break;
                }
                Point = Point + 9;
            }
        }


        /// <summary>
        /// Decodes a wiremap block into a display string of nine two-character positions, 18
        /// characters in all. The byte array must hold at least 162 bytes, because 81 Int16 values
        /// are read in order; a shorter array makes ReadInt16 throw EndOfStreamException.
        /// </summary>
        private void FindWiremapConnection(ref byte[] BytStream, out string WiremapConnection)
        {
            // Holds the 81 decoded values. WiremapChecking receives the array by ref but only
            // reads it.
            short[] Wiremap = new short[81];
            MemoryStream MyStream;
            BinaryReader MyReader;
            bool isFound;
            int Point;


            // Starts empty so that each of the nine blocks below appends its two characters in
            // turn.
            WiremapConnection = "";

            MyStream = new MemoryStream(BytStream);
            MyReader = new BinaryReader(MyStream);
            // BinaryReader reads each value as a little-endian 16-bit integer: bytes 0-1 become
            // entry 0, bytes 2-3 entry 1, and so on up to entry 80.
            for(int i = 0;i < 81;i++)
                Wiremap[i] = MyReader.ReadInt16();
            // Closing the reader also closes the MemoryStream beneath it; every value needed is
            // already in the array.
            MyReader.Close();

            // Each of the nine POINT_n_To_n cells is tested in turn. A value of exactly 1 appends
            // " |"; any other value appends two spaces once WiremapChecking has run, because the
            // following condition holds for either result. The order of these blocks fixes the
            // character order of the output.
            if (Wiremap[POINT_1_To_1] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point = POINT_1_To_1;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_2_To_2] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point = POINT_2_To_2;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound==false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_3_To_3] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point =POINT_3_To_3;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false) )
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_4_To_4] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point = POINT_4_To_4;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false) )
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_5_To_5] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point =POINT_5_To_5;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_6_To_6] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point = POINT_6_To_6;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_7_To_7] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point =POINT_7_To_7;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            if (Wiremap[POINT_8_To_8] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point = POINT_8_To_8;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
            // The ninth cell is also the upper bound in WiremapChecking, so a search started here
            // can only read cells on the upward walk.
            if (Wiremap[POINT_9_To_9] == 1)
                WiremapConnection = WiremapConnection + " |";
            else
            {
                Point =POINT_9_To_9;
                WiremapChecking(ref Wiremap, Point, out isFound);
                if (isFound == true || (isFound == false))
                    WiremapConnection = WiremapConnection + "  ";
            }
        }
		
        /// <summary>
        /// Appends to KeyArray each distinct string form of the KeyName column, in the order the
        /// rows first show it. It also compares against entries present before the call, so
        /// existing keys are never duplicated. Comparison is ordinal string equality, so "1" and
        /// "01" count as different keys. Each row scans the whole list, so the work grows with rows
        /// times distinct values.
        /// </summary>
        private void BuildKeyArray(ref DataTable Table, ref ArrayList KeyArray, string KeyName)
        {
            string fieldValue;
            bool foundExistValue;

            foreach (System.Data.DataRow dr in Table.Rows)
            {
                foundExistValue = false;
                // A DBNull cell turns into the empty string and is then kept as one key like any
                // other.
                fieldValue = dr[KeyName].ToString();
                // This shortcut only skips the scan for the very first value; the other branch
                // would add it anyway, since an empty list yields no match.
                if (KeyArray.Count == 0)
                {
                    KeyArray.Add(fieldValue);
                }
                else
                {
                    for (int i = 0; i < KeyArray.Count; i++)
                    {
                        if (fieldValue == KeyArray[i].ToString())
                        {
                            foundExistValue = true;
                            break;
                        }
                    }
                    if (!foundExistValue)
                    {
                        KeyArray.Add(fieldValue);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a value in single quotes for a criteria string and doubles each embedded single
        /// quote, so it's becomes 'it''s'. A null text is replaced by an empty string first, which
        /// gives ''.
        /// </summary>
        private static string QuoteCriteriaValue(object Value)
        {
            string text = Convert.ToString(Value);
            if (text == null)
                text = "";
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Fills CertResultDataSet with named copies of the Project, CertificationResults and
        /// TwistedPairCertificationResult tables, then fourteen measurement tables. If the Project
        /// or CertificationResults query succeeds but returns no rows, the method returns false at
        /// once. A failed LoadRecord instead sets Success to false, and every later block is
        /// skipped. Tables added before a failure stay in the DataSet, so callers can receive a
        /// partly filled set.
        /// </summary>
        private bool RetrieveTwistedPairCertificationResults(string ProjectKey, ref DataSet CertResultDataSet)
        {
            string QueryString = "";
            DbSelectInfo SelectInfo;
            bool Success;
            ArrayList TPCertResultKeyArray = null;
            ArrayList KeyArray = null;

            SelectInfo = new DbSelectInfo();
            KeyArray = new ArrayList();
            TPCertResultKeyArray = new ArrayList();
            
            // Get Project Table
            SelectInfo.SetQueryInfo(
                "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                ExecuteType.DataAdapter);

            SelectInfo.AddFromTables("Project");
            SelectInfo.AddCriteria("Project", "ProjectKey",
                QuoteCriteriaValue(ProjectKey), "=");
            Success = managerApplicationManager.LoadRecord("Project", ref SelectInfo);
            if (Success)
            {
                if ((SelectInfo.DbDataSet.Tables.Count > 0) &&
                    (SelectInfo.DbDataSet.Tables[0].Rows.Count > 0))
                {
                    // Copy is needed because a DataTable can belong to only one DataSet, and
                    // adding the table still owned by SelectInfo.DbDataSet would throw
                    // ArgumentException. The rename lets the table be found as "Project" in the
                    // result set.
                    DataTable ProjectTable = SelectInfo.DbDataSet.Tables[0].Copy();
                    ProjectTable.TableName = "Project";
                    CertResultDataSet.Tables.Add(ProjectTable);
                }
                else
                {
                    SelectInfo.Clear();
                    return false;
                }
            }
            // One DbSelectInfo instance serves all three header queries, so it is cleared between
            // them before new query info is set.
            SelectInfo.Clear();

            // Get CertificationResult Tables
            if (Success)
            {
                SelectInfo.SetQueryInfo(
                    "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                    ExecuteType.DataAdapter);

                SelectInfo.AddFromTables("CertificationResults");
                // Adds one OR criterion per entry in TwistedPairResultInfoList; the first opens a
                // parenthesis and the last closes it, so the key tests form one group. For three
                // keys A, B and C, A carries "(", B carries no mark and C carries ")".
                for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
                {
                    ResultInfo ResultInfoOBject = (ResultInfo)managerApplicationManager
                        .TwistedPairResultInfoList[i];
                    if (i == 0)
                    {
                        SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or", "(");
                    }
                    else if (i == (managerApplicationManager.TwistedPairResultInfoList.Count - 1))
                    {
                        SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        SelectInfo.AddCriteria("CertificationResults", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or");
                    }
                }
                // Rows come back sorted by CircuitId, and this sets the row order of the copied
                // CertificationResults table.
                SelectInfo.AddOrderByTableColumn("CertificationResults", "CircuitId");
                Success = managerApplicationManager.LoadRecord(ref SelectInfo);
                if (Success)
                {
                    // As with the Project query, an empty result here ends the method with false
                    // rather than adding an empty table.
                    if ((SelectInfo.DbDataSet.Tables.Count > 0) &&
                        (SelectInfo.DbDataSet.Tables[0].Rows.Count > 0))
                    {
                        DataTable CertResultsTable = SelectInfo.DbDataSet.Tables[0].Copy();
                        CertResultsTable.TableName = "CertificationResults";
                        CertResultDataSet.Tables.Add(CertResultsTable);
                    }
                    else
                    {
                        SelectInfo.Clear();
                        return false;
                    }
                }
            }
            SelectInfo.Clear();

            // Get TwistedPairCertResult
            if (Success)
            {
                SelectInfo.SetQueryInfo(
                    "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                    ExecuteType.DataAdapter);

                SelectInfo.AddFromTables("TwistedPairCertificationResult");
                // Only four columns are selected: the key, CertificationResultKey, IsShielded and
                // NVP; the key column is the one read back below.
                SelectInfo.AddSelectColumn("TwistedPairCertificationResult",
                        "TwistedPairCertificationResultKey");
                SelectInfo.AddSelectColumn("TwistedPairCertificationResult", "CertificationResultKey");
                SelectInfo.AddSelectColumn("TwistedPairCertificationResult", "IsShielded");
                SelectInfo.AddSelectColumn("TwistedPairCertificationResult", "NVP");
                for (int i = 0; i < managerApplicationManager.TwistedPairResultInfoList.Count; i++)
                {
                    ResultInfo ResultInfoOBject = (ResultInfo)managerApplicationManager
                        .TwistedPairResultInfoList[i];
                    if (i == 0)
                    {
                        SelectInfo.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or", "(");
                    }
                    else if (i == (managerApplicationManager.TwistedPairResultInfoList.Count - 1))
                    {
                        SelectInfo.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or", ")");
                    }
                    else
                    {
                        SelectInfo.AddCriteria("TwistedPairCertificationResult", "CertificationResultKey",
                             QuoteCriteriaValue(ResultInfoOBject.ResultKey), "=", "Or");
                    }
                }
                Success = managerApplicationManager.LoadRecord(ref SelectInfo);
                if (Success)
                {
                    DataTable CertResultsTable = null;
                    // Unlike the two earlier queries, a result with zero rows still adds an empty
                    // table and keeps Success true, and the key list then stays empty.
                    if (SelectInfo.DbDataSet.Tables.Count > 0)
                        CertResultsTable = SelectInfo.DbDataSet.Tables[0].Copy();
                    if (CertResultsTable != null)
                    {
                        CertResultsTable.TableName = "TwistedPairCertificationResult";
                        CertResultDataSet.Tables.Add(CertResultsTable);

                        // Collects each TwistedPairCertificationResultKey as a string; these keys
                        // filter every measurement table fetched below.
                        for (int i = 0; i <
                            SelectInfo.DbDataSet.Tables[0].Rows.Count; i++)
                        {
                            QueryString = SelectInfo.DbDataSet.Tables[0].Rows[i]
                                ["TwistedPairCertificationResultKey"].ToString();
                            TPCertResultKeyArray.Add(QueryString);
                        }
                    }
                }
             }
            SelectInfo.Clear();

            // Fetches fourteen measurement tables in a fixed order, each filtered by the collected
            // keys. Each call runs only if all earlier ones succeeded, so after the first failure
            // the later tables are missing from the DataSet.
            if (Success )
            {
                // Get TwistedPairACRResult table
                Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                      "TwistedPairACRResult", "TwistedPairCertificationResultKey",
                         ref CertResultDataSet);
                if (Success )
                {
                    // Get TwistedPairDelayResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairDelayResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
               if (Success)
                {
                    // Get TwistedPairELFEXTResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairELFEXTResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
               if (Success )
                {
                    // Get TwistedPairInsertionLossResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairInsertionLossResult", "TwistedPairCertificationResultKey",
                       ref  CertResultDataSet);
                }
               if (Success )
                {
                    // Get TwistedPairLengthResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairLengthResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairNEXTResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairNEXTResult", "TwistedPairCertificationResultKey",
                         ref CertResultDataSet);
                }
               if (Success )
                {
                    // Get TwistedPairNoiseResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairNoiseResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairPSACRResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairPSACRResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairPSELFEXTResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey",
                         ref CertResultDataSet);
                }
               if (Success )
                {
                    // Get TwistedPairPSNEXTResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey",
                       ref  CertResultDataSet);
                }
               if (Success )
                {
                    // Get TwistedPairResistenceResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairResistenceResult", "TwistedPairCertificationResultKey",
                         ref CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairReturnLossResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairReturnLossResult", "TwistedPairCertificationResultKey",
                       ref  CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairSkewResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairSkewResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
                if (Success)
                {
                    // Get TwistedPairWiremapResult table
                    Success = RetrieveCertificationResultData(ref TPCertResultKeyArray,
                        "TwistedPairWiremapResult", "TwistedPairCertificationResultKey",
                        ref CertResultDataSet);
                }
              
            }
            // Clears SelectInfo and the helper lists before returning; CertResultDataSet keeps its
            // own copied tables.
            SelectInfo.Clear();
            KeyArray.Clear();
            TPCertResultKeyArray.Clear();

            return Success;
        }

        /// <summary>
        /// Cuts a numeric string to one digit after the first '.', or after the first ',' if there
        /// is no '.'. It does not round: "12.39" gives "12.3" and "3,456" gives "3,4". A string
        /// with no separator is returned unchanged. A separator must be followed by at least one
        /// character, since Substring(0, DotPosition + 2) throws ArgumentOutOfRangeException for
        /// input such as "7.". A null Data throws at the first IndexOf.
        /// </summary>
        private string RoundupData(string Data)
        {
            // -1 means that no separator was found, and in that case the cut is skipped.
            int DotPosition = -1;
                
            // A '.' is preferred over ',' when both appear: "1,234.56" finds the dot at index 5
            // and returns "1,234.5".
            if (Data.IndexOf('.') >= 0)
            {
                DotPosition = Data.IndexOf(".");
            }
            else if (Data.IndexOf(',') >= 0)
            {
                DotPosition = Data.IndexOf(",");
            }
            if (DotPosition >= 0)
            {
                Data = Data.Substring(0, (DotPosition + 2));
            }
            return Data;
        }

        /// <summary>
        /// Queries TableName for rows whose ColumnName equals any of the given keys, joining the
        /// key tests with OR and no grouping marks. It adds a renamed copy of the first result
        /// table to CertResultDataSet. It returns false only for a null key list or a failed
        /// LoadRecord; a successful query returns true whether or not a table came back.
        /// </summary>
        private bool RetrieveCertificationResultData(ref ArrayList TPCertResultKeyArray,
            string TableName, string ColumnName, ref DataSet CertResultDataSet)
        {
            if (TPCertResultKeyArray == null)
            {
                return false;
            }
            string QueryString;

            // Each call builds its own DbSelectInfo, so no criteria are shared between the
            // fourteen calls made by RetrieveTwistedPairCertificationResults.
            DbSelectInfo SelectInfo = new DbSelectInfo();

            SelectInfo.SetQueryInfo(
                "SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet",
                ExecuteType.DataAdapter);
            SelectInfo.AddFromTables(TableName);
            for (int i = 0; i < TPCertResultKeyArray.Count; i++)
            {
                // Each key passes through QuoteCriteriaValue, so a key that contains a quote stays
                // a single literal.
                QueryString = TPCertResultKeyArray[i].ToString();
                SelectInfo.AddCriteria(TableName, ColumnName, QuoteCriteriaValue(QueryString),
                    "=", "Or");
            }

            bool Success = managerApplicationManager.LoadRecord(TableName, ref SelectInfo);
            if (Success)
            {
                DataTable tbl;
                if (SelectInfo.DbDataSet.Tables.Count > 0)
                    tbl = SelectInfo.DbDataSet.Tables[0].Copy();
                else
                    tbl = null;
                if (tbl != null)
                {
                    // Adding a second table with the same name to one DataSet throws
                    // DuplicateNameException, so each TableName can be fetched only once per
                    // DataSet.
                    tbl.TableName = TableName;
                    CertResultDataSet.Tables.Add(tbl);
                }
            }
            SelectInfo.Clear();
            return Success;
        }

        /// <summary>
        /// Runs when the report starts. It creates a new DataSet on each run, which also avoids
        /// duplicate table names if the report runs again. It stores the retrieval result in
        /// IsSuccess and publishes the DataSet to managerApplicationManager even when retrieval
        /// stopped part way. Only then does it set the translated captions.
        /// </summary>
        private void rptTpTabular_ReportStart(object sender, EventArgs eArgs)
        {
            _CertResultDataSet = new DataSet();
            IsSuccess = RetrieveTwistedPairCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey,
                    ref _CertResultDataSet);
            managerApplicationManager.CertResultDataSet = _CertResultDataSet;
            DisplayUITextString();
        }

        private void InitializeHeader()
        {
        }

        private void rptTpTabular_ReportEnd(object sender, EventArgs eArgs)
        {
        }

        private void PageHeader_BeforePrint(object sender, EventArgs eArgs)
        {
        }

        private void Detail_BeforePrint(object sender, EventArgs eArgs)
        {
        }

        private void PageFooter_BeforePrint(object sender, EventArgs eArgs)
        {
        }

 //Displaying UI text on the report form
        private void DisplayUITextString()
        {
            Label2.Text = managerApplicationManager.LangTranslation.GetText(
                   "MegCircuitID") + ":";
            Label1.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegTestLimit") + ":";
            Label262.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegCableType") + ":";
            Label3.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegCertifiedDate") + ":";
            Label250.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegProject") + ":";
            Label251.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegMargin") + ":";
            Label252.Text = managerApplicationManager.LangTranslation.GetText(
                   "MegFirmware") + ":";
            Label257.Text = managerApplicationManager.LangTranslation.GetText(
                    "MegPrimaryAdapter") + ":";
            Label267.Text = managerApplicationManager.LangTranslation.GetText(
                    "MegSecondaryAdapter") + ":";
            Label255.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegModel") + ":";
            label5.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPrimaryDeviceSN") + ":";
            Label266.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegSecondaryDeviceSN") + ":";
            Label4.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegCertificationReport");
            Label354.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegPrimary");
            Label818.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPrimary");
            Label408.Text =
                managerApplicationManager.LangTranslation.GetText
                ("MegPrimary");
            Label482.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPrimary");
            Label556.Text =
                managerApplicationManager.LangTranslation.GetText
                ("MegPrimary");
            Label630.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPrimary");
            Label684.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPrimary");
            Label819.Text = managerApplicationManager.LangTranslation.GetText(
                "MegSecondary");
            Label355.Text = managerApplicationManager.LangTranslation.GetText(
                "MegSecondary");
            Label409.Text =managerApplicationManager.LangTranslation.GetText
("MegSecondary");
            Label483.Text = managerApplicationManager.LangTranslation.GetText(
                "MegSecondary");
            Label557.Text =
                managerApplicationManager.LangTranslation.GetText
                ("MegSecondary");
            Label631.Text = managerApplicationManager.LangTranslation.GetText(
                "MegSecondary");
            Label685.Text = managerApplicationManager.LangTranslation.GetText(
                "MegSecondary");
            Label272.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegPairs");
            Label304.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label358.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label432.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label506.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label580.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label634.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label768.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPairs");
            Label434.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegMargin");
            Label459.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label508.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label533.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label582.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label607.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label661.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label770.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label795.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label274.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label306.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label331.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label360.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label385.Text = managerApplicationManager.LangTranslation.GetText(
                "MegMargin");
            Label275.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label307.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label332.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label361.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label386.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label435.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label460.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label509.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label534.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label583.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label608.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label637.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label662.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label771.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label796.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label850.Text = managerApplicationManager.LangTranslation.GetText(
                "MegLimit");
            Label820.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegPairData");
            lblLength.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegLength");
            Label888.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegPropagationDelay") +" (ns)";
            Label895.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegDelaySkew")+ " (ns)";
            Label902.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegResistance") + " (ohms)";
            // Builds the legend from four translated pieces in the form "*<Pass> <Or> *<Fail>
            // <note>", with the asterisks and spaces fixed in code.
            Label903.Text = "*" + managerApplicationManager.LangTranslation.GetText(
                 "MegPass") + " "
                + managerApplicationManager.LangTranslation.GetText(
                 "MegOr") + " *" +
                 managerApplicationManager.LangTranslation.GetText(
                 "MegFail") + " "
                 + managerApplicationManager.LangTranslation.GetText(
                 "MegDesignateMarginResult");
            Label297.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegWiremap");
            Label298.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegPass");
            Label270.Text = managerApplicationManager.LangTranslation.GetText(
                 "MegInsertionLoss");
            Label302.Text = managerApplicationManager.LangTranslation.GetText(
                "MegReturnLoss");
            Label907.Text = managerApplicationManager.LangTranslation.GetText(
                "MegPage");
        }

        #region Property routine

        /// <summary>
        /// Set by the ReportStart handler to the result of RetrieveTwistedPairCertificationResults.
        /// False means a query failed, or the Project or CertificationResults query returned no
        /// rows.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return _IsSuccess;
            }
            set
            {
                _IsSuccess = value;
            }
        }

        public UnitEnum UnitSelected
        {
            get
            {
                return _UnitSelected;
            }
            set
            {
                _UnitSelected = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter, so only code inside the class can change _LastErrorMessage;
        /// the same holds for LastErrorMessageSource below.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
        }

        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
        }

        #endregion

        private void rptTpTabular_PrintProgress(object sender, EventArgs e)
        {
            if (this.ParentReport.Document.Printer.PaperKind !=
                 PaperKind.Letter)
            {
            }
        }

        private void rptTpTabular_PageStart(object sender, System.EventArgs e)
        {

        }

        private void PageHeader_AfterPrint(object sender, EventArgs e)
        {

        }     

    }
}
