/*
 * Totals cable lengths and link counts from stored certification results, for one project or
 * across the whole database. Each length total comes from a query joining CertificationResults to
 * a per-technology result table and its length table. The returned length column is summed as a
 * double or float, truncated to int and added to an out parameter. Fiber rows are split by
 * secondary mode: EIA-mode results give their primary-to-primary length and ISO-mode results their
 * primary-to-secondary length. CalculateTotalLengthsAndLinksForProject counts links with direct
 * SQL, then adds the twisted-pair and fiber project totals together.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using AXTDataProcessing;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   public partial class DataControlManager
    {
       /// <summary>
       /// Sums fiber lengths for one project into three totals: all results, results marked Pass or
       /// Pass_Conditional, and results marked Fail or Fail_Low_Limit. Six queries run in a fixed
       /// order, one per total and secondary mode, all reusing one DbSelectInfo. Each adds its
       /// truncated sum only when positive, so a failed or empty query leaves its share at zero.
       /// The returned flag is the last query's result, so an earlier failure shows only as a
       /// smaller total.
       /// </summary>
       public bool CalculateFiberOpticalTotalLengthsForProject(string ProjectKey, out int TotalLengths, out int TotalPassLengths, out int TotalFailLengths)
       {
           bool bRtnCode = false;
           DbSelectInfo selectInfo;
           double dTemp = 0.0;
           // Doubling single quotes stops a quote in the key from ending the SQL string literal it
           // is wrapped in below; for example ab'c becomes ab''c. A null key is turned into an
           // empty string so Replace is not called on null.
           string safeProjectKey = (ProjectKey ?? string.Empty).Replace("'", "''");
           // Out parameters must be assigned before any return path; zero is also the starting
           // value the blocks below add to.
           TotalLengths = 0;
           TotalPassLengths = 0;
           TotalFailLengths = 0;

           //======================================
           selectInfo = new DbSelectInfo();
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           // The three tables are linked by the two column-to-column AddCriteria2 conditions that
           // follow rather than by a join clause.
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
           // The last argument of each criterion is the connector to the next one, so every
           // criterion except the final one carries "And".
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           // The key is passed already wrapped in quotes as a string literal, while the enum
           // values below are passed as bare numbers.
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           // Final criterion of this query, so it takes no connector; EIA-mode results are the
           // ones whose primary-to-primary length is summed.
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.EIA_Mode).ToString(), "=");
           // On success LoadRecord fills selectInfo.DbDataSet, and the rows are read from its
           // first table.
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   // The (double) cast unboxes the cell, so the column must hold a non-null
                   // double; a DBNull or another numeric type throws InvalidCastException, and
                   // nothing here catches it.
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToPrimaryLengthValue"];
               }
               // Summing before truncating keeps fractions: rows of 10.6 and 20.7 give 31.3,
               // stored as 31, whereas truncating each row would give 30. An empty result sums to
               // zero and skips the update.
               if (dTemp > 0) TotalLengths = TotalLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // Clear above resets the shared DbSelectInfo so this query starts from a fresh
           // definition; only the selected column and the mode differ from the first query.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           // ISO-mode results contribute their primary-to-secondary length instead of
           // primary-to-primary.
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.ISO_Mode).ToString(), "=");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToSecondaryLengthValue"];
               }

               // Adds onto the EIA sum, so TotalLengths is EIA plus ISO; for example 31 + 12 gives
               // 43.
               if (dTemp > 0) TotalLengths = TotalLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // Pass total for EIA-mode results, built like the first query with a pass/fail group
           // appended.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           // SecondaryMode now ends with "And" because the pass/fail group follows it.
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.EIA_Mode).ToString(), "=", "And");
           // The "(" and ")" arguments bracket the two PassFailEnum tests joined by Or. Without
           // them, And binding tighter than Or would let every Pass_Conditional row through
           // regardless of project or mode.
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum",((int)PassFailEnum.Pass).ToString(), "=", "Or", "(");
           // Closing criterion of the group and of the query, so its connector is empty.
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum",((int)PassFailEnum.Pass_Conditional).ToString(), "=", "",")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToPrimaryLengthValue"];
               }
               // Pass lengths are kept apart from TotalLengths; the same rows already counted
               // there are counted again here.
               if (dTemp > 0) TotalPassLengths = TotalPassLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // Pass total for ISO-mode results, summing primary-to-secondary lengths.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.ISO_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass_Conditional).ToString(), "=", "", ")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToSecondaryLengthValue"];
               }
               // TotalPassLengths becomes the EIA pass sum plus the ISO pass sum.
               if (dTemp > 0) TotalPassLengths = TotalPassLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // Fail total for EIA-mode results. Results with any PassFailEnum value other than the
           // four used here count in TotalLengths but in neither the pass nor the fail total.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.EIA_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail).ToString(), "=", "Or", "(");
           // Closes the Fail or Fail_Low_Limit group opened on the previous criterion.
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail_Low_Limit).ToString(), "=", "",")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToPrimaryLengthValue"];
               }
               // A positive fail sum is truncated and added; zero leaves TotalFailLengths
               // unchanged.
               if (dTemp > 0) TotalFailLengths = TotalFailLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // Fail total for ISO-mode results, the last of the six queries.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + safeProjectKey + "'", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.ISO_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail).ToString(), "=", "Or","(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail_Low_Limit).ToString(), "=", "",")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToSecondaryLengthValue"];
               }
               // TotalFailLengths becomes the EIA fail sum plus the ISO fail sum.
               if (dTemp > 0) TotalFailLengths = TotalFailLengths + (int)dTemp;
           }

           selectInfo.Clear();
           // Reflects only the ISO fail query; earlier queries' success or failure is not carried
           // into this value.
           return bRtnCode;
       }
       /// <summary>
       /// Counts a project's links and totals its lengths. Three scalar counts over
       /// CertificationResults run first, then the twisted-pair and fiber length methods, whose
       /// results are combined. Every output starts at zero and keeps it for any step that fails or
       /// is skipped.
       /// </summary>
       public bool CalculateTotalLengthsAndLinksForProject(string ProjectKey, out int TotalLengths, out int TotalPassLengths, out int TotalFailLengths,
                                                            out int TotalLinks, out int TotalPassLinks, out int TotalFailLinks )
       {
           bool bRtnCode = false;
           // One result object is reused for all three counts, each ExecuteSQL call overwriting
           // NumValue.
           DbSQLResult sqlResult = new DbSQLResult();
           // Counts run on the connection of the application's current data source.
           sqlResult.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
           string safeProjectKey = (ProjectKey ?? string.Empty).Replace("'", "''");
           TotalLinks = 0;
           TotalPassLinks = 0;
           TotalFailLinks = 0;
           TotalLengths = 0;
           TotalPassLengths = 0;
           TotalFailLengths = 0;

           StringBuilder sql = new StringBuilder();
           sql.Append("Select Count(*) ");
           sql.Append("From CertificationResults ");
           // The escaped key goes inside a quoted literal; the pass/fail numbers below are
           // appended unquoted.
           sql.Append("Where ProjectKey='" + safeProjectKey + "'");
           // ReadReturnNumber returns the scalar Count(*) through sqlResult.NumValue.
           bRtnCode = managerApplicationManager.ExecuteSQL(sql.ToString(), DbSQLExecuteType.ReadReturnNumber, ref sqlResult);
           // If the total count fails, nothing else runs and the method returns false with all six
           // outputs at zero.
           if (bRtnCode == true)
           {
               TotalLinks = sqlResult.NumValue;
               sql = new StringBuilder();
               sql.Append("Select Count(*) ");
               sql.Append("From CertificationResults ");
               sql.Append("Where ProjectKey='" + safeProjectKey + "'");
               // The opening parenthesis here and the closing one on the next line keep the Or
               // inside the project filter, so only this project's Pass or Pass_Conditional rows
               // are counted.
               sql.Append(" And (passfailenum = " + ((int)PassFailEnum.Pass).ToString());
               sql.Append(" or passfailenum = " + ((int)PassFailEnum.Pass_Conditional).ToString() + ")");
               bRtnCode = managerApplicationManager.ExecuteSQL(sql.ToString(), DbSQLExecuteType.ReadReturnNumber, ref sqlResult);
               // A failed pass count leaves TotalPassLinks at zero but does not stop the method;
               // bRtnCode is overwritten by the later calls.
               if (bRtnCode == true)
               {
                   TotalPassLinks = sqlResult.NumValue;
               }
               sql = new StringBuilder();
               sql.Append("Select Count(*) ");
               sql.Append("From CertificationResults ");
               sql.Append("Where ProjectKey='" + safeProjectKey + "'");
               sql.Append(" And (passfailenum = " + ((int)PassFailEnum.Fail).ToString());
               // Rows with a PassFailEnum value outside these four are counted only in TotalLinks,
               // so pass plus fail links can be less than the total.
               sql.Append(" or passfailenum = " + ((int)PassFailEnum.Fail_Low_Limit).ToString() + ")");
               bRtnCode = managerApplicationManager.ExecuteSQL(sql.ToString(), DbSQLExecuteType.ReadReturnNumber,ref sqlResult);
               // As with the pass count, failure here only leaves TotalFailLinks at zero.
               if (bRtnCode == true)
               {
                   TotalFailLinks = sqlResult.NumValue;

               }
               int iTotalLengths;
               int iTotalPassLengths;
               int iTotalFailLengths;
               // The raw ProjectKey is passed on; CalculateFiberOpticalTotalLengthsForProject
               // escapes it again itself.
               bRtnCode = CalculateTwistedPairTotalLengthsForProject(ProjectKey, out iTotalLengths, out iTotalPassLengths, out iTotalFailLengths);
               if (bRtnCode == true)
               {
                   // Twisted-pair totals are copied only on success and form the base that fiber
                   // totals are added to.
                   TotalLengths = iTotalLengths;
                   TotalPassLengths = iTotalPassLengths;
                   TotalFailLengths = iTotalFailLengths;
                   // Runs only after a successful twisted-pair call. If it fails, the twisted-pair
                   // totals remain in the outputs while the method returns false.
                   bRtnCode = CalculateFiberOpticalTotalLengthsForProject(ProjectKey, out iTotalLengths, out iTotalPassLengths, out iTotalFailLengths);
                   if (bRtnCode == true)
                   {
                       // For example twisted-pair totals 300/250/50 plus fiber totals 43/40/3 give
                       // 343/290/53 for all, pass and fail.
                       TotalLengths = TotalLengths + iTotalLengths;
                       TotalPassLengths = TotalPassLengths + iTotalPassLengths;
                       TotalFailLengths = TotalFailLengths + iTotalFailLengths; 
                   }
               }
           }

           // Result of the last step that ran: the first count, the twisted-pair call, or the
           // fiber call.
           return bRtnCode;
       }
       /// <summary>
       /// Sums twisted-pair Pair12LengthInMeters over the whole database, with no project filter,
       /// into a pass total and a fail total; no overall total is produced.
       /// </summary>
       public bool CalculateTwistedPairTotalLengthsForDatabase(out int TotalPassLengths, out int TotalFailLengths)
       {
           bool bRtnCode = false;
           DbSelectInfo selectInfo = new DbSelectInfo();
           // The sums are accumulated in float rather than double.
           float fTemp;

           TotalPassLengths = 0;
           TotalFailLengths = 0;

           //======================================
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult" });
           // Only the Pair12 length column is summed for each result.
           selectInfo.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");
           // With no project criterion, the pass/fail group is the only filter after the two join
           // conditions.
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass_Conditional).ToString(), "=", "", ")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               fTemp = 0.0f;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   // The cell is first unboxed as double, which it must hold, and then narrowed to
                   // float; unboxing a boxed double straight to float would throw.
                   fTemp = fTemp + (float)(double)selectInfo.DbDataSet.Tables[0].Rows[i]["Pair12LengthInMeters"];
               }
               // Assigned rather than added because this query is the only source for the pass
               // total.
               if (fTemp > 0) TotalPassLengths = (int)fTemp;
           }

           //======================================

           selectInfo.Clear();
           // The shared DbSelectInfo was reset by Clear above and is rebuilt here for the fail
           // group.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "TwistedPairCertificationResult", "TwistedPairLengthResult" });
           selectInfo.AddSelectColumn("TwistedPairLengthResult", "Pair12LengthInMeters");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "TwistedPairLengthResult", "TwistedPairCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail_Low_Limit).ToString(), "=", "", ")");
           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               fTemp = 0.0f;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   fTemp = fTemp + (float)(double)selectInfo.DbDataSet.Tables[0].Rows[i]["Pair12LengthInMeters"];
               }
               // A zero or negative sum leaves TotalFailLengths at zero.
               if (fTemp > 0) TotalFailLengths = (int)fTemp;
           }

           selectInfo.Clear();
           // Reflects only the fail query; a failed pass query shows only as a zero pass total.
           return bRtnCode;
       }
       /// <summary>
       /// Database-wide fiber pass and fail totals. It runs the same four pass/fail queries as the
       /// project method but without the ProjectKey criterion: EIA-mode rows sum primary-to-primary
       /// lengths and ISO-mode rows primary-to-secondary lengths.
       /// </summary>
       public bool CalculateFiberOpticalTotalLengthsForDatabase(out int TotalPassLengths, out int TotalFailLengths)
       {
           bool bRtnCode = false;
           DbSelectInfo selectInfo;
           double dTemp = 0.0;

           TotalPassLengths = 0;
           TotalFailLengths = 0;

           //======================================
           selectInfo = new DbSelectInfo();
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           // SecondaryMode ends with "And" because the bracketed pass/fail group follows.
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode",  ((int)FiberOpticalSecondaryModeEnum.EIA_Mode).ToString() , "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass).ToString(), "=", "Or","(");
           // Closes the Pass or Pass_Conditional group and ends the query, so its connector is
           // empty.
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass_Conditional).ToString(), "=","",")");

           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToPrimaryLengthValue"];
               }
               // First part of the pass total: the truncated EIA pass sum, added only when
               // positive.
               if (dTemp > 0) TotalPassLengths = TotalPassLengths +  (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // ISO pass query, built on the DbSelectInfo that Clear just reset.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.ISO_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Pass_Conditional).ToString(), "=", "",")");

           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToSecondaryLengthValue"];
               }
               // TotalPassLengths becomes the EIA pass sum plus the ISO pass sum.
               if (dTemp > 0) TotalPassLengths = TotalPassLengths + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // EIA fail query, grouping Fail and Fail_Low_Limit in parentheses.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToPrimaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.EIA_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail_Low_Limit).ToString(), "=", "", ")");

           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToPrimaryLengthValue"];
               }
               // A positive EIA fail sum is truncated and added; an empty result adds nothing.
               if (dTemp > 0) TotalFailLengths =TotalFailLengths  + (int)dTemp;
           }

           //======================================
           selectInfo.Clear();
           // ISO fail query, the last of the four.
           selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.SelectDistinct);
           selectInfo.AddFromTables(new Object[] { "CertificationResults", "FiberOpticalCertificationResult", "FiberOpticalLengthResult" });
           selectInfo.AddSelectColumn("FiberOpticalLengthResult", "PrimaryToSecondaryLengthValue");
           selectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=", "And");
           selectInfo.AddCriteria2("FiberOpticalCertificationResult", "FiberOpticalCertificationResultKey", "FiberOpticalLengthResult", "FiberOpticalCertificationResultKey", "=", "And");
           selectInfo.AddCriteria("FiberOpticalCertificationResult", "SecondaryMode", ((int)FiberOpticalSecondaryModeEnum.ISO_Mode).ToString(), "=", "And");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail).ToString(), "=", "Or", "(");
           selectInfo.AddCriteria("CertificationResults", "PassFailEnum", ((int)PassFailEnum.Fail_Low_Limit).ToString(), "=", "",")");

           bRtnCode = managerApplicationManager.LoadRecord(ref selectInfo);
           if (bRtnCode == true)
           {
               dTemp = 0.0;
               for (int i = 0; i < selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
               {
                   dTemp = dTemp + (double)selectInfo.DbDataSet.Tables[0].Rows[i]["PrimaryToSecondaryLengthValue"];
               }
               // TotalFailLengths becomes the EIA fail sum plus the ISO fail sum.
               if (dTemp > 0) TotalFailLengths = TotalFailLengths + (int)dTemp;
           }

           selectInfo.Clear();
           // Reflects only the ISO fail query's outcome.
           return bRtnCode;
       }
    }
}
