using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The data layer is one shared instance, so tests that open the template database run one
    /// at a time in this collection.
    /// </summary>
    [Collection("TemplateDatabase")]
    public class ManagersTests
    {
        /// <summary>An application manager that answers only what the TDR managers ask.</summary>
        private class FakeApp : RealProxy
        {
            public TDRTraceManager TraceMgr;
            public TpComClient ComClient = new TpComClient();
            public FakeApp() : base(typeof(IApplicationManager)) { }
            public IApplicationManager App { get { return (IApplicationManager)GetTransparentProxy(); } }
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object result = null;
                switch (call.MethodName)
                {
                    case "get_TDRTraceMgr": result = TraceMgr; break;
                    case "get_ComClient": result = ComClient; break;
                    case "get_UnitSelected": result = UnitEnum.Meter; break;
                    case "get_MeterToFeetRatio": result = 3.2808f; break;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Writes go to Written, reads come from the given reply bytes.</summary>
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

        private static byte[] Reply(byte code, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = USBCommWrapper.TDRToPC; frame[1] = code; frame[2] = (byte)payload.Length; frame[3] = (byte)(payload.Length >> 8);
            Array.Copy(payload, 0, frame, 4, payload.Length);
            int sum = 0;
            for (int i = 0; i < frame.Length - 1; i++) sum += frame[i];
            frame[frame.Length - 1] = (byte)sum;
            return frame;
        }

        private static FakeApp NewApp()
        {
            FakeApp fake = new FakeApp();
            fake.TraceMgr = new TDRTraceManager(fake.App);
            return fake;
        }

        [Fact]
        public void Ping_IsFramedAndItsAnswerParsed()
        {
            FakeApp fake = NewApp();
            Duplex link = new Duplex(Reply(USBCommWrapper.TDRPingAnswer, new byte[] { 32 }));
            TDRTraceUSBManager usb = new TDRTraceUSBManager(fake.App, link);

            Assert.True(usb.StartPing());
            Assert.Equal(new byte[] { 0x11, 0x01, 0x00, 0x00, 0x12 }, link.Written.ToArray());
            Assert.Equal(32, usb.ModelID);
            Assert.True(usb.compatibleTDR);
            Assert.Equal((int)EnmMessageType.DeviceResponse, usb.MsgType);
        }

        [Fact]
        public void Reply_WithBadChecksum_IsRefused()
        {
            byte[] reply = Reply(USBCommWrapper.TDRPingAnswer, new byte[] { 32 });
            reply[reply.Length - 1] ^= 1;
            TDRTraceUSBManager usb = new TDRTraceUSBManager(NewApp().App, new Duplex(reply));

            Assert.False(usb.StartPing());
            Assert.False(usb.TDRResponded);
        }

        [Fact]
        public void DownloadedTrace_IsParsedFromItsSettingsBlock()
        {
            byte[] block = new byte[TDRTraceUSBManager.NonGraphicDataLength + 1000];
            block[3] = 7; block[20] = 3; block[26] = TDRMode.Auto; block[25] = 66; block[28] = 34;
            block[29] = 24; block[30] = 5; block[31] = 6;
            System.Text.Encoding.ASCII.GetBytes("A-01").CopyTo(block, 37);
            TDRTraceUSBManager usb = new TDRTraceUSBManager(NewApp().App, new Duplex(Reply(USBCommWrapper.TDRDownloadTraceData, block)));

            Assert.True(usb.DownloadTraceData(7));
            Assert.Equal("M7", usb.TraceData.MemoryIDStr);
            Assert.Equal(100, usb.TraceData.Range);
            Assert.Equal(1000, usb.TraceData.NumberOfPoints);
            Assert.Equal("TDR 2010", usb.TraceData.TDRModel);
            Assert.Equal("A-01", usb.TraceData.CableID);
            Assert.Equal("", usb.TraceData.TraceKey);
        }

        [Fact]
        public void Graph_HoldsAtMostFourTraces_AndReusesFreedSeries()
        {
            TDRTraceManager mgr = NewApp().TraceMgr;
            int series;
            for (int i = 0; i < TDRTraceManager.MaxTraceGraphics; i++)
            {
                System.Data.DataTable table = TraceTable("T" + i);
                Assert.NotNull(mgr.AddTraceGraphicData("P", "Project", ref table, out series));
            }
            System.Data.DataTable fifth = TraceTable("T4");
            Assert.Null(mgr.AddTraceGraphicData("P", "Project", ref fifth, out series));

            byte[] data;
            Assert.True(mgr.RemoveTraceGraphicData("T1", out data, out series));
            Assert.Equal(1, series);
            System.Data.DataTable again = TraceTable("T5");
            mgr.AddTraceGraphicData("P", "Project", ref again, out series);
            Assert.Equal(1, series);
        }
        /// <summary>
        /// An application manager whose data calls go to the data layer, opened on a copy of the
        /// template database.
        /// </summary>
        /// <summary>
        /// A simple log whose file cannot be made (a folder already holds its name) leaves logging
        /// off, so later entries are not handed to a writer that was never created.
        /// </summary>
        [Fact]
        public void SimpleLog_ThatCannotBeCreated_StaysOff()
        {
            MonitorManager monitor = new MonitorManager(NewApp().App);
            string folder = ".\\SimpleLog";
            string blocked = folder + "\\Log.txt";
            bool hadFolder = Directory.Exists(folder);
            Directory.CreateDirectory(blocked);
            try
            {
                monitor.SimpleLoggingEnabled = true;
                monitor.LANViewSimpleLoggingInitialze();

                Assert.False(monitor.SimpleLoggingEnabled);
                monitor.LANViewSimpleLoggingOutput("Connected");
                monitor.LANViewSimpleLoggingOutput("ManagersTests.cs", "Connected");
            }
            finally
            {
                Directory.Delete(blocked);
                if (!hadFolder && Directory.Exists(folder)) Directory.Delete(folder);
            }
        }

        private class DbApp : RealProxy
        {
            private readonly TpDbManager _Db = TpDbManager.GetInstance();
            public DbApp() : base(typeof(IApplicationManager)) { }
            public IApplicationManager App { get { return (IApplicationManager)GetTransparentProxy(); } }
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo target = typeof(TpDbManager).GetMethod(call.MethodName, Array.ConvertAll(
                    ((MethodInfo)call.MethodBase).GetParameters(), p => p.ParameterType));
                object[] args = call.Args;
                Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
                object result = target != null ? target.Invoke(_Db, args)
                    : (returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
        }

        private static DataControlManager OpenTemplateDatabase()
        {
            TpDbManager.GetInstance().OnLogFileEvent = delegate { return true; };
            TpDataAccess tpDataAccess = new TpDataAccess();
            tpDataAccess.Initialize("Tornado.xsd");
            string folder = Path.Combine(Path.GetTempPath(), "ManagersTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Test.vdb4"));
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Test";
            info.DatabasePath = folder;
            ITpDataStorageSystem storage = tpDataAccess.TpDataStorageSystem;
            Assert.True(storage.OpenDatabase(ref info), storage.GetLastErrorMessage());
            return new DataControlManager(new DbApp().App);
        }

        [Fact]
        public void CircuitIdAndDate_AreUpdatedOnTheStoredResult()
        {
            DataControlManager mgr = OpenTemplateDatabase();
            TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, CircuitId) Values (@0, @1)", "R1", "A-01");

            Assert.True(mgr.UpdateCircuitIDAndEndPointTreeItemKey("R1", "B'02", "E7"));
            Assert.True(mgr.UpdateDateTime("R1", "2020-01-02 03:04:05"));

            DataRow row = TestSql.ReadRow("Select CircuitId, EndpointTreeItemKey, TestPerformed From CertificationResults Where CertificationResultKey = @0", "R1");
            Assert.Equal("B'02", row["CircuitId"]);
            Assert.Equal("E7", row["EndpointTreeItemKey"]);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), Convert.ToDateTime(row["TestPerformed"]));
        }

        [Fact]
        public void TwistedPairResult_IsInsertedFromTheFieldsThatAreColumns()
        {
            DataControlManager mgr = OpenTemplateDatabase();
            TwistedPairLengthResult length = new TwistedPairLengthResult();
            length.LengthInMeters = 12.5f;
            length.Pair12Passed = true;
            length.Pair12PassFailEnum = 1;

            Assert.True(mgr.InsertTwistedPairLengthResultData(ref length));

            DataRow row = TestSql.ReadRow("Select * From TwistedPairLengthResult Where TwistedPairLengthResultKey = @0", length.TwistedPairLengthResultKey.OidToShortString());
            Assert.Equal(length.TwistedPairCertificationResultKey.OidToShortString(), row["TwistedPairCertificationResultKey"]);
            Assert.Equal(12.5, Convert.ToDouble(row["LengthInMeters"]));
            Assert.True(Convert.ToBoolean(row["Pair12Passed"]));
            Assert.False(Convert.ToBoolean(row["Pair36Passed"]));
        }

        [Fact]
        public void TraceWrittenToCsv_IsReadBack()
        {
            Dalleno.Tornado.Desktop.GuiPrototype1.ManagerApplicationManager app = PanesTests.NewApp();
            System.Data.DataTable t = new System.Data.DataTable("Trace");
            foreach (string c in new[] { "FromMemory", "Wave1", "CableID", "Note", "FromTDR", "TraceKey", "LinkedTraceKey" }) t.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "Value", "Range", "PulseWidth", "Gain", "ZeroOffset", "Impedance", "Mode", "NumberOfPoints" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("VelocityFactor", typeof(double));
            t.Columns.Add("LastModified", typeof(DateTime));
            t.Columns.Add("GraphicData", typeof(byte[]));
            byte[] samples = new byte[500];
            for (int i = 0; i < samples.Length; i++) samples[i] = (byte)(i * 7);
            string key = Guid.NewGuid().ToString();
            DataRow row = t.Rows.Add("M5", "", "A-01", "note", "TDR 2010", key, "", samples[0], 50, 10, 3, 12, 100, 0, 500, 0.66, new DateTime(2020, 3, 3), samples);
            string folder = Path.Combine(Path.GetTempPath(), "ManagersTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TDRCSVManager csv = app.TDRTraceMgr.TDRCSVMgr;

            Assert.True(csv.OpenCSVFile("Trace1", folder), csv.LastErrorMessage);
            csv.BuildCSVColumnNames();
            Assert.True(csv.BuildCSVData(ref row) && csv.WriteCSVFile(), csv.LastErrorMessage);
            csv.CloseCSVFile();
            Assert.True(csv.OpenCSVFileForRead(Path.Combine(folder, "Trace1.csv")));
            Assert.True(csv.ReadCSVData(), csv.LastErrorMessage);
            csv.CloseCSVFile();

            CSVTraceData back;
            Assert.True(csv.FindImportedCSVTrace(key, out back));
            Assert.Equal("M5", back.MemoryIDStr);
            Assert.Equal(50, back.Range);
            Assert.Equal(500, back.NumberOfPoints);
            Assert.Equal(0.66, back.VF, 3);
            Assert.Equal("A-01", back.CableID);
            Assert.Equal(new DateTime(2020, 3, 3), back.DateTime.Date);
            Assert.Equal(100, back.Impedance);
            Assert.Equal("TDR 2010", back.TDRModel);
            Assert.Equal(samples, back.GraphicData.Take(500).ToArray());

            // The same file cut to the 16-column layout, whose last cell is ZEROOFFSET; lines end in CRLF.
            string file = Path.Combine(folder, "Trace1.csv");
            string[] lines = File.ReadAllText(file).Split('\n');
            lines[1] = string.Join(",", lines[1].Split(',').Take(16)) + "\r";
            File.WriteAllText(file, string.Join("\n", lines));
            Assert.True(csv.OpenCSVFileForRead(file) && csv.ReadCSVData(), csv.LastErrorMessage);
            csv.CloseCSVFile();
            Assert.Equal(12, ((CSVTraceData)csv.CSVTraceList[csv.CSVTraceList.Count - 1]).ZeroOffset);
        }

        [Fact]
        public void DataSourceEntries_AreWrittenFoundAndCleaned()
        {
            XmlDataSourceManager mgr = PanesTests.NewApp().XmlDataSourceMgr;
            string file = DbFile.XmlDataSourceVistaDB;
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            string folder = Path.Combine(Path.GetTempPath(), "ManagersTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Kept.vdb4"), "");
            try
            {
                if (saved != null) File.Delete(file);
                DbDataSourceInfo kept = new DbDataSourceInfo();
                kept.Database = "Kept";
                kept.DatabasePath = folder;
                DbDataSourceInfo gone = new DbDataSourceInfo();
                gone.Database = "Gone";
                gone.DatabasePath = folder;
                Assert.True(mgr.WriteXmlDataSourceInfo(ref gone));
                Assert.True(mgr.WriteXmlDataSourceInfo(ref kept));
                Assert.Equal(folder, mgr.FindExistDatabasePath("", "Gone"));

                Assert.True(mgr.CleanAndModifyXmlDataSource(), mgr.LastErrorMessage);

                Assert.Equal(folder, mgr.FindExistDatabasePath("", "Kept"));
                Assert.Equal("", mgr.FindExistDatabasePath("", "Gone"));
            }
            finally
            {
                if (saved != null) File.WriteAllText(file, saved); else File.Delete(file);
            }
        }

        private static System.Data.DataTable TraceTable(string key)
        {
            System.Data.DataTable t = new System.Data.DataTable("Trace");
            foreach (string c in new[] { "TraceKey", "TraceName", "LinkedTraceKey" }) t.Columns.Add(c, typeof(string));
            t.Columns.Add("GraphicData", typeof(byte[]));
            foreach (string c in new[] { "ZeroOffset", "Range", "NumberOfPoints" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("VelocityFactor", typeof(double));
            t.Rows.Add(key, key, "", new byte[500], 0, 50, 500, 0.66);
            return t;
        }
    }
}
