using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// Project jobs from the Project menu and the project summary, run through the program's
    /// application manager on a copy of the template database (FormsTests' helpers).
    /// </summary>
    [Collection("TemplateDatabase")]
    public class ProjectJobsTests
    {
        private static readonly string[] TpDetails = { "ACR", "Delay", "ELFEXT", "InsertionLoss", "Length", "NEXT", "PSACR",
            "PSELFEXT", "PSNEXT", "Resistence", "ReturnLoss", "Skew", "Wiremap", "Noise" };

        /// <summary>A key in the Guid form that the program's keys have.</summary>
        private static string Key(int n)
        {
            return "00000000-0000-0000-0000-" + n.ToString("D12");
        }

        /// <summary>
        /// Projects Alpha (key 1) and Beta (key 2), each with its endpoint tree; Alpha holds two twisted-pair
        /// results (keys 11, 12) and trace 31, saved as a download saves it.
        /// </summary>
        private static void AddProjects(ManagerApplicationManager app)
        {
            TestSql.Execute("Insert Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2), (@3, @4, @5)", Key(1), "Alpha", "2020-01-01", Key(2), "Beta", "2020-01-02");
            TestSql.Execute("Insert Into EndpointTrees (EndpointTreeKey, ProjectKey) Values (@0, @1), (@2, @3)", Key(5), Key(1), Key(6), Key(2));
            for (int r = 11; r <= 12; r++)
            {
                TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CircuitId) Values (@0, @1, @2)", Key(r), Key(1), "C" + r);
                TestSql.Execute("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey) Values (@0, @1)", Key(r + 10), Key(r));
                foreach (string d in TpDetails)
                    TestSql.Execute("Insert Into TwistedPair" + d + "Result (TwistedPair" + d + "ResultKey, TwistedPairCertificationResultKey) Values (@0, @1)", d + r, Key(r + 10));
            }
            TracesTests.Save(app, Key(1), Key(31), "Riser", new byte[] { 128, 200, 90, 128 });
        }

        /// <summary>Each trace of the database on the connection as its key, project key and samples.</summary>
        private static string Traces(ManagerApplicationManager app, string ConnectionKey)
        {
            DbSQLResult result = new DbSQLResult();
            result.ConnectionKey = ConnectionKey;
            Assert.True(app.ExecuteSQL("Select TraceKey || ' ' || ProjectKey || ' ' || Hex(GraphicData) From Trace", DbSQLExecuteType.DataAdapter, ref result), app.LastErrorMessage);
            return string.Join("; ", result.DbDataSet.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void MergeProject_MovesTheResultsIntoTheTargetProject()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            AddProjects(app);

            Merge(app);

            DataRow moved = TestSql.ReadRow("Select Count(*) As N, Sum(ProjectKey = @0), Sum(CertificationResultKey In (@1, @2)) From CertificationResults", Key(2), Key(11), Key(12));
            Assert.Equal(new long[] { 2, 2, 0 }, moved.ItemArray.Select(Convert.ToInt64).ToArray());
            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From TwistedPairNoiseResult l Join TwistedPairCertificationResult t On t.TwistedPairCertificationResultKey = l.TwistedPairCertificationResultKey Join CertificationResults c On c.CertificationResultKey = t.CertificationResultKey Where c.ProjectKey = @0", Key(2))[0]));
            Assert.Equal(Key(31) + " " + Key(2) + " 80C85A80", Traces(app, app.DataSourceInfo.ConnectionKey));
            Assert.Equal(Key(6), TestSql.ReadRow("Select EndpointTreeKey From EndpointTreeItems Where EndpointTreeItemKey = @0", Key(31))[0]);
        }

        /// <summary>Merges the first project of the list into the second, as the Merge projects dialog does.</summary>
        private static void Merge(ManagerApplicationManager app)
        {
            DBMergeProject form = new DBMergeProject(app, ListAllOr.ShowForOneProject);
            form.Show();
            ((ComboBox)FormsTests.Field(form, "cboTarget")).SelectedIndex = 1;
            bool merged = false;
            string shown = FormsTests.CloseMessageBoxes(() => merged = (bool)FormsTests.Call(form, "OnOK"));
            form.Close();
            Assert.True(merged, shown);
        }

        /// <summary>The rows of a detail table that reach a result of project Beta through their parent's keys.</summary>
        private static long InBeta(string Table, string Parent)
        {
            string parentKey = Parent + "CertificationResultKey";
            return Convert.ToInt64(TestSql.ReadRow("Select Count(*) From " + Table + " d Join " + Parent + "CertificationResult p On p." + parentKey + " = d." + parentKey
                + " Join CertificationResults c On c.CertificationResultKey = p.CertificationResultKey Where c.ProjectKey = @0", Key(2))[0]);
        }

        [Fact]
        public void MergeProject_MovesEveryRecordOfAResult_AndResultsWithoutSomeDetails()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            TestSql.Execute("Insert Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2), (@3, @4, @5)", Key(1), "Alpha", "2020-01-01", Key(2), "Beta", "2020-01-02");
            TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CircuitId) Values (@0, @1, @2), (@3, @1, @4)", Key(11), Key(1), "C11", Key(13), "C13");
            // Result 11 holds two twisted-pair records, neither with a wire map; result 13 two fibre
            // records, one with a loss row, neither with a length row.
            for (int t = 21; t <= 22; t++)
            {
                TestSql.Execute("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey, TwistedPairImpedanceResultKey) Values (@0, @1, @2)", Key(t), Key(11), "Impedance" + t);
                foreach (string d in TpDetails.Where(d => d != "Wiremap").Concat(new[] { "Impedance" }))
                    TestSql.Execute("Insert Into TwistedPair" + d + "Result (TwistedPair" + d + "ResultKey, TwistedPairCertificationResultKey) Values (@0, @1)", d + t, Key(t));
            }
            TestSql.Execute("Insert Into FiberOpticalCertificationResult (FiberOpticalCertificationResultKey, CertificationResultKey) Values (@0, @1), (@2, @1)", Key(23), Key(13), Key(24));
            TestSql.Execute("Insert Into FiberOpticalLossResult (FiberOpticalLossResultKey, FiberOpticalCertificationResultKey) Values (@0, @1)", "Loss23", Key(23));

            Merge(app);

            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From CertificationResults Where ProjectKey = @0", Key(2))[0]));
            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From TwistedPairCertificationResult t Join CertificationResults c On c.CertificationResultKey = t.CertificationResultKey Where c.ProjectKey = @0", Key(2))[0]));
            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From FiberOpticalCertificationResult f Join CertificationResults c On c.CertificationResultKey = f.CertificationResultKey Where c.ProjectKey = @0", Key(2))[0]));
            Assert.Equal(0L, Convert.ToInt64(TestSql.ReadRow("Select (Select Count(*) From TwistedPairCertificationResult Where CertificationResultKey Not In (Select CertificationResultKey From CertificationResults))"
                + " + (Select Count(*) From FiberOpticalCertificationResult Where CertificationResultKey Not In (Select CertificationResultKey From CertificationResults))")[0]));
            Assert.Equal(new long[] { 2, 2, 2 }, new[] { "ACR", "Noise", "Impedance" }.Select(d => InBeta("TwistedPair" + d + "Result", "TwistedPair")).ToArray());
            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From TwistedPairImpedanceResult i Join TwistedPairCertificationResult t On t.TwistedPairImpedanceResultKey = i.TwistedPairImpedanceResultKey")[0]));
            Assert.Equal(1L, InBeta("FiberOpticalLossResult", "FiberOptical"));
        }

        [Fact]
        public void MergeProject_MovesTheAXTRecordsOfAVersion4Database()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            TestSql.Execute("Update Version Set Major = 4");
            DbDataSourceInfo info = app.DataSourceInfo;
            Assert.True(app.OpenDatabase(ref info), app.LastErrorMessage);
            app.DataSourceInfo = info;
            Assert.Equal(4, app.DataSourceInfo.Version);
            AddProjects(app);
            TestSql.Execute("Insert Into AXTCertificationResult (AXTCertificationResultKey, CertificationResultKey) Values (@0, @1)", Key(41), Key(11));
            TestSql.Execute("Insert Into AXTPSANEXTResult (AXTPSANEXTResultKey, AXTCertificationResultKey) Values (@0, @1)", "PSANEXT41", Key(41));

            Merge(app);

            Assert.Equal(1L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From AXTCertificationResult a Join CertificationResults c On c.CertificationResultKey = a.CertificationResultKey Where c.ProjectKey = @0", Key(2))[0]));
            Assert.Equal(1L, InBeta("AXTPSANEXTResult", "AXT"));
            Assert.Equal(1L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From AXTCertificationResult")[0]));
        }

        [Fact]
        public void MergeProject_MovesTheTracesOfASourceWithoutResults_AndRefusesASourceWithNeither()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            AddProjects(app);
            TracesTests.Save(app, Key(2), Key(32), "Basement", new byte[] { 7 });
            app.ProjectDeviceTree = new ProjectDeviceTree(app);
            UltraTreeNode root = app.ProjectDeviceTree.PDTree.Nodes.Add("DatabaseRoot", "Test");
            DBMergeProject form = new DBMergeProject(app, ListAllOr.ShowForOneProject);
            form.Show();
            ((ComboBox)FormsTests.Field(form, "cboSource")).SelectedIndex = 1;
            bool first = false, second = true;

            string shown = FormsTests.CloseMessageBoxes(() => { first = (bool)FormsTests.Call(form, "OnOK"); second = (bool)FormsTests.Call(form, "OnOK"); });
            form.Close();

            Func<string[]> tree = () => root.Nodes.Cast<UltraTreeNode>().Select(n => n.Text + ": " + string.Join(" ", n.Nodes.Cast<UltraTreeNode>().Select(t => t.Text))).ToArray();
            Assert.True(first, shown);
            Assert.Equal(Key(31) + " " + Key(1) + " 80C85A80; " + Key(32) + " " + Key(1) + " 07", Traces(app, app.DataSourceInfo.ConnectionKey));
            Assert.Equal(new[] { "Alpha: Riser Basement", "Beta: " }, tree());
            Assert.False(second);
            Assert.Contains("The project contains no results.", shown);

            // The emptied source still takes a trace, as a download saves it.
            TracesTests.Save(app, Key(2), Key(33), "Shaft", new byte[] { 9 });
            app.UpdateDatabaseInfoInTreeView();
            Assert.EndsWith(Key(33) + " " + Key(2) + " 09", Traces(app, app.DataSourceInfo.ConnectionKey));
            Assert.Equal(new[] { "Alpha: Riser Basement", "Beta: Shaft" }, tree());
        }

        [Fact]
        public void ExportProject_RefusesAProjectTheTargetAlreadyHolds()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            AddProjects(app);
            DBExportProject form = new DBExportProject(app, DBExportActionEnum.ExportOneOfProjectsInDatabase);
            form.Show();
            string target = System.IO.Path.Combine(app.DataSourceInfo.DatabasePath, "Export.vdb4");
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), target);
            ((TextBox)FormsTests.Field(form, "txtDatabase")).Text = target;
            bool first = false, second = true;

            string shown = FormsTests.CloseMessageBoxes(() => { first = (bool)FormsTests.Call(form, "OnOK"); second = (bool)FormsTests.Call(form, "OnOK"); });
            Assert.True(first, shown);
            DbSQLResult count = new DbSQLResult();
            count.ConnectionKey = ((DbDataSourceInfo)typeof(DBProjectTransfer).GetField("_OtherDataSourceInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).ConnectionKey;
            Assert.True(app.ExecuteSQL("Select Count(*) From Project", DbSQLExecuteType.ExecuteScalar, ref count), app.LastErrorMessage);
            string exported = Traces(app, count.ConnectionKey);
            form.Close();

            Assert.False(second);
            Assert.Contains("Alpha: the project already exists", shown);
            Assert.Equal(1, count.NumValue);
            Assert.Equal(Key(31) + " " + Key(1) + " 80C85A80", exported);
        }

        [Fact]
        public void ImportProject_CopiesTheNewProjectAndShowsItWhenTheNextIsRefused()
        {
            ManagerApplicationManager sourceApp = FormsTests.OpenApp();
            string source = System.IO.Path.Combine(sourceApp.DataSourceInfo.DatabasePath, "Test.vdb4");
            AddProjects(sourceApp); // the source database: Alpha (with results and a trace) and Beta
            ManagerApplicationManager app = FormsTests.OpenApp();
            TestSql.Execute("Insert Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2)", Key(2), "Beta", "2020-01-02");
            app.ProjectDeviceTree = new ProjectDeviceTree(app);
            UltraTreeNode root = app.ProjectDeviceTree.PDTree.Nodes.Add("DatabaseRoot", "Test");
            DBImportProject form = new DBImportProject(app);
            form.Show();
            ((TextBox)FormsTests.Field(form, "txtDatabase")).Text = source;
            FormsTests.Call(form, "OnDatabaseChosen");
            form.ProjectList.SetSelected(0, true);
            form.ProjectList.SetSelected(1, true);
            bool imported = true;

            string shown = FormsTests.CloseMessageBoxes(() => imported = (bool)FormsTests.Call(form, "OnOK"));
            form.Close();

            Assert.False(imported);
            Assert.Contains("Beta: the project already exists", shown);
            Assert.Equal(2L, Convert.ToInt64(TestSql.ReadRow("Select Count(*) From CertificationResults Where ProjectKey = @0", Key(1))[0]));
            Assert.Equal(Key(31) + " " + Key(1) + " 80C85A80", Traces(app, app.DataSourceInfo.ConnectionKey));
            Assert.Contains(root.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Alpha").Nodes.Cast<UltraTreeNode>(), n => n.Text == "Riser");
        }

        [Fact]
        public void CertifierInfo_SavesTheOperatorOfAProjectMadeWithTheWizard()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            int error;
            Assert.True(app.LangTranslation.ReadFile("EnglishUS", out error));
            Environment.CurrentDirectory = folder;
            CreateNewProject wizard = FormsTests.ShowCreateNewProject(app, "Site C");
            object[] created = new object[2];
            FormsTests.CloseMessageBoxes(() => FormsTests.Call(wizard, "CreateProject", created));
            wizard.Close();
            app.ProjectInfo = new DbProjectInfo();
            app.ProjectInfo.ProjectKey = (string)created[0];
            Form host = new Form();
            CertifierInfo pane = new CertifierInfo(app);
            host.Controls.Add(pane);
            host.Show();
            DataTable operators = (DataTable)((Infragistics.Win.UltraWinGrid.UltraGrid)FormsTests.Field(pane, "ultraGrid")).DataSource;
            operators.Rows[0][(string)FormsTests.Field(pane, "NameColumn")] = "Olga";

            FormsTests.Call(pane, "btnSave_Click", null, EventArgs.Empty);

            Assert.Equal("Olga", app.CertifierName);
            Assert.Equal("Olga", TestSql.ReadRow("Select c.Name From Certifier c Join Project p On p.CertifierKey = c.CertifierKey Where p.ProjectKey = @0", created[0])[0]);
        }

        [Fact]
        public void CreateNewProject_NodeSelectsItsProjectWhenClicked()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            app.ProjectDeviceTree = new ProjectDeviceTree(app);
            UltraTreeNode root = app.ProjectDeviceTree.PDTree.Nodes.Add("DatabaseRoot", "Test");
            CreateNewProject wizard = new CreateNewProject(app);

            FormsTests.Call(wizard, "CreateNewProjectNode", Key(3), "Site D");
            FormsTests.Call(app.ProjectDeviceTree, "ActionFromKey", root.Nodes[0], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            wizard.Dispose();

            Assert.Equal(TreeNodeSelectEnum.Project, app.TDRTraceMgr.SelectedNodeType);
            Assert.Equal(Key(3), app.ProjectInfo.ProjectKey);
            Assert.Equal("Site D", app.TDRTraceMgr.RHCSelectedProjectName);
        }
    }
}
