/*
 * Runs the ActiveReports cover page, the summary, the four fiber reports and the twisted-pair
 * tabular report over rows seeded in a template copy, and checks the text items on the rendered
 * pages. The reports take an IApplicationManager that is ProjectApp's transparent proxy. Property
 * gets and sets on it go to a hashtable, one frequency conversion is answered directly, and every
 * other call is forwarded by name and parameter types to the TpDbManager singleton. The reports
 * therefore read the database that OpenProject opens, which must happen first in each test.
 * AddFiberResults and direct SQL then add rows, and each test fills the result lists that the
 * report walks.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Reports;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The cover page and the summary report run on a copy of the template database holding one
    /// project with two twisted-pair results.
    /// </summary>
    [Collection("TemplateDatabase")]
    public class ReportsTests
    {
        /// <summary>
        /// An application manager for one open project: the managers the reports ask for, a page
        /// counter, and data calls handed to the data layer.
        /// </summary>
        private class ProjectApp : RealProxy
        {
            /// <summary>
            /// This is the same singleton whose log handler OpenProject replaces and whose database
            /// it opens, so forwarded calls see that database.
            /// </summary>
            private readonly TpDbManager _Db = TpDbManager.GetInstance();
            /// <summary>
            /// Values are keyed by property name without the get_ or set_ prefix; a name never
            /// stored reads as null from the Hashtable.
            /// </summary>
            private readonly Hashtable _Values = new Hashtable();
            /// <summary>
            /// The proxy stands in for the whole IApplicationManager interface, and each call on
            /// App arrives as a message in Invoke.
            /// </summary>
            public ProjectApp(DbProjectInfo project) : base(typeof(IApplicationManager))
            {
                // Keys must match the interface's property names exactly, because Invoke takes the
                // key straight from the accessor name.
                _Values["ProjectInfo"] = project;
                _Values["LangTranslation"] = new LanguageTranslation(LanguageTranslation.LCMD);
                _Values["UnitSelected"] = UnitEnum.Feet;
                // Reports write their page total back through set_PageCount, which the cover page
                // and tabular tests then read as 1.
                _Values["PageCount"] = 0;
                // The managers get the proxy itself, so their calls back to the application
                // manager also pass through Invoke.
                _Values["DataControlMgr"] = new DataControlManager(App);
                _Values["TDRTraceMgr"] = new TDRTraceManager(App);
                // A monitor that is switched off: the reports only log to it.
                _Values["MonitorMgr"] = FormatterServices.GetUninitializedObject(typeof(MonitorManager));
                // Getters return these same ArrayList instances, so a test's Add on app.SomeList
                // changes the list the report later reads.
                foreach (string list in new[] { "TwistedPairResultInfoList", "FiberOpticalLookbackBiDirectionResultInfoList",
                    "FiberOpticalLookbackNonBiDirectionResultInfoList", "FiberOpticalSecondaryBiDirectionResultInfoList",
                    "FiberOpticalSecondaryNonBiDirectionResultInfoList" })
                    _Values[list] = new ArrayList();
            }
            public IApplicationManager App { get { return (IApplicationManager)GetTransparentProxy(); } }
            /// <summary>
            /// Calls are sorted by name: set_ stores, get_ reads, one conversion is answered
            /// directly, and everything else must exist on TpDbManager.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo method = (MethodInfo)call.MethodBase;
                object[] args = call.Args;
                object result = null;
                if (method.Name.StartsWith("set_"))
                    _Values[method.Name.Substring(4)] = args[0];
                else if (method.Name.StartsWith("get_"))
                    result = _Values[method.Name.Substring(4)];
                else if (method.Name == "ConvertFrequencyIndexToMHzFrequency")
                    result = args[0].ToString();
                else
                {
                    // The lookup uses the interface method's exact parameter types, which picks
                    // the matching overload. A method TpDbManager lacks fails the test with its
                    // name.
                    MethodInfo target = typeof(TpDbManager).GetMethod(method.Name, Array.ConvertAll(method.GetParameters(), p => p.ParameterType));
                    Assert.True(target != null, "The test's manager does not answer " + method.Name);
                    result = target.Invoke(_Db, args);
                }
                // A value-type result still null, such as an int or bool property never stored, is
                // replaced by its default, so it reads as 0 or false.
                if (result == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                    result = Activator.CreateInstance(method.ReturnType);
                // Args are returned as out-arguments, so ref and out parameters come back as the
                // target left them.
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Opens a copy of the template database and stores project P1 ("Building 7") with the
        /// results A-01 (pass, 42.5 ft) and B-02 (fail, 97 ft).
        /// </summary>
        private static IApplicationManager OpenProject()
        {
            // The log handler is replaced with one that only returns true, so the data layer's
            // logging does nothing.
            TpDbManager.GetInstance().OnLogFileEvent = delegate { return true; };
            TpDataAccess tpDataAccess = new TpDataAccess();
            tpDataAccess.Initialize("Tornado.xsd");
            // Every call gets its own folder under a new Guid, so tests never open one another's
            // database file.
            string folder = Path.Combine(Path.GetTempPath(), "ReportsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Test.vdb4"));
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Test";
            info.DatabasePath = folder;
            ITpDataStorageSystem storage = tpDataAccess.TpDataStorageSystem;
            // OpenDatabase takes info by ref; on failure the assert shows the storage layer's last
            // error.
            Assert.True(storage.OpenDatabase(ref info), storage.GetLastErrorMessage());

            TestSql.Execute("Insert Into Client (ClientKey, Name, Phone) Values (@0, @1, @2)", "C1", "Ann Client", "555-0101");
            TestSql.Execute("Insert Into Certifier (CertifierKey, Name, Contact) Values (@0, @1, @2)", "K1", "Cert Co", "Bob Certifier");
            // The project links to client C1 and certifier K1, whose names, phone and contact the
            // cover page must print.
            TestSql.Execute("Insert Into Project (ProjectKey, Name, ClientKey, CertifierKey) Values (@0, @1, @2, @3)", "P1", "Building 7", "C1", "K1");
            // Each row holds result key, circuit id, PassFailEnum and pair 1-2 length in metres.
            // With the display unit in feet, the cover page still totals 42.5 and 97 as 139
            // (truncated), as its test expects.
            object[][] results = { new object[] { "R1", "A-01", 0, 42.5 }, new object[] { "R2", "B-02", 1, 97.0 } };
            foreach (object[] r in results)
            {
                // AXTResult takes the same value as PassFailEnum (@5 used twice), and TestLimit is
                // 7, which the summary must print.
                TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CircuitId, TestPerformed, CableMediaTypeEnum, PassFailEnum, TestLimit, AXTResult) "
                    + "Values (@0, @1, @2, @3, @4, @5, @6, @5)", r[0], "P1", r[1], "2020-01-02 03:04:05", 0, r[2], 7);
                // Twisted-pair and length keys add one letter to the result key, for example TR1
                // and LR1; the tabular test later links to TR1.
                TestSql.Execute("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey) Values (@0, @1)", "T" + r[0], r[0]);
                TestSql.Execute("Insert Into TwistedPairLengthResult (TwistedPairLengthResultKey, TwistedPairCertificationResultKey, Pair12LengthInMeters) "
                    + "Values (@0, @1, @2)", "L" + r[0], "T" + r[0], r[3]);
            }

            DbProjectInfo project = new DbProjectInfo();
            project.ProjectKey = "P1";
            project.ProjectName = "Building 7";
            // The project is held as ProjectInfo, and the caller receives only the proxy.
            return new ProjectApp(project).App;
        }

        /// <summary>
        /// Adds the multi-mode fiber results F-01 and F-02 (pass, EIA mode, 30 ft) to project P1
        /// and returns their result infos.
        /// </summary>
        private static ResultInfo[] AddFiberResults()
        {
            // Keys are F1 and F2, circuit ids F-01 and F-02, fiber rows OF1 and OF2, and length
            // rows LF1 and LF2. Loss rows added by later tests attach to OF1.
            ResultInfo[] infos = new ResultInfo[2];
            for (int i = 0; i < 2; i++)
            {
                string key = "F" + (i + 1);
                TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CircuitId, TestPerformed, CableMediaTypeEnum, PassFailEnum, TestLimit) "
                    + "Values (@0, @1, @2, @3, @4, @5, @6)", key, "P1", "F-0" + (i + 1), "2020-01-02 03:04:05", (int)CableMediaTypeValueEnum.MultiModeFiber, 0, 7);
                TestSql.Execute("Insert Into FiberOpticalCertificationResult (FiberOpticalCertificationResultKey, CertificationResultKey, SecondaryMode, IsBiDirection) Values (@0, @1, @2, @3)",
                    "O" + key, key, (int)FiberOpticalSecondaryModeEnum.EIA_Mode, 1);
                TestSql.Execute("Insert Into FiberOpticalLengthResult (FiberOpticalLengthResultKey, FiberOpticalCertificationResultKey, PrimaryToPrimaryLengthValue) Values (@0, @1, @2)",
                    "L" + key, "O" + key, 30.0);
                // Only ResultKey is set; the reports look up everything else by that key.
                infos[i] = new ResultInfo();
                infos[i].ResultKey = key;
            }
            return infos;
        }

        /// <summary>
        /// Text items of every page are flattened, nulls skipped and whitespace trimmed, so a
        /// Contains check matches only an item whose whole text is that value.
        /// </summary>
        private static string[] TextsOf(ActiveReport3 report)
        {
            return report.Document.Pages.SelectMany(p => p.Items).Where(i => i.Kind == PageItemKind.Text && i.Text != null)
                .Select(i => i.Text.Trim()).ToArray();
        }

        [Fact]
        public void CoverPage_CarriesTheProjectItsPartiesAndItsLengthTotals()
        {
            IApplicationManager app = OpenProject();
            // The cover page reads the selected node type, so the project is marked as selected.
            app.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.Project;

            rptCoverPage report = new rptCoverPage(ref app);
            report.Run();

            Assert.Single(report.Document.Pages);
            string[] texts = TextsOf(report);
            Assert.Contains("Building 7", texts);
            Assert.Contains("Ann Client", texts);
            Assert.Contains("555-0101", texts);
            Assert.Contains("Bob Certifier", texts);
            // Totals are truncated sums: 42.5 + 97 = 139 in all, 42 passed, 97 failed.
            Assert.Contains("139", texts);
            Assert.Contains("42", texts);
            Assert.Contains("97", texts);
            // One rendered page is written back through the proxy's PageCount setter.
            Assert.Equal(1, app.PageCount);
        }

        [Fact]
        public void Summary_PrintsOneLinePerResultOfTheProject()
        {
            IApplicationManager app = OpenProject();

            rptSummary report = new rptSummary(app);
            // With this flag set, the summary prints every result of the project while the
            // selection lists stay empty.
            report.ViewReportFromProjectSummary = true;
            report.Run();

            Assert.True(report.IsSuccess, report.LastErrorMessage);
            Assert.Single(report.Document.Pages);
            string[] texts = TextsOf(report);
            Assert.Contains("Building 7", texts);
            // A-01 must come before B-02 in page order; on failure the message lists every text
            // found.
            int a = Array.IndexOf(texts, "A-01"), b = Array.IndexOf(texts, "B-02");
            Assert.True(a >= 0 && b > a, string.Join(" | ", texts));
            Assert.Contains("42.5", texts);
            Assert.Contains("97", texts);
            Assert.Contains("7", texts);
        }

        [Fact]
        public void Summary_OfSelectedResults_PrintsTheFiberResultsOfEveryList()
        {
            IApplicationManager app = OpenProject();
            ResultInfo[] fiber = AddFiberResults();
            // The two fiber results sit in different selection lists, and both must be printed.
            app.FiberOpticalLookbackBiDirectionResultInfoList.Add(fiber[0]);
            app.FiberOpticalSecondaryBiDirectionResultInfoList.Add(fiber[1]);

            rptSummary report = new rptSummary(app);
            // With the flag cleared, the summary prints only the listed results, so A-01, which is
            // in no list, must be absent.
            report.ViewReportFromProjectSummary = false;
            report.Run();

            Assert.True(report.IsSuccess, report.LastErrorMessage);
            string[] texts = TextsOf(report);
            Assert.Contains("F-01", texts);
            Assert.Contains("F-02", texts);
            Assert.DoesNotContain("A-01", texts);
        }

        [Fact]
        public void FoLookbackOneWay_PrintsTheOverallMarginAsRounded()
        {
            IApplicationManager app = OpenProject();
            ResultInfo[] fiber = AddFiberResults();
            // The loss row belongs to F1 through OF1, with both wavelength pass/fail values 0 (@3
            // used twice) and a worst margin of 2.35.
            TestSql.Execute("Insert Into FiberOpticalLossResult (FiberOpticalLossResultKey, FiberOpticalCertificationResultKey, ReferenceDateTime, "
                + "PrimaryToPrimaryFiber1WaveLength1PassFailEnum, PrimaryToPrimaryFiber1WaveLength2PassFailEnum, PrimaryToPrimaryFiber1WorstMargin) "
                + "Values (@0, @1, @2, @3, @3, @4)", "XF1", "OF1", "2020-01-02 03:04:05", 0, 2.35);
            app.UnitSelected = UnitEnum.Meter;
            app.FiberOpticalLookbackNonBiDirectionResultInfoList.Add(fiber[0]);

            rptFoLookbackNonBiDirection report = new rptFoLookbackNonBiDirection(ref app);
            report.Run();

            Assert.True(report.IsSuccess);
            string[] texts = TextsOf(report);
            Assert.Contains("F-01", texts);
            // The worst margin 2.35 is cut to 2.3 and printed so, not as 2.29999995231628.
            Assert.Contains("2.3", texts);
        }

        [Fact]
        public void FiberReports_PrintNoPageForAResultWithoutItsFiberRow()
        {
            IApplicationManager app = OpenProject();
            ResultInfo[] fiber = AddFiberResults();
            // F2 keeps its CertificationResults row but loses its fiber row.
            TestSql.Execute("Delete From FiberOpticalCertificationResult Where CertificationResultKey = @0", "F2");
            app.UnitSelected = UnitEnum.Meter;
            // Every fiber list gets both results, so each of the four reports meets F2 without its
            // fiber row.
            foreach (ArrayList list in new[] { app.FiberOpticalLookbackBiDirectionResultInfoList, app.FiberOpticalLookbackNonBiDirectionResultInfoList,
                app.FiberOpticalSecondaryBiDirectionResultInfoList, app.FiberOpticalSecondaryNonBiDirectionResultInfoList })
                list.AddRange(fiber);

            foreach (ActiveReport3 report in new ActiveReport3[] { new rptFoLookbackBiDirection(ref app), new rptFoLookbackNonBiDirection(ref app),
                new rptFoSecondaryBiDirection(ref app), new rptFoSecondaryNonBiDirection(ref app) })
            {
                report.Run();
                // No page for F-02, rather than a second page carrying F-01's values.
                Assert.True(report.Document.Pages.Count == 1, report.GetType().Name);
                Assert.Contains("F-01", TextsOf(report));
            }
        }

        [Fact]
        public void FoSecondaryNonBiDirection_LeavesTheLossesBlankForAResultWithoutLossRow()
        {
            IApplicationManager app = OpenProject();
            ResultInfo[] fiber = AddFiberResults();
            // Only F1 (OF1) gets a loss row. Its secondary-to-primary wavelength 1 value of 4.25
            // is expected on the page as 4.2.
            TestSql.Execute("Insert Into FiberOpticalLossResult (FiberOpticalLossResultKey, FiberOpticalCertificationResultKey, ReferenceDateTime, "
                + "PrimaryToSecondaryFiber1WorstMargin, SecondaryToPrimaryFiber1WorstMargin, PrimaryToSecondaryFiber1WaveLength1PassFailEnum, PrimaryToSecondaryFiber1WaveLength2PassFailEnum, "
                + "SecondaryToPrimaryFiber1WaveLength1PassFailEnum, SecondaryToPrimaryFiber1WaveLength2PassFailEnum, SecondaryToPrimaryFiber1WaveLength1Value) "
                + "Values ('S1', 'OF1', '2020-01-02', 1.5, 1.5, 0, 0, 0, 0, 4.25)");
            app.UnitSelected = UnitEnum.Meter;
            app.FiberOpticalSecondaryNonBiDirectionResultInfoList.AddRange(fiber);

            rptFoSecondaryNonBiDirection report = new rptFoSecondaryNonBiDirection(ref app);
            report.Run();

            // F-01's loss is on its own page only, not on F-02's.
            Assert.Equal(2, report.Document.Pages.Count);
            // This overload of Single counts the items equal to "4.2", which must appear exactly
            // once across both pages.
            Assert.Single(TextsOf(report), "4.2");
        }

        [Fact]
        public void TpTabular_PrintsNoPageForAResultWithoutItsTwistedPairRow_AndTheSmallestMarginRun()
        {
            IApplicationManager app = OpenProject();
            // Both twisted-pair rows get shielding and NVP values. Then every length row and R2's
            // twisted-pair row are removed, leaving R1 with a bare twisted-pair row.
            TestSql.Execute("Update TwistedPairCertificationResult Set IsShielded = 0, NVP = 69");
            TestSql.Execute("Delete From TwistedPairLengthResult");
            TestSql.Execute("Delete From TwistedPairCertificationResult Where CertificationResultKey = @0", "R2");
            // A-01 has a return loss result with margin 2.5 and no insertion loss result.
            string[] freqs = { "Primary12", "Primary36", "Primary45", "Primary78", "Secondary12", "Secondary36", "Secondary45", "Secondary78" };
            // The column list is joined from the names, for example Primary12Frequency, and Concat
            // appends ", 0" once for each of the eight frequency columns.
            TestSql.Execute("Insert Into TwistedPairReturnLossResult (TwistedPairReturnLossResultKey, TwistedPairCertificationResultKey, WorstCaseMargin, "
                + string.Join(", ", freqs.Select(f => f + "Frequency")) + ") Values ('RL1', 'TR1', 2.5" + string.Concat(freqs.Select(f => ", 0")) + ")");
            // Both keys are listed, but only R1 still has a twisted-pair row, so exactly one page
            // is expected.
            foreach (string key in new[] { "R1", "R2" })
                app.TwistedPairResultInfoList.Add(new ResultInfo { ResultKey = key });

            rptTpTabular report = new rptTpTabular(ref app);
            report.Run();

            Assert.True(report.IsSuccess);
            Assert.Single(report.Document.Pages);
            string[] texts = TextsOf(report);
            Assert.Contains("A-01", texts);
            Assert.Contains("2.5", texts);
            Assert.Equal(1, app.PageCount);
        }
    }
}
