using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Reports;
using DataDynamics.ActiveReports.Document;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using SysaVo.ChartFX;
using SysaVo.ChartFX.Base;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// Stands a test past the chart's licence check, which on this machine refuses every chart:
    /// fills the licence provider's cached licence with a licence object made without a constructor
    /// (no key, no licence text), and clears it again on Dispose. Only tests use this.
    /// </summary>
    internal sealed class PastChartLicenceCheck : IDisposable
    {
        private static readonly FieldInfo Cached = typeof(RegistryLicenseProvider).GetField("CurrentLicense", BindingFlags.Static | BindingFlags.NonPublic);

        public PastChartLicenceCheck()
        {
            Cached.SetValue(null, FormatterServices.GetUninitializedObject(Cached.FieldType));
        }

        public void Dispose()
        {
            Cached.SetValue(null, null);
        }
    }

    [Collection("TemplateDatabase")]
    public class ChartFXTests
    {
        [Fact]
        public void ChartWithoutLicenceFailsClosedEveryTime()
        {
            // No licence is installed on this machine, so the licence check in Chart() must refuse
            // the chart, and must refuse it again: a failed check may leave nothing behind that lets
            // a later construction through.
            Exception first = Record.Exception(() => new SysaVo.ChartFX.Chart());
            Exception second = Record.Exception(() => new SysaVo.ChartFX.Chart());

            Assert.NotNull(first);
            Assert.NotNull(second);
            Assert.Equal(first.GetType(), second.GetType());
        }

        /// <summary>The program's application manager on a copy of the template database, with the
        /// language and the trace captions (meters) that frmMain's start sets.</summary>
        private static ManagerApplicationManager OpenApp()
        {
            ManagerApplicationManager app = PanesTests.NewApp();
            int error;
            Assert.True(app.LangTranslation.ReadFile(app.LCMDConfig.LanguageSelected, out error));
            app.TDRTraceDataMgr.GetTranslationStrings();
            app.UnitSelected = UnitEnum.Meter;
            app.TDRTraceDataMgr.Range = app.LangTranslation.GetText("MegRange") + "(m)";
            app.TDRTraceDataMgr.Distance = app.LangTranslation.GetText("MegDistance") + "(m)";
            string folder = Path.Combine(Path.GetTempPath(), "ChartTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Charts.vdb4"));
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Charts";
            info.DatabasePath = folder;
            Assert.True(app.OpenDatabase(ref info), app.LastErrorMessage);
            app.DataSourceInfo = info;
            return app;
        }

        /// <summary>A trace of 1000 samples (range 100) in project P1 "Site A" (which has its endpoint tree).</summary>
        private static byte[] InsertTrace(ManagerApplicationManager app, string key, string name, int phase)
        {
            byte[] samples = Enumerable.Range(0, 1000).Select(i => (byte)(128 + 120 * Math.Sin((i + phase) / 40.0))).ToArray();
            TestSql.Execute("Insert Or Ignore Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2)", "P1", "Site A", "2020-01-01");
            TestSql.Execute("Insert Or Ignore Into EndpointTrees (EndpointTreeKey, ProjectKey) Values (@0, @1)", "E1", "P1");
            TestSql.Execute("Insert Into Trace (TraceKey, ProjectKey, LinkedTraceKey, TraceName, CableID, LastModified, Gain, PulseWidth, Range, Impedance, "
                + "VelocityFactor, ZeroOffset, Mode, Value, Note, FromMemory, FromTDR, NumberOfPoints, GraphicData) "
                + "Values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18)",
                key, "P1", "", name, "C1", "2020-01-02 10:00:00", 2, 10, 100, 100, 0.65, 0, 0, 128, "", "M1", "TDR", 1000, samples);
            return samples;
        }

        /// <summary>The trace view on a form, loaded as the right pane loads it.</summary>
        private static TDRResultDetail ShowTraceView(ManagerApplicationManager app, Form form)
        {
            TDRResultDetail pane = new TDRResultDetail(app);
            pane.Dock = DockStyle.Fill;
            form.Size = new Size(1000, 700);
            form.Controls.Add(pane);
            form.Show();
            return pane;
        }

        [Fact]
        public void TraceView_OpensOnATraceOfTheDatabaseAndDrawsItsSamples()
        {
            ManagerApplicationManager app = OpenApp();
            byte[] samples = InsertTrace(app, "T1", "Trace 1", 0);
            // What a left click on the trace in the tree selects.
            app.TDRTraceMgr.SelectedProjectKey = "P1";
            app.TDRTraceMgr.SelectedProjectName = "Site A";
            app.TDRTraceMgr.SelectedTraceKey = "T1";
            app.TDRTraceMgr.SelectedTraceName = "Trace 1";
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                TDRResultDetail pane = ShowTraceView(app, form);
                Assert.Equal(100, app.TDRTraceMgr.SelectedRange);
                UltraTreeNode node = new UltraTreeNode("DatabaseRoot+P1+Site A+T1+Trace 1", "Trace 1");
                node.CheckedState = CheckState.Checked;
                pane.UpdateTDRGraphic(ref node);

                Chart chart = pane.m_grphTDRGraphicResult;
                int series = ((TraceGraphicDataInfo)app.TDRTraceMgr.TraceGraphicDataList[0]).SeriesIndex;
                Assert.Equal(samples, Enumerable.Range(0, samples.Length).Select(j => (byte)chart.Value[series, j]).ToArray());
                // The trace spans the X axis: its own spacing is the view's.
                Assert.Equal(chart.AxisX.Max, chart.XValue[series, samples.Length - 1], 6);
                using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                    // The line runs through each sample's pixel, in the sample's colour.
                    foreach (int j in new[] { 10, 500, 990 })
                        Assert.Equal(chart.Point[series, j].Color.ToArgb(), bitmap.GetPixel(chart.AxisX.ValueToPixel(chart.XValue[series, j]),
                            chart.AxisY.ValueToPixel(chart.Value[series, j])).ToArgb());
                }
            }
        }

        [Fact]
        public void TraceView_OpenCSV_SavesTheTraceOfAGeneratedCSVFileInTheDatabase()
        {
            ManagerApplicationManager app = OpenApp();
            string key = Guid.NewGuid().ToString();
            byte[] samples = InsertTrace(app, key, "Trace 1", 0);
            string folder = Path.Combine(app.DataSourceInfo.DatabasePath, "csv");
            Directory.CreateDirectory(folder);
            app.TDRTraceMgr.SelectedCSVTraceKeyList = new System.Collections.ArrayList { key };
            GenerateCSVFile generate = new GenerateCSVFile(app);
            generate.CSVLevel = SelectedLevelEnum.ByTrace;
            ((TextBox)typeof(GenerateCSVFile).GetField("txtFolder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(generate)).Text = folder;
            Assert.True((bool)typeof(GenerateCSVFile).GetMethod("OnOK", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(generate, null));
            DbSQLResult result = new DbSQLResult();
            Assert.True(app.ExecuteSQL("Delete From Trace", DbSQLExecuteType.ExecuteNonQuery, ref result), app.LastErrorMessage);

            ProjectDeviceTree tree = new ProjectDeviceTree(app);
            app.ProjectDeviceTree = tree;
            app.ImageList2 = (ImageList)typeof(ProjectDeviceTree).GetField("imageList2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            app.TDRTraceMgr.SelectedProjectNode = tree.PDTree.Nodes.Add("DatabaseRoot+P1+Site A", "Site A");
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                TDRResultDetail pane = ShowTraceView(app, form);
                // btnOpenCSV_Click once the file dialog has given the file.
                Assert.True(app.TDRTraceMgr.TDRCSVMgr.OpenCSVFileForRead(Path.Combine(folder, "Trace 1.csv")));
                Assert.True(app.TDRTraceMgr.TDRCSVMgr.ReadCSVData(), app.TDRTraceMgr.TDRCSVMgr.LastErrorMessage);
                app.TDRTraceMgr.TDRCSVMgr.CloseCSVFile();
                Assert.True((bool)typeof(TDRResultDetail).GetMethod("UpdateImportedCSVTraceInTreeView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, null));
            }

            Assert.True(app.ExecuteSQL("Select * From Trace", DbSQLExecuteType.DataAdapter, ref result), app.LastErrorMessage);
            System.Data.DataRow row = Assert.Single(result.DbDataSet.Tables[0].Rows.Cast<System.Data.DataRow>());
            Assert.Equal("P1", row["ProjectKey"]);
            Assert.Equal(samples, ((byte[])row["GraphicData"]).Take(samples.Length).ToArray());
        }

        [Fact]
        public void GraphicReport_OfTwoTracesHasAPageWithItsNameAndChartForEach()
        {
            IApplicationManager app = OpenApp();
            InsertTrace((ManagerApplicationManager)app, "T1", "Trace 1", 0);
            InsertTrace((ManagerApplicationManager)app, "T2", "Trace 2", 100);
            app.TDRTraceMgr.SelectedReportTraceKeyList = new System.Collections.ArrayList { "T1", "T2" };
            // The database path in the form the data layer keeps it (joined with backslashes).
            app.DataSourceInfo.DatabasePath = app.DataSourceInfo.DatabasePath.Replace('/', '\\');
            using (new PastChartLicenceCheck())
            {
                rptTDRGraphic report = new rptTDRGraphic(ref app);
                report.Run();

                Assert.True(report.IsSuccess, app.LastErrorMessage);
                Assert.Equal(2, report.Document.Pages.Count);
                for (int i = 0; i < 2; i++)
                {
                    Assert.Contains("Trace " + (i + 1), report.Document.Pages[i].Items.Where(t => t.Kind == PageItemKind.Text).Select(t => (t.Text ?? "").Trim()));
                    Assert.Contains(report.Document.Pages[i].Items, t => t.Kind == PageItemKind.Image && t.Image != null && t.Image.Width > 300);
                }
            }
        }

        [Fact]
        public void ProjectTree_ATraceTickedByAClickOnItsCheckBoxIsDrawnInTheTraceView_AndUntickingOneThatItDoesNotDrawLeavesIt()
        {
            ManagerApplicationManager app = OpenApp();
            byte[] samples = InsertTrace(app, "T1", "Trace 1", 0);
            InsertTrace(app, "T2", "Trace 2", 100);
            foreach (string trace in new[] { "1", "2" })
                TestSql.Execute("Insert Into EndpointTreeItems (EndpointTreeItemKey, EndpointTreeKey, Name) Values (@0, @1, @2)", "T" + trace, "E1", "Trace " + trace);
            app.TraceXpertViewType = TraceXpertViewTypeEnum.TraceXpertTreeView;
            app.TDRTraceMgr.SelectedTraceKey = "T1";
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                // The tree builds itself from the database when shown, beside the trace view.
                ProjectDeviceTree tree = new ProjectDeviceTree(app);
                tree.Dock = DockStyle.Left;
                form.Controls.Add(tree);
                TDRResultDetail pane = ShowTraceView(app, form);
                FieldInfo visiblePane = typeof(RightPaneManager).GetField("VisiblePane", BindingFlags.Instance | BindingFlags.NonPublic);
                UltraTreeNode trace = tree.PDTree.Nodes["DatabaseRoot+P1+Site A+T1+Trace 1"];
                UltraTreeNode other = tree.PDTree.Nodes["DatabaseRoot+P1+Site A+T2+Trace 2"];
                trace.Parent.Expanded = true;
                // Trace 2 is ticked while the project summary is shown, so the view does not draw it.
                visiblePane.SetValue(app.RightPaneMgr, new ProjectSummary(app));
                ClickNode(tree, other, TreeViewHitTestLocations.StateImage, MouseButtons.Left);
                visiblePane.SetValue(app.RightPaneMgr, pane);
                ClickNode(tree, trace, TreeViewHitTestLocations.StateImage, MouseButtons.Left);

                Assert.Equal(CheckState.Checked, trace.CheckedState);
                Chart chart = pane.m_grphTDRGraphicResult;
                int series = ((TraceGraphicDataInfo)Assert.Single(app.TDRTraceMgr.TraceGraphicDataList.Cast<object>())).SeriesIndex;
                Assert.Equal(samples, Enumerable.Range(0, samples.Length).Select(j => (byte)chart.Value[series, j]).ToArray());

                ClickNode(tree, other, TreeViewHitTestLocations.StateImage, MouseButtons.Left);

                Assert.Equal(CheckState.Unchecked, other.CheckedState);
                Assert.Equal("T1", ((TraceGraphicDataInfo)Assert.Single(app.TDRTraceMgr.TraceGraphicDataList.Cast<object>())).TraceKey);
                Assert.Equal("Trace 1", chart.SerLeg[series]);
                Assert.True(chart.Series[series].Visible);
                Assert.Equal(samples, Enumerable.Range(0, samples.Length).Select(j => (byte)chart.Value[series, j]).ToArray());
            }
        }

        /// <summary>A user's click on a part (check box, label) of a node of a shown tree.</summary>
        internal static void ClickNode(ProjectDeviceTree tree, UltraTreeNode node, TreeViewHitTestLocations part, MouseButtons button)
        {
            Point at = (from y in Enumerable.Range(0, tree.Height) from x in Enumerable.Range(0, tree.Width)
                        let hit = tree.PDTree.HitTest(x, y) where hit.Node != null && hit.Node.Tag == node && hit.Location == part select new Point(x, y)).First();
            foreach (string press in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(press, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree.PDTree, new object[] { new MouseEventArgs(button, 1, at.X, at.Y, 0) });
        }

        /// <summary>The trace view opened on trace T1 and with T1 ticked in the tree.</summary>
        private static TDRResultDetail ShowTickedTrace(ManagerApplicationManager app, Form form)
        {
            app.TDRTraceMgr.SelectedProjectKey = "P1";
            app.TDRTraceMgr.SelectedTraceKey = "T1";
            TDRResultDetail pane = ShowTraceView(app, form);
            UltraTreeNode node = new UltraTreeNode("DatabaseRoot+P1+Site A+T1+Trace 1", "Trace 1");
            node.CheckedState = CheckState.Checked;
            pane.UpdateTDRGraphic(ref node);
            return pane;
        }

        [Theory]
        [InlineData(UnitEnum.Meter)]
        [InlineData(UnitEnum.Feet)]
        public void TraceView_PlacesTheSamplesAtTheirDistanceInTheChosenUnitAndMovesThemByTheZeroOffset(UnitEnum unit)
        {
            ManagerApplicationManager app = OpenApp();
            app.UnitSelected = unit;
            InsertTrace(app, "T1", "Trace 1", 0);
            // Range 100 over 1000 samples at VF 0.65 spaces the samples 0.65 * 0.15 m = 0.0975 m
            // apart (VelocityFactorInfo): sample 799 lies at 78 m, the range ends at 97.5 m.
            double unitsPerMetre = unit == UnitEnum.Feet ? app.MeterToFeetRatio : 1;
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                TDRResultDetail pane = ShowTickedTrace(app, form);
                Chart chart = pane.m_grphTDRGraphicResult;
                int series = ((TraceGraphicDataInfo)app.TDRTraceMgr.TraceGraphicDataList[0]).SeriesIndex;
                Assert.Equal(78 * unitsPerMetre, chart.XValue[series, 799], 3);
                Assert.Equal(97.5 * unitsPerMetre, chart.AxisX.Max, 3);

                // The trace's button, then the spinner's arrow with the pointer on it: one sample later.
                typeof(TDRResultDetail).GetMethod("radTrace1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, null });
                NumericUpDown offset = (NumericUpDown)typeof(TDRResultDetail).GetField("m_udZeroOffset", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
                Cursor.Position = offset.PointToScreen(new Point(offset.Width / 2, offset.Height / 2));
                offset.UpButton();
                Assert.Equal(78.0975 * unitsPerMetre, chart.XValue[series, 799], 3);
            }
        }

        [Fact]
        public void TraceView_KeepsTheStoredZeroOffsetOfATickedTrace()
        {
            ManagerApplicationManager app = OpenApp();
            InsertTrace(app, "T1", "Trace 1", 0);
            TestSql.Execute("Update Trace Set ZeroOffset = @0 Where TraceKey = @1", 10, "T1");
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                TDRResultDetail pane = ShowTickedTrace(app, form);

                // The trace's button shows the offset that its slot holds for the next redraw.
                typeof(TDRResultDetail).GetMethod("radTrace1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, null });
                NumericUpDown offset = (NumericUpDown)typeof(TDRResultDetail).GetField("m_udZeroOffset", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
                Assert.Equal(10, offset.Value);
            }
        }

        /// <summary>Answers the file dialog that click opens as a user does: the file's path in its
        /// file name box, then its Save or Open button.</summary>
        private static void AnswerFileDialog(string file, ToolStripItem click)
        {
            Func<Control, Control[]> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child))).ToArray();
            // Messages left by an earlier test's disposed windows would end the dialog at once.
            Application.DoEvents();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Control[] controls = all(dialog);
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    controls.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
                };
                timer.Start();
                click.PerformClick();
            }
        }

        [Fact]
        public void TraceView_ToolBar_SavesTheChartAsGtxAndBmp_AndLoadsTheGtxBack()
        {
            ManagerApplicationManager app = OpenApp();
            InsertTrace(app, "T1", "Trace 1", 0);
            string gtx = Path.Combine(app.DataSourceInfo.DatabasePath, "charts", "trace.gtx");
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                Chart chart = ShowTickedTrace(app, form).m_grphTDRGraphicResult;
                ToolStrip toolBar = chart.Controls.OfType<ToolStrip>().Single();
                Assert.True(toolBar.Visible);
                Assert.Equal(new[] { "Load File", "Save File", "Set Zoom", "Printing" }, toolBar.Items.Cast<ToolStripItem>().Select(b => b.Text));
                int series = ((TraceGraphicDataInfo)app.TDRTraceMgr.TraceGraphicDataList[0]).SeriesIndex;
                double[] saved = Enumerable.Range(0, 1000).Select(j => chart.Value[series, j]).ToArray();

                AnswerFileDialog(gtx, toolBar.Items[1]);
                Assert.True(File.Exists(gtx));
                using (Bitmap bitmap = new Bitmap(Path.ChangeExtension(gtx, ".bmp")))
                    Assert.Equal(chart.Size, bitmap.Size);

                for (int j = 0; j < 1000; j++)
                    chart.Value[series, j] = 0;
                AnswerFileDialog(gtx, toolBar.Items[0]);
                Assert.Equal(saved, Enumerable.Range(0, 1000).Select(j => chart.Value[series, j]));

                // A file that is no chart file leaves the chart as it was.
                int points = chart.NValues;
                AnswerFileDialog(Path.ChangeExtension(gtx, ".bmp"), toolBar.Items[0]);
                Assert.Equal(points, chart.NValues);
                Assert.Equal(saved, Enumerable.Range(0, 1000).Select(j => chart.Value[series, j]));
            }
        }

        /// <summary>The pages of the report window that open brings up (the window is closed
        /// after) and the texts of the message boxes shown meanwhile.</summary>
        private static PagesCollection OpenedReportPages(IApplicationManager app, Action open, out string shown)
        {
            PagesCollection pages = new PagesCollection();
            // The report window turns off the print items of the menu bar that frmMain gives.
            UltraToolbar menuBar = new UltraToolbar("File Menu");
            menuBar.NonInheritedTools.Add(new PopupMenuTool("FileMenu"));
            ((UltraToolbarsManager)FormsTests.Field(app, "ultraToolbarManager")).Toolbars.Add(menuBar);
            shown = FormsTests.CloseMessageBoxes(open);
            if (app.ReportWindow != null)
            {
                pages.AddRange(((DataDynamics.ActiveReports.Viewer.Viewer)FormsTests.Field(app.ReportWindow, "rptViewer")).Document.Pages);
                app.ReportWindow.ParentForm.Close();
            }
            return pages;
        }

        private static string[] Texts(Page page)
        {
            return page.Items.Where(t => t.Kind == PageItemKind.Text).Select(t => (t.Text ?? "").Trim()).ToArray();
        }

        [Fact]
        public void TraceView_CreateReport_GivesAPageWithTheChartImage()
        {
            ManagerApplicationManager app = OpenApp();
            InsertTrace(app, "T1", "Trace 1", 0);
            InsertTrace(app, "T2", "Trace 2", 100);
            app.TDRTraceMgr.SelectedProjectKey = "P1";
            app.TDRTraceMgr.SelectedTraceKey = "T1";
            app.DataSourceInfo.DatabasePath = app.DataSourceInfo.DatabasePath.Replace('/', '\\');
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            {
                // The right pane's box on the main window, as frmMain gives it.
                app.RightPaneMgr.GBoxRight = new GroupBox();
                app.RightPaneMgr.GBoxRight.Dock = DockStyle.Fill;
                form.Size = new Size(1000, 700);
                form.Controls.Add(app.RightPaneMgr.GBoxRight);
                form.Show();
                Assert.True(app.RightPaneMgr.SwitchPanes(ManagerRightPanes.TDRResultDetail), app.RightPaneMgr.LastErrorMessage);
                TDRResultDetail pane = (TDRResultDetail)app.RightPaneMgr.CurrentPane;
                UltraTreeNode node = new UltraTreeNode("DatabaseRoot+P1+Site A+T1+Trace 1", "Trace 1");
                node.CheckedState = CheckState.Checked;
                pane.UpdateTDRGraphic(ref node);
                string shown;
                PagesCollection pages = OpenedReportPages(app, () => FormsTests.Call(pane, "btnCreateReport_Click", pane, EventArgs.Empty), out shown);

                Assert.True(pages.Count > 0, shown);
                Assert.Contains("Trace 1", Texts(pages[0]));
                Assert.Contains(pages[0].Items, t => t.Kind == PageItemKind.Image && t.Image != null && t.Image.Width > 300);

                // In dual mode with a second trace, the picture keeps its 7.125 by 3.5625 inches,
                // not the chart's 600 by 320 pixels taken as inches.
                node = new UltraTreeNode("DatabaseRoot+P1+Site A+T2+Trace 2", "Trace 2");
                node.CheckedState = CheckState.Checked;
                pane.UpdateTDRGraphic(ref node);
                ((CheckBox)FormsTests.Field(pane, "chkDualMode")).Checked = true;
                FormsTests.Call(pane, "chkDualMode_Click", pane, EventArgs.Empty);
                pages = OpenedReportPages(app, () => FormsTests.Call(pane, "btnCreateReport_Click", pane, EventArgs.Empty), out shown);
                PageItem image = Assert.Single(pages[0].Items, t => t.Kind == PageItemKind.Image && t.Image != null && t.Image.Width > 300);
                Assert.Equal(new SizeF(7.125F, 3.5625F), new SizeF(image.Width, image.Height));
            }
        }

        [Fact]
        public void UnitDialog_OK_TurnsTheCaptionsAndTheOpenTraceViewToTheNewUnit()
        {
            ManagerApplicationManager app = OpenApp();
            InsertTrace(app, "T1", "Trace 1", 0);
            // OK saves the unit in the user's settings file, which is put back after.
            string file = (string)typeof(LCMDConfigSetting).GetField("LCMDConfigFile", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            using (new PastChartLicenceCheck())
            using (Form form = new Form())
            try
            {
                TDRResultDetail pane = ShowTickedTrace(app, form);
                typeof(RightPaneManager).GetField("VisiblePane", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.RightPaneMgr, pane);
                UnitDialog dialog = new UnitDialog(app);
                dialog.UnitSelected = UnitEnum.Feet;
                Assert.True((bool)typeof(UnitDialog).GetMethod("OnOK", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null));

                Assert.Equal(app.LangTranslation.GetText("MegRange") + "(ft)", app.TDRTraceDataMgr.Range);
                Assert.Equal(app.LangTranslation.GetText("MegDistance") + "(ft)", pane.m_grphTDRGraphicResult.AxisX.Title.Text);
                Assert.Equal(78 * app.MeterToFeetRatio, pane.m_grphTDRGraphicResult.XValue[((TraceGraphicDataInfo)app.TDRTraceMgr.TraceGraphicDataList[0]).SeriesIndex, 799], 3);
                Assert.Equal(97.5 * app.MeterToFeetRatio, pane.m_grphTDRGraphicResult.AxisX.Max, 3);
            }
            finally
            {
                if (saved != null)
                    File.WriteAllBytes(file, saved);
                else
                    File.Delete(file);
            }
        }

        [Fact]
        public void CreateReportDialog_GraphicReportHoldsTheCheckedTracesAndRefusesWithNoneChecked()
        {
            IApplicationManager app = OpenApp();
            InsertTrace((ManagerApplicationManager)app, "T1", "Trace 1", 0);
            InsertTrace((ManagerApplicationManager)app, "T2", "Trace 2", 100);
            app.ProjectDeviceTree = new ProjectDeviceTree(app);
            app.ProjectDeviceTree.PDTree.Nodes.Clear(); // as its Load does
            UltraTreeNode project = app.ProjectDeviceTree.PDTree.Nodes.Add("DatabaseRoot", "Charts").Nodes.Add("DatabaseRoot+P1+Site A", "Site A");
            project.Nodes.Add("DatabaseRoot+P1+Site A+T1+Trace 1", "Trace 1");
            UltraTreeNode checkedNode = project.Nodes.Add("DatabaseRoot+P1+Site A+T2+Trace 2", "Trace 2");
            CreateReport dialog = new CreateReport(app);
            bool created = false;
            string shown;
            PagesCollection pages;
            using (new PastChartLicenceCheck())
            {
                shown = FormsTests.CloseMessageBoxes(() => created = (bool)FormsTests.Call(dialog, "OnOK"));
                Assert.False(created);
                Assert.Null(app.ReportWindow);
                Assert.Contains(app.LangTranslation.GetText("MegCheckCheckBox"), shown);

                app.TDRTraceMgr.UncheckedSet = true; // ticked by code: the tree's AfterCheck skips it
                checkedNode.CheckedState = CheckState.Checked;
                pages = OpenedReportPages(app, () => created = (bool)FormsTests.Call(dialog, "OnOK"), out shown);
            }

            Assert.True(created, shown);
            string[] texts = Texts(Assert.Single(pages));
            Assert.Contains("Trace 2", texts);
            Assert.DoesNotContain("Trace 1", texts);
            Assert.Contains("From memory:", texts);
            Assert.Contains("M1", texts);
            Assert.Contains("VF:", texts);
        }
    }
}
