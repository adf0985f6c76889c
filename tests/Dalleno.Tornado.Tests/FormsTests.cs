using System;
using System.Collections;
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

        /// <summary>Writes go to Written, reads come from the reply bytes.</summary>
        private class Duplex : Stream
        {
            public MemoryStream Written = new MemoryStream();
            private readonly MemoryStream _In;
            public Duplex(byte[] replies) { _In = new MemoryStream(replies); }
            public override int Read(byte[] b, int o, int c) { return _In.Read(b, o, c); }
            public override void Write(byte[] b, int o, int c) { Written.Write(b, o, c); }
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get; set; }
            public override void Flush() { }
            public override long Seek(long o, SeekOrigin s) { throw new NotSupportedException(); }
            public override void SetLength(long v) { }
        }

        /// <summary>The device's answer to a download request: memory Memory, linked to Link.</summary>
        private static byte[] TraceReply(byte memory, byte link)
        {
            byte[] block = new byte[TDRTraceUSBManager.NonGraphicDataLength + 1000];
            block[3] = memory;
            Guid.NewGuid().ToByteArray().CopyTo(block, 4);
            block[20] = 3; block[25] = 66; block[27] = link;
            byte[] f = new byte[block.Length + 5];
            f[0] = 0x22; f[1] = USBCommWrapper.TDRDownloadTraceData; f[2] = (byte)block.Length; f[3] = (byte)(block.Length >> 8);
            block.CopyTo(f, 4);
            int sum = 0;
            for (int i = 0; i < f.Length - 1; i++) sum += f[i];
            f[f.Length - 1] = (byte)sum;
            return f;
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
            form.Dispose();
        }
    }
}
