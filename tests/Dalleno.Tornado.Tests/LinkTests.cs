using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.DesktopDeviceComm;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Common.ComServer;
using Dalleno.Tornado.Common.KeyGenerator;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    public class LinkTests
    {
        /// <summary>
        /// One side's storage for the link: the tester lists its projects, the desktop keeps the
        /// list it receives. The link's other requests are not used here.
        /// </summary>
        private class SideStorage : IDesktopDeviceCommImplementation
        {
            public bool OnDesktop;
            public ArrayList Projects = new ArrayList();
            public int ProjectListCalls;

            public bool RunningOnDesktop() { return OnDesktop; }
            public bool GetAllProjectNames(ref ArrayList ProjectList)
            {
                ProjectListCalls++;
                if (OnDesktop) Projects = ProjectList; else ProjectList.AddRange(Projects);
                return true;
            }
            public bool GetSpecifiedProject(ref MemoryStream stream, ref Project project, ref TwistedPairProject TpProject) { return false; }
            public bool GetAllCablesForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList CableList) { return false; }
            public bool GetAllTestConfigurationsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList TestConfigurationList) { return false; }
            public bool GetAllCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref ArrayList CertResultList) { return false; }
            public bool ResultsLoadCertResultFileNamesForProject(ref MemoryStream stream, ref Project project, ref ArrayList CertResultFileNames) { return false; }
            public bool GetAllSweptResultsForSpecifiedProject(ref MemoryStream stream, ref Project project) { return false; }
            public bool GetSpecificCableForSpecifiedProject(ref MemoryStream stream, ref Project project, ref Cable cable) { return false; }
            public bool GetSpecificTestConfigurationForSpecifiedProject(ref MemoryStream stream, ref Project project, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList) { return false; }
            public bool GetLibraryCable(ref MemoryStream stream, ref Cable cable) { return false; }
            public bool GetLibraryTestConfiguration(ref MemoryStream stream, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList) { return false; }
            public bool PutProject(ref MemoryStream stream, ref Project project, ref TwistedPairProject TpProject) { return false; }
            public bool PutCableForSpecifiedProject(ref MemoryStream stream, ref Project project, ref Cable cable) { return false; }
            public bool PutTestConfigurationForSpecifiedProject(ref MemoryStream stream, ref Project project, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList) { return false; }
            public bool PutLibraryCable(ref MemoryStream stream, ref Cable cable) { return false; }
            public bool PutLibraryTestConfiguration(ref MemoryStream stream, ref TestConfiguration testConfiguration, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList) { return false; }
            public bool DeleteSpecificResultForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certificationResult) { return false; }
            public bool DeleteProject(ref MemoryStream stream, ref Project project) { return false; }
            public bool GetFiberOpticalCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certResult, ref FiberOpticalCertificationResult FOCertificationResult, ref FiberOpticalLossResult FOLossResult, ref FiberOpticalLengthResult FOLengthResult) { return false; }
            public bool GetTwistedPairCertificationResultsForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certResult, ref TwistedPairCertificationResult TpCertificationResult, ref TwistedPairFullSweepResult TpFullSweepResult, ref TwistedPairACRResult TpACRResult, ref TwistedPairNEXTResult TpNEXTResult, ref TwistedPairPSACRResult TpPSACRResult, ref TwistedPairPSELFEXTResult TpPSELFEXTResult, ref TwistedPairPSNEXTResult TpPSNEXTResult, ref TwistedPairELFEXTResult TpELFEXTResult, ref TwistedPairDelayResult TpDelayResult, ref TwistedPairImpedanceResult TpImpedanceResult, ref TwistedPairInsertionLossResult TpInsertionLossResult, ref TwistedPairLengthResult TpLengthResult, ref TwistedPairNoiseResult TpNoiseResult, ref TwistedPairResistenceResult TpResistenceResult, ref TwistedPairReturnLossResult TpReturnLossResult, ref TwistedPairSkewResult TpSkewResult, ref TwistedPairWiremapResult WiremapResult) { return false; }
            public bool GetSpecificCertificationResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref CertificationResult certResult) { return false; }
            public bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, ref string FilePath, ref CertificationResult certResult) { return false; }
            public bool GetSpecificSweepResultForSpecifiedProject(ref MemoryStream stream, ref Project project, ref CertificationResult certResult, ref byte[] SweepData) { return false; }
            public bool ResultsLoadSweepResultFileNamesForProject(ref MemoryStream stream, ref Project project, ref ArrayList SweepResultFileNames) { return false; }
        }

        private static SideStorage TesterWithOneProject(out Oid key)
        {
            SideStorage tester = new SideStorage();
            Project project = new Project();
            key = Oid.NewOID();
            project.ProjectKey = key;
            project.Name = "Building A";
            project.projectLocation = Project.ProjectLocationEnum.SDMMC;
            tester.Projects.Add(project);
            return tester;
        }

        /// <summary>
        /// Ends the USB session that StartServer began. StopServer's last step, EndUsbSession,
        /// marks the device as gone, but the session's loop leaves only when it sees EndUSBSession
        /// while the device reads as connected. So once the loop has entered ReceiveByUsb, past
        /// its ConnectByUsb, the device is marked connected again.
        /// </summary>
        private static void EndUsbSessionLoop(TpComServer server)
        {
            for (int i = 0; i < 100 && !server.RunUsbSessionThread; i++)
                Thread.Sleep(50);
            server.UsbDeviceConnected = true;
        }

        [Fact]
        public void ProjectNamesTravelFromTesterToDesktopOverTcp()
        {
            Oid key;
            SideStorage tester = TesterWithOneProject(out key);
            SideStorage desktop = new SideStorage { OnDesktop = true };

            // The tester's side: TCP listener on this machine, discovery pointed at this machine;
            // the USB port is not part of this test, so its session is told to end at once.
            TpComServer server = new TpComServer();
            server.ListenAddress = "127.0.0.1";
            server.DiscoveryGroupAddress = "127.0.0.1";
            // The tester keeps its monitor log in its \IPSM storage folder.
            System.IO.Directory.CreateDirectory(@"\IPSM");
            server.DeviceMonitor = new DeviceMonitor();
            server.UsbDeviceConnected = true;
            server.EndUSBSession = true;
            ICommMessageHandler handler = null;
            Assert.True(server.StartServer(51907, 1, ref handler, tester));

            TpComClient client = new TpComClient(51907, "127.0.0.1");
            string answerType = null;
            DesktopDeviceComm desktopComm = new DesktopDeviceComm();
            bool parsed = false;
            client.OnProcessDataEvent += delegate (ref byte[] data, ref string deviceString)
            {
                DeviceMessage.ParseDeviceStringGetMsgType(deviceString, out answerType);
                MemoryStream answer = new MemoryStream(data);
                IDesktopDeviceCommImplementation side = desktop;
                DesktopDeviceComm.OutActionEnum action = DesktopDeviceComm.OutActionEnum.None;
                parsed = desktopComm.ParseStream(ref answer, ref side, ref action);
                return parsed;
            };

            try
            {
                Assert.True(client.ConnectByEthernet(), client.LastErrorMessage);

                MemoryStream request = null;
                Assert.True(desktopComm.BuildStreamGetAllProjectNames(ref request));
                byte[] requestData = request.ToArray();
                byte[] packet = DeviceMessage.CombineIntoByteStream(requestData.Length, DeviceMessage.BuildDeviceString("GetAllProjectNames"), ref requestData);
                Assert.True(client.SendByEthernet(packet));

                byte[] received;
                Assert.True(client.ReceiveByEthernet(out received), client.LastErrorMessage);
            }
            finally
            {
                client.DisconnectByEthernet();
                server.StopServer();
                EndUsbSessionLoop(server);
            }

            Assert.Equal("GetAllProjectNames", answerType);
            Assert.True(parsed, desktopComm.LastErrorMessage);
            Assert.Equal(1, tester.ProjectListCalls);
            Project receivedProject = Assert.IsType<Project>(Assert.Single(desktop.Projects));
            Assert.Equal(key.OidToShortString(), receivedProject.ProjectKey.OidToShortString());
            Assert.Equal("Building A", receivedProject.Name);
            Assert.Equal(Project.ProjectLocationEnum.SDMMC, receivedProject.projectLocation);
        }

        /// <summary>
        /// A tester listening on another of this machine's addresses than 127.0.0.1 stops its
        /// server: the wake-up connection reaches the listener, so StopServer returns and the
        /// listening port is free again.
        /// </summary>
        [Fact]
        public void TesterListeningOnAnotherOwnAddressStopsItsServer()
        {
            Oid key;
            IPAddress own = IPAddress.Parse("127.0.0.2");

            TpComServer server = new TpComServer();
            server.ListenAddress = own.ToString();
            server.DiscoveryGroupAddress = "127.0.0.1";
            System.IO.Directory.CreateDirectory(@"\IPSM");
            server.DeviceMonitor = new DeviceMonitor();
            server.UsbDeviceConnected = true;
            server.EndUSBSession = true;
            ICommMessageHandler handler = null;
            Assert.True(server.StartServer(51907, 1, ref handler, TesterWithOneProject(out key)));

            Assert.Null(Record.Exception(() => server.StopServer()));
            EndUsbSessionLoop(server);
            Thread.Sleep(500);
            TcpListener again = new TcpListener(own, 51907);
            again.Start();
            again.Stop();
        }

        /// <summary>
        /// The tester's USB session on the desktop's AXT requests: exit ends the test and goes back
        /// to the home screen; a start whose test reports itself running at once gets its answer.
        /// </summary>
        [Fact]
        public void TesterEndsAndStartsAnAXTTestOnTheDesktopsRequestOverUsb()
        {
            TpComServer server = new TpComServer();
            Session session = new Session { ComServer = server, DeviceType = "Primary" };
            int exits = 0, homes = 0;
            server.OnExitAXTTest += delegate { exits++; return true; };
            server.OnHomeScreen += delegate { homes++; return true; };
            server.OnInitiateAXTTest += delegate (string testType)
            {
                server.TestStatus = TestStatusEnum.TestInProgress;
                server.AXTEvent.Set();
                return true;
            };
            byte[] data = null;

            session.ProcessPrimaryDeviceMessage("LCMDExitAXTTest", DeviceMessage.BuildDeviceString("LCMDExitAXTTest"), ref data);
            Assert.Equal(1, exits);
            Assert.Equal(1, homes);

            Thread start = new Thread(() => session.ProcessPrimaryDeviceMessage("LCMDInitiateAXTTest",
                DeviceMessage.BuildDeviceStringGetAXTInfo("LCMDInitiateAXTTest", "Channel"), ref data));
            start.IsBackground = true;
            start.Start();
            try
            {
                Assert.True(start.Join(5000));
            }
            finally
            {
                server.AXTEvent.Set();
            }
        }

        private class SessionEnd : ICommServerNotificationReceiver
        {
            public bool OnSessionShutdown(int SessionID) { return true; }
        }

        /// <summary>
        /// The tester's answer over Ethernet to limit and cable files from the desktop: a list cut
        /// off inside its first length, or a whole list for a folder that is not under a Limit or
        /// Cable folder, is not stored and is answered with Error rather than Acknowledge.
        /// </summary>
        [Fact]
        public void TesterAnswersErrorForLimitAndCableFilesItDidNotStore()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient link = new TcpClient();
            link.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            TcpClient desktop = listener.AcceptTcpClient();
            listener.Stop();
            desktop.ReceiveTimeout = 5000;

            TpComServer server = new TpComServer();
            Session session = new Session { ComServer = server, DeviceType = "Primary" };
            ICommMessageHandler handler = null;
            ICommServerNotificationReceiver ended = new SessionEnd();
            session.RunSession(ref link, 1, ref handler, ref ended);
            for (int i = 0; i < 100 && server.BinaryWriter == null; i++)
                Thread.Sleep(50);

            byte[] cut = new byte[] { 4, 0 };
            byte[] whole = new byte[] { 4, 0, 0, 0, 1, 2, 3, 4 };
            string[] answers = new string[4];
            BinaryReader reader = new BinaryReader(desktop.GetStream());
            try
            {
                for (int i = 0; i < answers.Length; i++)
                {
                    bool limit = i % 2 == 0;
                    string folder = i < 2 ? (limit ? @"C:\Lib\Limit\Cat6" : @"C:\Lib\Cable\Cat6") : @"C:\Lib\Cat6";
                    byte[] data = (byte[])(i < 2 ? cut : whole).Clone();
                    if (limit)
                        session.ProcessPrimaryDeviceMessage("DownloadLimit", DeviceMessage.BuildDeviceStringGetLimitFileInfo("DownloadLimit", folder, "Cat6.meg"), ref data);
                    else
                        session.ProcessPrimaryDeviceMessage("DownloadCable", DeviceMessage.BuildDeviceStringGetCableFileInfo("DownloadCable", folder, "Cat6.cab"), ref data);

                    byte[] size = reader.ReadBytes(4);
                    byte[] rest = reader.ReadBytes(BitConverter.ToInt32(size, 0) - 4);
                    MemoryStream reply = new MemoryStream();
                    reply.Write(size, 0, 4);
                    reply.Write(rest, 0, rest.Length);
                    reply.Position = 0;
                    string deviceString;
                    byte[] replyData;
                    Assert.True(DeviceMessage.ParseByteStream(ref reply, out deviceString, out replyData));
                    DeviceMessage.ParseDeviceStringGetMsgType(deviceString, out answers[i]);
                }
            }
            finally
            {
                desktop.Close();
            }

            Assert.Equal(new[] { "Error", "Error", "Error", "Error" }, answers);
        }

        [Fact]
        public void TruncatedResponseIsRejectedBeforeTheDesktopStoresAnything()
        {
            Oid key;
            IDesktopDeviceCommImplementation tester = TesterWithOneProject(out key);
            SideStorage desktop = new SideStorage { OnDesktop = true };
            IDesktopDeviceCommImplementation desktopSide = desktop;
            DesktopDeviceComm comm = new DesktopDeviceComm();
            DesktopDeviceComm.OutActionEnum action = DesktopDeviceComm.OutActionEnum.None;

            MemoryStream stream = null;
            Assert.True(comm.BuildStreamGetAllProjectNames(ref stream));
            Assert.True(comm.ParseStream(ref stream, ref tester, ref action));
            byte[] response = stream.ToArray();

            MemoryStream truncated = new MemoryStream(response, 0, response.Length - 3);
            Assert.False(comm.ParseStream(ref truncated, ref desktopSide, ref action));
            Assert.Equal(0, desktop.ProjectListCalls);
            Assert.NotEqual("", comm.LastErrorMessage);
        }

        [Fact]
        public void DesktopRefusesARequestMeantForTheTester()
        {
            SideStorage desktop = new SideStorage { OnDesktop = true };
            IDesktopDeviceCommImplementation desktopSide = desktop;
            DesktopDeviceComm comm = new DesktopDeviceComm();
            DesktopDeviceComm.OutActionEnum action = DesktopDeviceComm.OutActionEnum.None;

            MemoryStream stream = null;
            Assert.True(comm.BuildStreamGetAllProjectNames(ref stream));
            Assert.False(comm.ParseStream(ref stream, ref desktopSide, ref action));
            Assert.Equal(0, desktop.ProjectListCalls);
        }
    }
}
