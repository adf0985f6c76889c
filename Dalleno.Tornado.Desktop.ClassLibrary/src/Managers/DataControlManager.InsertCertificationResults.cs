/*
 * Writes certification test results and test configurations into the database as rows, and deletes
 * stored results inside one transaction. The insert methods fill a DbInsertInfo with column/value
 * pairs, hand it to managerApplicationManager.InsertRecord, and then clear it. Text values are
 * quoted, and their single quotes are doubled through EscapeSqlText. Timestamps go through
 * ComposeDateTimeString and are wrapped in ODBC {ts'...'} literals. DeleteResults wraps
 * RecursiveDeleteResults in a begin, then a commit or rollback, then an end of the transaction,
 * and a false return marks a failed step.
 */
using System;
using System.Collections;
using System.IO;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for DataControlManager.
	/// </summary>
	public partial class DataControlManager
	{
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example,
        /// it's becomes it''s. Null comes back as null, and the callers put it between quotes by
        /// concatenation, where C# treats null as empty, so a null field is written as the empty
        /// literal ''.
        /// </summary>
        private static string EscapeSqlText(string Value)
        {
            if (Value == null)
                return Value;
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Deletes the rows of TableName whose ColumnName equals ResultKeyKey, passed as an
        /// escaped, quoted literal. On failure the manager's LastErrorMessage is copied into this
        /// class's _LastErrorMessage so other members of the partial class can read it. The
        /// DbDeleteInfo is cleared on both outcomes before the result is returned.
        /// </summary>
        private bool DeleteResult(string ResultKeyKey, string TableName, string ColumnName)
        {
            bool bResult = false;
            DbDeleteInfo DbDeleteInfo = new DbDeleteInfo();
            DbDeleteInfo.AddCriteria(TableName, ColumnName, "'" + EscapeSqlText(ResultKeyKey) + "'", "=", "Or");
            DbDeleteInfo.DeleteTable = TableName;
            bResult = managerApplicationManager.DeleteRecord(ref DbDeleteInfo);
            if (!bResult)
                this._LastErrorMessage = this.managerApplicationManager.LastErrorMessage;
            DbDeleteInfo.Clear();
            return bResult;

        }
        /// <summary>
        /// Deletes the stored results under one end-point tree item as a single ReadCommitted
        /// transaction on the current data source's connection, so either every row removed by
        /// RecursiveDeleteResults goes or none does. Returns false when the transaction can't be
        /// started or the delete fails.
        /// </summary>
        public bool DeleteResults(string EndPointTreeItemKey)
        {
            bool bResult;

            DbTransactionInfoEx DbTransactionInfo = new DbTransactionInfoEx();

            DbTransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
            DbTransactionInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            bResult = managerApplicationManager.BeginTransaction(ref DbTransactionInfo);
            // If the first begin fails, the transaction is ended and begun once more. A second
            // failure shows the manager's error in a message box and returns before anything is
            // deleted.
            if (!bResult)
            {
                managerApplicationManager.EndTransaction(ref DbTransactionInfo);
                bResult = managerApplicationManager.BeginTransaction(ref DbTransactionInfo);
                if (!bResult)
                {
                    System.Windows.Forms.MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                    return false;
                }
            }
            //Delete Certification Result
            bResult = RecursiveDeleteResults(EndPointTreeItemKey);
            // A failed delete rolls back everything done so far and then ends the transaction; the
            // success path commits before ending, so both paths close the transaction.
            if (!bResult)
            {
                managerApplicationManager.Rollback(ref DbTransactionInfo);
                managerApplicationManager.EndTransaction(ref DbTransactionInfo);

                return false;
            }
            managerApplicationManager.Commit(ref DbTransactionInfo);
            managerApplicationManager.EndTransaction(ref DbTransactionInfo);
            return bResult;
        }

        public bool InsertAllCableData(ref System.IO.MemoryStream Stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project TheProject,
            ref System.Collections.ArrayList CableList)
        {
            bool bResult = false;
                 DbInsertInfo CableInfo = new DbInsertInfo();

            for (int iCount = 0; iCount < CableList.Count; iCount++)
            {
                Cable theCable = (Cable)CableList[iCount];
            }
            
            return bResult;
           
        }


        /// <summary>
        /// Inserts one TestConfiguration row for each entry of TestConfigurationList, then one
        /// TwistedPairAutoTest row for each entry of TPAutoTestList, reusing a single DbInsertInfo.
        /// List entries are cast, so an element of another type throws InvalidCastException. A
        /// failed insert doesn't stop either loop, and the returned value is the outcome of the
        /// last insert attempted, or false when both lists are empty. Example: three configurations
        /// that all insert, followed by an empty auto-test list, return true.
        /// </summary>
        public bool InsertAllTestConfigurationData(ref System.IO.MemoryStream Stream, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project TheProject,
            ref System.Collections.ArrayList TestConfigurationList, ref System.Collections.ArrayList TPAutoTestList)
        {
            bool bResult = false;
            DbInsertInfo TestConfigInfo;
            {
                TestConfigInfo = new DbInsertInfo();

                for (int iCount = 0; iCount < TestConfigurationList.Count; iCount++)
                {
                    // The table name is set again on each pass because the info is cleared at the
                    // end of the previous pass.
                    TestConfigInfo.InsertTable = "TestConfiguration";          //[TestConfiguration]  
                    TestConfiguration theTestConfiguration = (TestConfiguration)TestConfigurationList[iCount];
                    // Keys are written in their short string form inside quotes without escaping,
                    // while the enum fields go in unquoted as their ToString() text.
                    TestConfigInfo.AddColumnValue("TestConfigurationKey", "'" + theTestConfiguration.TestConfigurationKey.OidToShortString() + "'");
                    TestConfigInfo.AddColumnValue("CableMediaTypeEnum", theTestConfiguration.CableMediaTypeEnum.ToString());
                    // Comment and Name are user text, so they are escaped; a quote inside them
                    // then can't end the literal.
                    TestConfigInfo.AddColumnValue("Comment", "'" + EscapeSqlText(theTestConfiguration.Comment) + "'");
                    string ssDate = theTestConfiguration.LastModified.Month.ToString() + "/" +theTestConfiguration.LastModified.Day.ToString() + "/" + theTestConfiguration.LastModified.Year.ToString();
                    // ssDate is built field by field in month/day/year order. The stored text
                    // therefore does not depend on the machine's regional settings.
                    TestConfigInfo.AddColumnValue("LastModified", "'" + ssDate + "'");
                    TestConfigInfo.AddColumnValue("Name", "'" + EscapeSqlText(theTestConfiguration.Name) + "'");
                    TestConfigInfo.AddColumnValue("OriginTypeEnum", theTestConfiguration.OriginTypeEnum.ToString());

                    bResult = managerApplicationManager.InsertRecord(ref TestConfigInfo);
                    // Every TestConfiguration insert is logged with its success flag, error
                    // message and SQL text, whether it succeeded or not.
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                        "InsertAllTestConfigurationData",
                        "After InsertRecord is called in the loop of TestConfiguration data insertion.",
                        "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                        "IsSuccess", bResult.ToString(),
                        "SQL", managerApplicationManager.LastUsedSQL);

                    TestConfigInfo.Clear();
                }

            }
            // Uses the same DbInsertInfo that the configuration loop cleared. The configuration
            // rows above are written first, so an auto-test row that refers to a configuration
            // from the same call follows that configuration's row.
            for (int iCount = 0; iCount < TPAutoTestList.Count; iCount++)
            {
                TestConfigInfo.InsertTable = "TwistedPairAutoTest";          //[TwistedPairAutoTest]  
                TwistedPairAutotest theTPAutotest = (TwistedPairAutotest)TPAutoTestList[iCount];
                TestConfigInfo.AddColumnValue("TwistedPairAutotestKey", "'" + theTPAutotest.TwistedPairAutotestKey.OidToShortString() + "'");
                TestConfigInfo.AddColumnValue("TestConfigurationKey", "'" + theTPAutotest.TestConfigurationKey.OidToShortString() + "'");
                TestConfigInfo.AddColumnValue("GoverningBodyEnum", theTPAutotest.GoverningBodyEnum.ToString());
                TestConfigInfo.AddColumnValue("StandardEnum", theTPAutotest.StandardEnum.ToString());
                TestConfigInfo.AddColumnValue("PhysicalLinkEnum", theTPAutotest.PhysicalLinkEnum.ToString());
                TestConfigInfo.AddColumnValue("RevisionNumber", theTPAutotest.RevisionNumber.ToString());
                int iTemp;
                // The Obsolete flag is stored as 1 or 0.
                if (theTPAutotest.Obsolete==true)
                    iTemp = 1;
                else
                    iTemp = 0;
                TestConfigInfo.AddColumnValue("Obsolete", iTemp.ToString());

                bResult = managerApplicationManager.InsertRecord(ref TestConfigInfo);
                // Only failed auto-test inserts are logged, unlike the configuration loop above.
                if (bResult==false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                        "InsertAllTestConfigurationData",
                        "After InsertRecord is called in the loop of TwistedPairAutoTest data insertion.",
                        "IsSuccess", bResult.ToString(),
                        "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);

                }

                TestConfigInfo.Clear();
            }
            TestConfigInfo.Clear();
            return bResult;
        }
        /// <summary>
        /// Builds and inserts one CertificationResults row from Results, linked to the end-point
        /// tree item by EndPointTreeItemKey. It may also change Results: a blank
        /// SecondarySerialNumber is replaced by a new short OID string, which the caller then sees.
        /// SecondarySerialNumber must not be null, because Trim is called on it. Returns
        /// InsertRecord's outcome and logs the SQL and error when that is false.
        /// </summary>
        public bool InsertCertificationResultData(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.CertificationResult Results, string EndPointTreeItemKey)
        {
            DbInsertInfo CertificationInfo = new DbInsertInfo();


            CertificationInfo.InsertTable = "CertificationResults";   //[CertificationResults] 

            CertificationInfo.AddColumnValue("CertificationResultKey", "'" + Results.CertificationResultKey.OidToShortString() + "'", ColumnType.Text);

            // LastModified and TestPerformed are written as ODBC timestamp escapes of the form
            // {ts'yyyy-mm-dd hh:mm:ss'}, built by ComposeDateTimeString; they are passed by ref
            // but only read.
            string sTimeStamp = this.ComposeDateTimeString(ref Results.LastModified);

            CertificationInfo.AddColumnValue("LastModified", "{ts'"+ sTimeStamp +"'}", ColumnType.String);
            CertificationInfo.AddColumnValue("ProjectKey", "'" + Results.ProjectKey.OidToShortString() + "'", ColumnType.Text);
            CertificationInfo.AddColumnValue("TestConfigurationKey", "'" + Results.TestConfigurationKey.OidToShortString() + "'", ColumnType.Text);
            CertificationInfo.AddColumnValue("CableKey", "'" + Results.CableKey.OidToShortString() + "'", ColumnType.Text);
            // EndPointTreeItemKey is a plain string, so unlike the OID keys it goes through
            // EscapeSqlText.
            CertificationInfo.AddColumnValue("EndPointTreeItemKey", "'" + EscapeSqlText(EndPointTreeItemKey) + "'", ColumnType.Text);
            
            sTimeStamp = this.ComposeDateTimeString(ref Results.TestPerformed);
            CertificationInfo.AddColumnValue("TestPerformed", "{ts'" + sTimeStamp + "'}", ColumnType.DateClass);
            
            // Free-text fields from the test record are escaped and quoted, so quotes in operator
            // names or circuit ids stay inside their literals.
            CertificationInfo.AddColumnValue("CircuitId", "'" + EscapeSqlText(Results.CircuitId) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("OperatorName", "'" + EscapeSqlText(Results.OperatorName) + "'", ColumnType.String);
            //add enum
            CertificationInfo.AddColumnValue("CableMediaTypeEnum", Results.CableMediaTypeEnum.ToString(), ColumnType.Number);
            CertificationInfo.AddColumnValue("WorstCaseMargin", Results.WorstCaseMargin.ToString(), ColumnType.Number);
            CertificationInfo.AddColumnValue("EquipmentKey", "'" + Results.EquipmentKey.OidToShortString() + "'", ColumnType.Text);
            CertificationInfo.AddColumnValue("PassFailEnum", Results.PassFailEnum.ToString(), ColumnType.Number);
            CertificationInfo.AddColumnValue("SocketTypeEnum", Results.SocketType.ToString(), ColumnType.Number);
            
            CertificationInfo.AddColumnValue("TestLimit", "'" + EscapeSqlText(Results.TestLimit) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("CableType", "'" + EscapeSqlText(Results.CableType) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("ModelNumber", "'" + EscapeSqlText(Results.ModelNumber) + "'", ColumnType.String);
            
            CertificationInfo.AddColumnValue("PrimarySerialNumber", "'" + EscapeSqlText(Results.PrimarySerialNumber) + "'", ColumnType.Text);
            //We need a secondary SN. Jumper test doesn't have a secondary SN. TTR displayed a screen to key in SecondarySN. RLCM doesn't have a screen to key in SecondarySN.
            if (Results.SecondarySerialNumber.Trim() == "")
                Results.SecondarySerialNumber = Dalleno.Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();
            CertificationInfo.AddColumnValue("SecondarySerialNumber", "'" + EscapeSqlText(Results.SecondarySerialNumber) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("PrimaryAdapter", "'" + EscapeSqlText(Results.PrimaryAdapter) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("SecondaryAdapter", "'" + EscapeSqlText(Results.SecondaryAdapter) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("PrimaryDeviceSerialNumber", "'" + EscapeSqlText(Results.PrimaryDeviceSerialNumber) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("SecondaryDeviceSerialNumber", "'" + EscapeSqlText(Results.SecondaryDeviceSerialNumber) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("PrimaryAdapterSerialNumber", "'" + EscapeSqlText(Results.PrimaryAdapterSerialNumber) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("SecondaryAdapterSerialNumber", "'" + EscapeSqlText(Results.SecondaryAdapterSerialNumber) + "'", ColumnType.String);

            CertificationInfo.AddColumnValue("SoftwareVersion", "'" + EscapeSqlText(Results.SoftwareVersion) + "'", ColumnType.String);
            CertificationInfo.AddColumnValue("OverallMargin", Results.OverallMargin.ToString(), ColumnType.Currency);
            CertificationInfo.AddColumnValue("GraphicDataSaved", Results.GraphicDataSaved.ToString(), ColumnType.Bit); 
            // AXTResult and NumOfFreqPoints are written as fixed values for every row rather than
            // taken from Results.
            CertificationInfo.AddColumnValue("AXTResult", "-1", ColumnType.Number);
            CertificationInfo.AddColumnValue("NumOfFreqPoints", "0", ColumnType.Number);
            bool bResult = managerApplicationManager.InsertRecord(ref CertificationInfo);
            if (bResult == false)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                    "InsertCertificationResultData",
                    "Check SQL after InsertRecord() is called.",
                    "IsSuccess", bResult.ToString(),
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            }

            CertificationInfo.Clear();
            return bResult;
        }
        /// <summary>
        /// Formats a DateTime as year-month-day hour:minute:second with one space between the date
        /// and the time. Month, day, hour, minute and second are padded to two digits, and the year
        /// is left unpadded. Hours come from DateTime.Hour, so they run from 0 to 23, and fractions
        /// of a second are dropped. Example: month 3, day 7, hour 9, minute 5, second 0 give the
        /// year followed by -03-07 09:05:00.
        /// </summary>
        public string ComposeDateTimeString(ref System.DateTime TestPerformed)
        {
            string sTimeStamp = TestPerformed.Year.ToString() + "-";
            
            // A part below 10 gets a leading zero, so 3 becomes 03, while 10 and above is appended
            // as it is; the same rule repeats for each part below.
            if (TestPerformed.Month <10)
                sTimeStamp = sTimeStamp + "0" + TestPerformed.Month.ToString() + "-";
            else
                sTimeStamp = sTimeStamp + TestPerformed.Month.ToString() + "-";

            if (TestPerformed.Day < 10)
                sTimeStamp = sTimeStamp + "0" + TestPerformed.Day.ToString() + " ";
            else
                sTimeStamp = sTimeStamp + TestPerformed.Day.ToString() + " ";

            if (TestPerformed.Hour < 10)
                sTimeStamp = sTimeStamp + "0" + TestPerformed.Hour.ToString() + ":";
            else
                sTimeStamp = sTimeStamp + TestPerformed.Hour.ToString() + ":";

            if (TestPerformed.Minute < 10)
                sTimeStamp = sTimeStamp + "0" + TestPerformed.Minute.ToString() + ":";
            else
                sTimeStamp = sTimeStamp + TestPerformed.Minute.ToString() + ":";

            if (TestPerformed.Second < 10)
                sTimeStamp = sTimeStamp + "0" + TestPerformed.Second.ToString();
            else
                sTimeStamp = sTimeStamp + TestPerformed.Second.ToString();
            
            return sTimeStamp;

        }

       

        /// <summary>
        /// Inserts one TwistedPairCertificationResult row that links a certification result to its
        /// per-measurement result rows through optional keys. Any exception while building or
        /// inserting is caught and its message stored in the manager's LastErrorMessage. The method
        /// then returns false unless InsertRecord had already returned true. The DbInsertInfo is
        /// cleared on every path.
        /// </summary>
        public bool InsertTwistedPairCertificationResultData(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairCertificationResult Result)
        {
            DbInsertInfo CertificationInfo;
            bool bResult = false;
            CertificationInfo = new DbInsertInfo();

            try
            {
                CertificationInfo.InsertTable = "TwistedPairCertificationResult";

                CertificationInfo.AddColumnValue("TwistedPairCertificationResultKey", "'" + Result.TwistedPairCertificationResultKey.OidToShortString() + "'", ColumnType.Text);
                CertificationInfo.AddColumnValue("CertificationResultKey", "'" + Result.CertificationResultKey.OidToShortString() + "'", ColumnType.String);
                // Each measurement key is optional: a null key is written as an unquoted SQL NULL,
                // and any other key as its quoted short string. The same pattern repeats for every
                // result key below.
                if (Result.TwistedPairNoiseResultKey == null) 
                    CertificationInfo.AddColumnValue("TwistedPairNoiseResultKey", "NULL", ColumnType.Text);              
                else
                    CertificationInfo.AddColumnValue("TwistedPairNoiseResultKey", "'" + Result.TwistedPairNoiseResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairWiremapResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairWiremapResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairWiremapResultKey", "'" + Result.TwistedPairWiremapResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairLengthResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairLengthResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairLengthResultKey", "'" + Result.TwistedPairLengthResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairACRResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairACRResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairACRResultKey", "'" + Result.TwistedPairACRResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairELFEXTResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairELFEXTResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairELFEXTResultKey", "'" + Result.TwistedPairELFEXTResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairNEXTResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairNEXTResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairNEXTResultKey", "'" + Result.TwistedPairNEXTResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairPropagationDelayResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairPropagationDelayResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairPropagationDelayResultKey", "'" + Result.TwistedPairPropagationDelayResultKey.OidToShortString() + "'", ColumnType.Text);
                
                if (Result.TwistedPairPSACRResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairPSACRResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairPSACRResultKey", "'" + Result.TwistedPairPSACRResultKey.OidToShortString() + "'", ColumnType.Text);

                if (Result.TwistedPairPSELFEXTResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairPSELFEXTResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairPSELFEXTResultKey", "'" + Result.TwistedPairPSELFEXTResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairPSNEXTResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairPSNEXTResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairPSNEXTResultKey", "'" + Result.TwistedPairPSNEXTResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairDelaySkewResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairDelaySkewResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairDelaySkewResultKey", "'" + Result.TwistedPairDelaySkewResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairDelayResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairDelayResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairDelayResultKey", "'" + Result.TwistedPairDelayResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairResistenceResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairResistenceResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairResistenceResultKey", "'" + Result.TwistedPairResistenceResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairInsertionLossResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairInsertionLossResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairInsertionLossResultKey", "'" + Result.TwistedPairInsertionLossResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairImpedanceResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairImpedanceResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairImpedanceResultKey", "'" + Result.TwistedPairImpedanceResultKey.OidToShortString() + "'", ColumnType.Text);
                if (Result.TwistedPairReturnLossResultKey == null)
                    CertificationInfo.AddColumnValue("TwistedPairReturnLossResultKey", "NULL", ColumnType.Text);
                else
                    CertificationInfo.AddColumnValue("TwistedPairReturnLossResultKey", "'" + Result.TwistedPairReturnLossResultKey.OidToShortString() + "'", ColumnType.Text);

                // IsShielded, NVP and HorizontalBackboneEnum go in as their ToString() text
                // without quotes; the eleven comment fields are escaped and quoted.
                CertificationInfo.AddColumnValue("IsShielded", Result.IsShielded.ToString(), ColumnType.Bit);
                CertificationInfo.AddColumnValue("NVP", Result.NVP.ToString(), ColumnType.Number);
                CertificationInfo.AddColumnValue("HorizontalBackboneEnum", Result.HorizontalBackboneEnum.ToString(), ColumnType.Number);
                CertificationInfo.AddColumnValue("Comment1", "'"+EscapeSqlText(Result.Comment1)+"'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment2", "'"+EscapeSqlText(Result.Comment2)+"'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment3", "'" + EscapeSqlText(Result.Comment3) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment4", "'" + EscapeSqlText(Result.Comment4) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment5", "'" + EscapeSqlText(Result.Comment5) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment6", "'" + EscapeSqlText(Result.Comment6) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment7", "'" + EscapeSqlText(Result.Comment7) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment8", "'" + EscapeSqlText(Result.Comment8) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment9", "'" + EscapeSqlText(Result.Comment9) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment10", "'" + EscapeSqlText(Result.Comment10) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("Comment11", "'" + EscapeSqlText(Result.Comment11) + "'", ColumnType.String);
                int iTemp;
                // FullSweepDataExists is stored as 1 or 0.
                if (Result.FullSweepDataExists == true)
                    iTemp = 1;
                else
                    iTemp = 0;
                CertificationInfo.AddColumnValue("FullSweepDataExists", iTemp.ToString(), ColumnType.Number);
                bResult = managerApplicationManager.InsertRecord(ref CertificationInfo);
                // A failed insert is logged with its SQL and error; an exception skips this block
                // and goes to the catch.
                if (bResult == false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs",
                        "InsertTwistedPairCertificationResultData",
                        "Check SQL after InsertRecord() is called.",
                        "IsSuccess", bResult.ToString(),
                        "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                        "LastUsedSQL", managerApplicationManager.LastUsedSQL);
                }
            }
            catch (System.Exception e)
            {
                string exstr = e.Message;
                // The exception message goes into the manager's LastErrorMessage, the same
                // property the failure log above reads, so callers find both kinds of failure in
                // one place.
                managerApplicationManager.LastErrorMessage = e.Message;
            }
            CertificationInfo.Clear();
            return bResult;
        }
        /// <summary>
        /// Inserts one FiberOpticalCertificationResult row tied to its parent by
        /// CertificationResultKey. SecondaryMode, the adapter and splice counts and the two
        /// wavelength RefIndex values are handed to AddColumnValue as they are, not as quoted text.
        /// An exception is caught, its message is put in the manager's LastErrorMessage, and false
        /// is returned. No monitor output is written here when the insert fails.
        /// </summary>
        public bool InsertFiberOpticalCertificationResultData(ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.FiberOpticalCertificationResult Result)
        {
            DbInsertInfo CertificationInfo;
            bool bResult = false;
            CertificationInfo = new DbInsertInfo();

            try
            {
                CertificationInfo.InsertTable = "FiberOpticalCertificationResult";
                CertificationInfo.AddColumnValue("FiberOpticalCertificationResultKey", "'" + Result.FiberOpticalCertificationResultKey.OidToShortString() + "'", ColumnType.Text);
                CertificationInfo.AddColumnValue("CertificationResultKey", "'" + Result.CertificationResultKey.OidToShortString() + "'", ColumnType.Text);
                CertificationInfo.AddColumnValue("SecondaryMode", Result.SecondaryMode, ColumnType.Number);
                int iTemp;
                // Only the exact, case-sensitive string "Yes" counts as bidirectional and gives 1;
                // "yes", null or anything else gives 0.
                if (Result.IsBiDirection == "Yes")
                    iTemp = 1;
                else
                    iTemp = 0;
                CertificationInfo.AddColumnValue("IsBiDirection", iTemp, ColumnType.Bit);
                CertificationInfo.AddColumnValue("NumberOfAdapters", Result.NumberOfAdapters, ColumnType.Number);
                CertificationInfo.AddColumnValue("NumberOfSplices", Result.NumberOfSplices, ColumnType.Number);
                CertificationInfo.AddColumnValue("ConnectorType", "'" + EscapeSqlText(Result.ConnectorType) + "'", ColumnType.String);
                
                CertificationInfo.AddColumnValue("TestMethod", "'" + EscapeSqlText(Result.TestMethod) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("RefIndexSelection", "'" + EscapeSqlText(Result.RefIndexSelection) + "'", ColumnType.String);
                CertificationInfo.AddColumnValue("WaveLength1RefIndex", Result.WaveLength1RefIndex, ColumnType.Currency);
                CertificationInfo.AddColumnValue("WaveLength2RefIndex", Result.WaveLength2RefIndex, ColumnType.Currency);

                bResult = managerApplicationManager.InsertRecord(ref CertificationInfo);
                CertificationInfo.Clear();

            }
            catch (System.Exception e)
            {
                string exstr = e.Message;
                managerApplicationManager.LastErrorMessage = e.Message;
            }
            // Clearing here also covers the path where an exception skipped the clear inside the
            // try block.
            CertificationInfo.Clear();
            return bResult;
        }
	}
}
