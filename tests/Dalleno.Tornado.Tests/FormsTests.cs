using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The forms' own rules, run through the program's application manager on a copy of the
    /// template database.
    /// </summary>
    [Collection("TemplateDatabase")]
    public class FormsTests
    {
        internal static ManagerApplicationManager OpenApp()
        {
            TpDbManager.GetInstance().OnLogFileEvent = delegate { return true; };
            string folder = Path.Combine(Path.GetTempPath(), "FormsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Test.vdb4"));
            ManagerApplicationManager app = new ManagerApplicationManager(new Form(), new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(),
                new Infragistics.Win.UltraWinDock.UltraDockManager(), new Dalleno.Tornado.Desktop.RemoteClient.RemoteClient(), new Logger());
            app.OnLoad();
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Test";
            info.DatabasePath = folder;
            Assert.True(app.OpenDatabase(ref info), app.LastErrorMessage);
            app.DataSourceInfo = info;
            return app;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Runs the action; any message box it opens is closed and its text returned.</summary>
        internal static string CloseMessageBoxes(Action action)
        {
            StringBuilder seen = new StringBuilder();
            // Messages left by an earlier test's disposed windows would end the first box at once.
            Application.DoEvents();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        foreach (FieldInfo f in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)))
                            seen.Append(f.GetValue(box)).Append('|');
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen.ToString();
        }

        internal static CreateNewProject ShowCreateNewProject(ManagerApplicationManager app, string name)
        {
            CreateNewProject form = new CreateNewProject(app);
            form.Show();
            DataTable project = (DataTable)((Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "grdProject")).DataSource;
            project.Rows[0]["Name"] = name;
            project.Rows[0]["Client"] = "Create New Client...";
            project.Rows[0]["ClientKey"] = "";
            project.Rows[0]["Origin"] = app.OriginTypeHash[1].ToString();
            return form;
        }

        [Fact]
        public void CreateNewProject_RefusesABlankProjectName()
        {
            ManagerApplicationManager app = OpenApp();
            CreateNewProject form = ShowCreateNewProject(app, "   ");
            bool valid = true;

            string shown = CloseMessageBoxes(() => valid = (bool)Call(form, "ValidateInput"));
            form.Close();

            Assert.False(valid);
            Assert.Contains("Project name cannot be blank string", shown);
        }

        [Fact]
        public void CreateNewProject_WritesTheProjectAndItsTwistedPairRow()
        {
            ManagerApplicationManager app = OpenApp();
            CreateNewProject form = ShowCreateNewProject(app, "Joe's Site");
            object[] args = new object[2];
            bool created = false;

            string shown = CloseMessageBoxes(() => created = (bool)Call(form, "CreateProject", args));
            form.Close();

            Assert.True(created, shown);
            DataRow project = TestSql.ReadRow("Select Name, OriginTypeEnum, IsTemplate From Project Where ProjectKey = @0", args[0]);
            Assert.Equal("Joe's Site", project["Name"]);
            Assert.Equal(1, Convert.ToInt32(project["OriginTypeEnum"]));
            Assert.Equal(0, Convert.ToInt32(project["IsTemplate"]));
            Assert.Equal(0, Convert.ToInt32(TestSql.ReadRow("Select TotalCableLinks From TwistedPairProject Where ProjectKey = @0", args[0])[0]));
        }

        [Fact]
        public void AutoTestList_ShowsEveryAutotestWhenListingAll()
        {
            ManagerApplicationManager app = OpenApp();
            TestSql.Execute("Insert Into TestConfiguration (TestConfigurationKey, Name, CableMediaTypeEnum, OriginTypeEnum, Comment) Values ('C1', 'Cat 6 link', 1, 1, '')");
            TestSql.Execute("Insert Into TwistedPairAutoTest (TwistedPairAutotestKey, TestConfigurationKey, GoverningBodyEnum, StandardEnum, PhysicalLinkEnum) Values ('A1', 'C1', 1, 1, 1)");
            AutoTestList form = new AutoTestList(app, ListAllOr.ShowAll);

            string shown = CloseMessageBoxes(() => form.Show());
            DataTable list = (DataTable)((Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "grdAutoTests")).DataSource;
            string[] names = list == null ? new string[0] : list.Rows.Cast<DataRow>().Select(r => r["TestConfiguration"].ToString()).ToArray();
            form.Close();

            Assert.Equal("", shown);
            Assert.Equal(new[] { "Cat 6 link" }, names);
        }

        [Fact]
        public void CableDelete_DeletesTheCablesWithTheirResultsAndKeepsOtherCablesResults()
        {
            ManagerApplicationManager app = OpenApp();
            TestSql.Execute("Insert Into TwistedPairProject (TwistedPairProjectKey, ProjectKey) Values ('TP', 'P')");
            foreach (string cable in new[] { "A", "B", "C" })
            {
                TestSql.Execute("Insert Into Cable (CableKey, Name) Values (@0, @0)", cable);
                TestSql.Execute("Insert Into TwistedPairCable (TwistedPairCableKey, CableKey) Values (@0, @1)", "T" + cable, cable);
                TestSql.Execute("Insert Into TwistedPairCableQuickPick (TwistedPairProjectKey, TwistedPairCableKey) Values ('TP', @0)", "T" + cable);
            }
            foreach (string result in new[] { "A1", "A2", "B1" }) // C has no results
            {
                TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CableKey) Values (@0, 'P', @1)", "R" + result, result.Substring(0, 1));
                TestSql.Execute("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey) Values (@0, @1)", "K" + result, "R" + result);
            }
            app.CableInfoList = new ArrayList();
            foreach (string cable in new[] { "A", "C" })
            {
                DbCableInfo info = new DbCableInfo();
                info.CableKey = cable;
                info.TwistedPairCableKey = "T" + cable;
                app.CableInfoList.Add(info);
            }
            CableDelete form = new CableDelete(app);
            form.Show();

            string shown = CloseMessageBoxes(() => Call(form, "StartDeleteCable"));
            Call(form, "btnCancel_Click", null, EventArgs.Empty);

            Assert.Equal("", shown);
            Assert.Equal("B", TestSql.ReadRow("Select Group_Concat(CableKey) From Cable")[0]);
            Assert.Equal("RB1", TestSql.ReadRow("Select Group_Concat(CertificationResultKey) From CertificationResults")[0]);
            Assert.Equal("KB1", TestSql.ReadRow("Select Group_Concat(TwistedPairCertificationResultKey) From TwistedPairCertificationResult")[0]);
        }

        [Fact]
        public void CableDelete_DeleteDoesNothingWithoutACableList()
        {
            ManagerApplicationManager app = OpenApp();
            app.CableInfoList = null;
            CableDelete form = new CableDelete(app);
            form.Show();

            Call(form, "btnDelete_Click", null, EventArgs.Empty);
            form.Close();
        }

        [Fact]
        public void SaveProjectData_WritesTheMappedTablesAndKeepsTheirRows()
        {
            ManagerApplicationManager app = PanesTests.NewApp();
            DataTable projects = new DataTable("Projects");
            projects.Columns.Add("Name", typeof(string));
            projects.Rows.Add("Site A");
            DataTable cables = new DataTable("Cables"); // as loaded, in its own data set
            cables.Columns.Add("Name", typeof(string));
            cables.Rows.Add("Cat 6");
            new DataSet("Loaded").Tables.Add(cables);
            app.DataMapManager["Projects"] = projects;
            app.DataMapManager["Cables"] = cables;
            // The file goes to \Data\Project0.xml at the root of the current drive.
            string folder = Path.Combine(Path.GetPathRoot(Environment.CurrentDirectory), "Data");
            bool made = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Project0.xml");
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                app.SaveProjectData();

                Assert.Equal(1, projects.Rows.Count);
                Assert.Equal(1, cables.Rows.Count);
                Assert.Contains("Site A", File.ReadAllText(file));
                Assert.Contains("Cat 6", File.ReadAllText(file));
            }
            finally
            {
                if (saved != null) File.WriteAllText(file, saved); else File.Delete(file);
                if (made) Directory.Delete(folder);
            }
        }

        /// <summary>Writes go to Written, reads come from the reply bytes.</summary>
        private class Duplex : Stream
        {
            public MemoryStream Written = new MemoryStream();
            private readonly MemoryStream _In;
            public Duplex(byte[] replies) { _In = new MemoryStream(replies); }
            public override int Read(byte[] buffer, int offset, int count) { return _In.Read(buffer, offset, count); }
            public override void Write(byte[] buffer, int offset, int count) { Written.Write(buffer, offset, count); }
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get; set; }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { }
        }

        /// <summary>The device's answer to a download request: memory Memory, linked to Link.</summary>
        private static byte[] TraceReply(byte memory, byte link)
        {
            byte[] block = new byte[TDRTraceUSBManager.NonGraphicDataLength + 1000];
            block[3] = memory;
            Guid.NewGuid().ToByteArray().CopyTo(block, 4);
            block[20] = 3; block[25] = 66; block[27] = link;
            byte[] frame = new byte[block.Length + 5];
            frame[0] = USBCommWrapper.TDRToPC; frame[1] = USBCommWrapper.TDRDownloadTraceData; frame[2] = (byte)block.Length; frame[3] = (byte)(block.Length >> 8);
            block.CopyTo(frame, 4);
            int sum = 0;
            for (int i = 0; i < frame.Length - 1; i++) sum += frame[i];
            frame[frame.Length - 1] = (byte)sum;
            return frame;
        }

        [Fact]
        public void TraceLoad_DownloadsTheTickedMemoriesAndTheirLinkedPartners()
        {
            ManagerApplicationManager app = OpenApp();
            Duplex link = new Duplex(TraceReply(3, 5).Concat(TraceReply(5, 3)).ToArray());
            typeof(TDRTraceUSBManager).GetField("m_Stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.TDRTraceMgr.TraceUSBMgr, link);
            TraceLoad form = new TraceLoad(app);
            Call(form, "BuildTDRDeviceTraceList");
            DataTable device = (DataTable)Field(form, "m_dtTDRTraceTable");
            foreach (int m in new[] { 3, 4, 5 })
                device.Rows.Add("", "1", "M" + m, null, null, m == 3);

            Assert.True((bool)Call(form, "StartDownloadProcess"));

            byte[] sent = link.Written.ToArray();
            Assert.Equal(new byte[] { 3, 5 }, Enumerable.Range(0, sent.Length / 6).Select(i => sent[i * 6 + 4]).ToArray());
            TDRTraceData[] traces = ((ArrayList)Field(form, "m_lstTraceDataList")).Cast<TDRTraceData>().ToArray();
            Assert.Equal(new[] { "M3", "M5" }, traces.Select(t => t.MemoryIDStr).ToArray());
            Assert.Equal(new[] { "Import1", "Import2" }, traces.Select(t => t.TraceName).ToArray());
            Assert.Equal(traces[1].TraceKey, traces[0].LinkedTraceKey);
            Assert.Equal(traces[0].TraceKey, traces[1].LinkedTraceKey);

            // A tick cell left empty fails the download.
            device.Rows[0]["  "] = false;
            device.Rows.Add("", "1", "M6", null, null, null);
            Assert.False((bool)Call(form, "StartDownloadProcess"));
            form.Dispose();
        }

        [Fact]
        public void TraceLoad_AssignsKeysToTheMemoriesThatHoldATraceWithoutOne()
        {
            ManagerApplicationManager app = OpenApp();
            Duplex link = new Duplex(new byte[] { USBCommWrapper.TDRToPC, USBCommWrapper.TDRGUIDAssigned, 0, 0, unchecked((byte)(USBCommWrapper.TDRToPC + USBCommWrapper.TDRGUIDAssigned)) });
            typeof(TDRTraceUSBManager).GetField("m_Stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.TDRTraceMgr.TraceUSBMgr, link);
            TraceLoad form = new TraceLoad(app);
            Call(form, "BuildTDRDeviceTraceList");
            DataTable device = (DataTable)Field(form, "m_dtTDRTraceTable");
            device.Rows.Add("", "1", "M1", null, null, false); // empty
            device.Rows.Add("", "1", "M2", new System.Drawing.Bitmap(1, 1), null, false); // a trace without a key

            Call(form, "AssignGuidsToTraces");

            byte[] sent = link.Written.ToArray();
            Assert.Equal(USBCommWrapper.PCAssignGUID, sent[1]);
            Assert.Equal(2, sent[4]);
            Assert.Equal("", device.Rows[0]["TraceKey"]);
            Assert.Equal(new Dalleno.Tornado.Common.KeyGenerator.Oid(device.Rows[1]["TraceKey"].ToString()).Value.ToByteArray(), sent.Skip(5).Take(16).ToArray());
            form.Dispose();
        }

        /// <summary>
        /// The instrument's stand-in with two cables, on a pseudo-terminal that the setting
        /// TDRPortName names (the test run loads libptymodem.so, see test.runsettings).
        /// </summary>
        private static TDRInstrument.Instrument StartInstrument()
        {
            TDRInstrument.Instrument tdr = new TDRInstrument.Instrument(34);
            tdr.TakeTrace(120, 0.66, true);
            tdr.TakeTrace(45, 0.70, false);
            tdr.Open();
            // The port that the tests' setting TDRPortName names.
            System.Diagnostics.Process.Start("ln", "-sfn " + tdr.PortName + " " + ConfigurationManager.AppSettings["TDRPortName"]).WaitForExit();
            return tdr;
        }

        [Fact]
        public void TDRSerialPort_ClosesItsOpenPort()
        {
            TDRInstrument.Instrument tdr = StartInstrument();
            Dalleno.Tornado.Desktop.ClassLibrary.TDR.TDRSerialPort port = new Dalleno.Tornado.Desktop.ClassLibrary.TDR.TDRSerialPort();
            port.PortName = ConfigurationManager.AppSettings["TDRPortName"];
            port.Open();

            port.Close();

            Assert.False(port.IsOpen);
            tdr.Close();
        }

        /// <summary>One step of the dialog: the worker's part, then the timer's display of its result.</summary>
        private static void Step(TraceLoad form, TraceActionEnum action, string work)
        {
            form.GetType().GetField("m_enTraceAction", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, action);
            Assert.True((bool)Call(form, work), (string)Field(form, "m_strLastErrorMessage"));
            Call(form, "DisplayProcessStatus");
        }

        [Fact]
        public void TraceLoad_DownloadsInstrumentTracesIntoAProjectAndUploadsOneBack()
        {
            ManagerApplicationManager app = OpenApp();
            int error;
            Assert.True(app.LangTranslation.ReadFile("EnglishUS", out error)); // the grids' column names
            object[] project = new object[2];
            CreateNewProject wizard = ShowCreateNewProject(app, "Site A");
            CloseMessageBoxes(() => Call(wizard, "CreateProject", project));
            wizard.Close();
            TDRInstrument.Instrument tdr = StartInstrument();
            app.TDRTraceMgr.TraceAction = TraceActionEnum.SaveTraceToTraceXpert;
            TraceLoad form = new TraceLoad(app);
            form.Show(); // opens the port that the setting names and pings the instrument; the steps below run here
            Assert.True(app.TDRTraceMgr.TraceUSBMgr.TDRResponded, app.TDRTraceMgr.TraceUSBMgr.LastErrorMessage);
            Assert.True(((System.Threading.ManualResetEvent)Field(form, "m_evtProcess")).WaitOne(5000));
            form.GetType().GetField("m_bThreadExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
            ((System.Threading.ManualResetEvent)Field(form, "m_evtTraceEvent")).Set();
            ((RadioButton)Field(form, "radDownload")).Checked = true;
            Call(form, "BuildSelectedProjectAndTraceListForDownload", "", "");

            // Download: read the memories, give their traces keys, load M1 and M2, save them into the project.
            Step(form, TraceActionEnum.RetrieveStorageStatus, "RetrieveStorageStatus");
            Step(form, TraceActionEnum.AssignGuid, "StartAssignGuidProcess");
            DataTable device = (DataTable)Field(form, "m_dtTDRTraceTable");
            Assert.Equal(new[] { "M1", "M2" }, device.Rows.Cast<DataRow>().Select(r => r["    "].ToString()).ToArray());
            foreach (DataRow row in device.Rows)
                row["  "] = true;
            Step(form, TraceActionEnum.LoadTrace, "StartDownloadProcess");
            DataTable projects = ((DataSet)((Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "m_grdProjectTraceList")).DataSource).Tables["Project"];
            projects.Select("ProjectKey = '" + project[0] + "'")[0]["  "] = true;
            Call(form, "AddProjectToSelectedProjectTraceList", project[0], "Site A");
            Call(form, "CheckAllSelectedTraces");
            Call(form, "SaveTraceToTraceXpert");
            Assert.True((bool)Call(form, "StartSaveTraceToTraceXpertProcess"), (string)Field(form, "m_strLastErrorMessage"));
            DataRow saved = TestSql.ReadRow("Select TraceKey, Range, VelocityFactor, NumberOfPoints, GraphicData From Trace Where ProjectKey = @0 And TraceName = @1", project[0], "Import2");
            Assert.Equal(50, Convert.ToInt32(saved["Range"]));
            Assert.Equal(0.7, Convert.ToDouble(saved["VelocityFactor"]), 3);
            Assert.Equal(tdr.Trace(2).Skip(TDRTraceUSBManager.NonGraphicDataLength).ToArray(), ((byte[])saved["GraphicData"]).Take(500).ToArray());

            // Upload: Import2 to the empty memory M3 (a click on its check box), sent as the instrument keeps it.
            ((RadioButton)Field(form, "radUpload")).Checked = true;
            Call(form, "BuildTraceXpertProjectAndTraceListForUpload");
            Call(form, "BuildSelectedTraceToMemoryDataTableForUpload");
            Step(form, TraceActionEnum.RetrieveStorageStatus, "RetrieveStorageStatus");
            DataTable traces = ((DataSet)((Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "m_grdProjectTraceList")).DataSource).Tables["Trace"];
            traces.Select("TraceKey = '" + saved["TraceKey"] + "'")[0]["  "] = true;
            Call(form, "AddTraceToSelectedTraceToMemoryListForUpload", saved["TraceKey"].ToString(), "Import2", "");
            Infragistics.Win.UltraWinGrid.UltraGrid memories = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "m_grdTraceList");
            DataGridView view = memories.Controls.OfType<DataGridView>().Single();
            Application.DoEvents();
            System.Drawing.Rectangle box = view.GetCellDisplayRectangle(view.Columns.Count - 1, 3, false);
            Call(form, "m_grdTraceList_MouseDown", memories, new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0));
            Call(form, "SaveTraceToTDR");
            Assert.True((bool)Call(form, "StartSaveTraceToTDRProcess"), (string)Field(form, "m_strLastErrorMessage"));
            byte[] sent = tdr.Trace(3);
            Assert.Equal(tdr.Trace(2).Skip(20).Take(7).ToArray(), sent.Skip(20).Take(7).ToArray());
            Assert.Equal(tdr.Trace(2).Skip(TDRTraceUSBManager.NonGraphicDataLength).ToArray(), sent.Skip(TDRTraceUSBManager.NonGraphicDataLength).ToArray());
            Assert.Equal(new Dalleno.Tornado.Common.KeyGenerator.Oid(saved["TraceKey"].ToString()).Value.ToByteArray(), sent.Skip(4).Take(16).ToArray());
            form.Close();
            tdr.Close();
        }
    }
}
