using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The trace jobs of the tree and the Trace menu, on the program's application manager opened
    /// on a copy of the template database. Traces are stored as a download stores them.
    /// </summary>
    [Collection("TemplateDatabase")]
    public class TracesTests
    {
        private const string P1 = "11111111-1111-1111-1111-111111111111", P2 = "22222222-2222-2222-2222-222222222222";
        private const string T1 = "44444444-4444-4444-4444-444444444441", T2 = "44444444-4444-4444-4444-444444444442", T3 = "44444444-4444-4444-4444-444444444443";
        private static readonly DateTime Taken = new DateTime(2020, 1, 2, 3, 4, 5);

        /// <summary>Projects Site A (traces 1 and 2) and Site B (trace 3).</summary>
        private static ManagerApplicationManager OpenWithTraces()
        {
            ManagerApplicationManager app = PanesTests.OpenApp();
            TestSql.Execute("Insert Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2), (@3, @4, @2)", P1, "Site A", "2020-01-01", P2, "Site B");
            TestSql.Execute("Insert Into EndpointTrees (EndpointTreeKey, ProjectKey) Values (@0, @1), (@2, @3)", "E1", P1, "E2", P2);
            Save(app, P1, T1, "Trace 1");
            Save(app, P1, T2, "Trace 2");
            Save(app, P2, T3, "Trace 3");
            return app;
        }

        internal static void Save(ManagerApplicationManager app, string project, string key, string name, byte[] samples = null)
        {
            TDRTraceData trace = new TDRTraceData();
            trace.MemoryIDStr = "M1";
            trace.Range = 50;
            trace.Pulse = 10;
            trace.RGain = 3;
            trace.Impedance = 100;
            trace.VF = 0.66;
            trace.Value = 10;
            trace.Wave1 = "";
            trace.CableID = "A-01";
            trace.Note = "n";
            trace.NumberOfPoints = 500;
            trace.ZeroOffset = 7;
            trace.DateTime = Taken;
            trace.TDRModel = "TDR2000/3";
            trace.TraceGraphicData = samples ?? trace.TraceGraphicData;
            Assert.True(app.TDRTraceDataMgr.SaveTraceDataInDatabase(project, key, name, ref trace), app.TDRTraceDataMgr.LastErrorMessage);
        }

        /// <summary>Runs Generate of the CSV dialog at a level; the trace keys of the files written.</summary>
        private static string[] Export(ManagerApplicationManager app, SelectedLevelEnum level)
        {
            string folder = Path.Combine(Path.GetTempPath(), "TracesTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            GenerateCSVFile dialog = new GenerateCSVFile(app);
            dialog.CSVLevel = level;
            ((TextBox)typeof(GenerateCSVFile).GetField("txtFolder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = folder;
            Assert.True((bool)typeof(GenerateCSVFile).GetMethod("OnOK", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null));
            return Directory.GetFiles(folder, "*.csv").Select(f => File.ReadAllLines(f)[1].Split(',')[19].Trim('"')).OrderBy(k => k).ToArray();
        }

        [Fact]
        public void GenerateCsv_WritesTheTracesOfItsLevel()
        {
            ManagerApplicationManager app = OpenWithTraces();

            Assert.Equal(new[] { T1, T2, T3 }, Export(app, SelectedLevelEnum.TraceLevel));

            app.TDRTraceMgr.SelectedProjectNode = new UltraTreeNode("DatabaseRoot+" + P2 + "+Site B", "Site B");
            Assert.Equal(new[] { T3 }, Export(app, SelectedLevelEnum.ByProject));

            app.TDRTraceMgr.SelectedCSVTraceKeyList = new System.Collections.ArrayList { T2 };
            Assert.Equal(new[] { T2 }, Export(app, SelectedLevelEnum.ByTrace));
        }

        [Fact]
        public void GenerateCsv_WritesCableAndNoteTextThatReadsBack()
        {
            ManagerApplicationManager app = OpenWithTraces();
            DateTime taken = Taken;
            string cable = "A,\"01\"", note = "\"Pair 3\", short, 2 m\r\nrecheck";
            Assert.True(app.TDRTraceDataMgr.UpdateTraceInfo(T2, "Trace 2", cable, note, ref taken), app.LastErrorMessage);
            string folder = Path.Combine(Path.GetTempPath(), "TracesTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            GenerateCSVFile dialog = new GenerateCSVFile(app);
            dialog.CSVLevel = SelectedLevelEnum.ByTrace;
            app.TDRTraceMgr.SelectedCSVTraceKeyList = new System.Collections.ArrayList { T2 };
            ((TextBox)typeof(GenerateCSVFile).GetField("txtFolder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = folder;
            Assert.True((bool)typeof(GenerateCSVFile).GetMethod("OnOK", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null));
            TDRCSVManager csv = app.TDRTraceMgr.TDRCSVMgr;

            Assert.True(csv.OpenCSVFileForRead(Directory.GetFiles(folder, "*.csv").Single()));
            Assert.True(csv.ReadCSVData(), csv.LastErrorMessage);
            csv.CloseCSVFile();

            CSVTraceData back;
            Assert.True(csv.FindImportedCSVTrace(T2, out back));
            Assert.Equal(cable, back.CableID);
            Assert.Equal(note, back.Note);
            Assert.Equal(500, back.NumberOfPoints);
        }

        [Fact]
        public void EditTrace_StoresNameCableNoteAndDate()
        {
            ManagerApplicationManager app = OpenWithTraces();
            DateTime edited = new DateTime(2021, 5, 6, 17, 8, 9);

            Assert.True(app.TDRTraceDataMgr.UpdateTraceInfo(T1, "Renamed", "C-9", "it's new", ref edited), app.LastErrorMessage);

            DataTable trace;
            Assert.True(app.TDRTraceDataMgr.RetrieveTraceData(T1, out trace));
            Assert.Equal("Renamed", trace.Rows[0]["TraceName"]);
            Assert.Equal("C-9", trace.Rows[0]["CableID"]);
            Assert.Equal("it's new", trace.Rows[0]["Note"]);
            Assert.Equal(edited, trace.Rows[0]["LastModified"]);
        }

        [Fact]
        public void PasteTrace_CopiesTheCopiedTraceIntoTheProjectAsANodeThatAClickTicks()
        {
            ManagerApplicationManager app = OpenWithTraces();
            app.TraceXpertViewType = TraceXpertViewTypeEnum.TraceXpertTreeView;
            using (Form form = new Form())
            {
                // The tree builds itself from the database when shown.
                ProjectDeviceTree tree = new ProjectDeviceTree(app);
                tree.Dock = DockStyle.Fill;
                form.Controls.Add(tree);
                form.Show();
                UltraTreeNode siteB = tree.PDTree.Nodes["DatabaseRoot+" + P2 + "+Site B"];
                app.TDRTraceMgr.SelectedProjectNode = siteB;
                app.TDRTraceMgr.CopiedTraceKey = T2;

                Assert.True(tree.DispatchEvent("Tree-Menu-ProjectSummary-PasteTrace"));

                DbSQLResult result = new DbSQLResult();
                Assert.True(app.ExecuteSQL("Select * From Trace Where ProjectKey = '" + P2 + "' And TraceKey <> '" + T3 + "'", DbSQLExecuteType.DataAdapter, ref result), app.LastErrorMessage);
                DataRow copy = Assert.Single(result.DbDataSet.Tables[0].Rows.Cast<DataRow>());
                Assert.Equal("Trace 2", copy["TraceName"]);
                Assert.Equal(7, copy["ZeroOffset"]);
                Assert.Equal(100, copy["Impedance"]);
                Assert.Equal("M1", copy["FromMemory"]);
                Assert.Equal("TDR2000/3", copy["FromTDR"]);
                Assert.Equal(Taken, copy["LastModified"]);
                // The paste ends on the project summary (the main window's menus, which it also
                // sets, are not here), whose trace list takes the ticked trace.
                typeof(RightPaneManager).GetField("VisiblePane", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.RightPaneMgr, new ProjectSummary(app));
                UltraTreeNode pasted = siteB.Nodes.Cast<UltraTreeNode>().Single(n => n.Key.Contains(copy["TraceKey"].ToString()));
                ChartFXTests.ClickNode(tree, pasted, TreeViewHitTestLocations.StateImage, MouseButtons.Left);
                Assert.Equal(CheckState.Checked, pasted.CheckedState);
                Assert.Contains(app.TDRTraceMgr.SelectedTraceDataTable.Rows.Cast<DataRow>(), r => r["TraceKey"].Equals(copy["TraceKey"].ToString()));
            }
        }

        [Fact]
        public void DownloadEditDialog_KeepsTheNameGivenToALoadedTrace()
        {
            ManagerApplicationManager app = PanesTests.OpenApp();
            int error;
            Assert.True(app.LangTranslation.ReadFile("EnglishUS", out error));
            TraceLoad form = new TraceLoad(app);
            FormsTests.Call(form, "DisplayUITextString");
            FormsTests.Call(form, "BuildSelectedProjectAndTraceListForDownload", "", "");
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)FormsTests.Field(form, "m_grdSelectedProjectTraceList");
            DataTable traces = ((DataSet)grid.DataSource).Tables["Trace"];
            traces.Rows.Add(T1, "Import1", "M1", "M1", "", "", "1", "", false); // as a loaded trace is listed
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            int name = view.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == app.LangTranslation.GetText("MegTraceName")).Index;
            System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(name, 1, false);
            FormsTests.Call(form, "m_grdSelectedProjectTraceList_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            view.CurrentCell = view[name, 1];
            Assert.True(view.BeginEdit(true)); // the double click leaves the cell in edit mode

            using (Timer timer = new Timer())
            {
                timer.Tick += delegate
                {
                    foreach (EditTraceInfo dialog in Application.OpenForms.OfType<EditTraceInfo>().ToArray())
                    {
                        dialog.Trace = "Riser-120";
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                FormsTests.Call(form, "m_grdSelectedProjectTraceList_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
            }
            view.EndEdit();
            form.Dispose();

            Assert.Equal("Riser-120", traces.Rows[0][1]); // the name that Save stores
        }
    }
}
