using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The panes run on the program's own application manager, opened on a copy of the template
    /// database.
    /// </summary>
    [Collection("TemplateDatabase")]
    public class PanesTests
    {
        /// <summary>The program's application manager with its managers built (no database).</summary>
        internal static ManagerApplicationManager NewApp()
        {
            ManagerApplicationManager app = new ManagerApplicationManager(new Form(),
                new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(), new Infragistics.Win.UltraWinDock.UltraDockManager(),
                new Dalleno.Tornado.Desktop.RemoteClient.RemoteClient(), new Logger());
            Assert.True(app.OnLoad());
            return app;
        }

        internal static ManagerApplicationManager OpenApp()
        {
            ManagerApplicationManager app = NewApp();
            string folder = Path.Combine(Path.GetTempPath(), "PanesTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceXpertDB.vdb4"), Path.Combine(folder, "Panes.vdb4"));
            DbDataSourceInfo info = new DbDataSourceInfo();
            info.DbServerType = (int)DbServerTypeEnum.VistaDB;
            info.Database = "Panes";
            info.DatabasePath = folder;
            Assert.True(app.OpenDatabase(ref info), app.LastErrorMessage);
            app.DataSourceInfo = info;
            return app;
        }

        private static T Field<T>(object pane, string name)
        {
            return (T)pane.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
        }

        [Fact]
        public void ProjectDeviceTree_BuildsAProjectNodeWithItsTwoTraces()
        {
            ManagerApplicationManager app = OpenApp();
            TestSql.Execute("Insert Into Project (ProjectKey, Name, LastModified) Values (@0, @1, @2)", "P1", "Site A", "2020-01-01");
            TestSql.Execute("Insert Into EndpointTrees (EndpointTreeKey, ProjectKey) Values (@0, @1)", "E1", "P1");
            TestSql.Execute("Insert Into EndpointTreeItems (EndpointTreeItemKey, EndpointTreeKey, Name) Values (@0, @1, @2)", "T1", "E1", "Trace 1");
            TestSql.Execute("Insert Into EndpointTreeItems (EndpointTreeItemKey, EndpointTreeKey, Name) Values (@0, @1, @2)", "T2", "E1", "Trace 2");
            app.TraceXpertViewType = TraceXpertViewTypeEnum.TraceXpertTreeView;
            ProjectDeviceTree tree = new ProjectDeviceTree(app);
            tree.PDTree.Nodes.Clear(); // as its Load does
            UltraTreeNode root = tree.PDTree.Nodes.Add("DatabaseRoot", "Panes");

            Assert.True(tree.BuildDeviceTreeNodes(ref root, root.Key));
            Assert.True(tree.BuildDeviceTreeNodes(ref root, root.Key));

            UltraTreeNode project = Assert.Single(root.Nodes.Cast<UltraTreeNode>(), n => n.Key == "DatabaseRoot+P1+Site A");
            string[] traces = { "DatabaseRoot+P1+Site A+T1+Trace 1", "DatabaseRoot+P1+Site A+T2+Trace 2" };
            Assert.Equal(traces, project.Nodes.Cast<UltraTreeNode>().Select(n => n.Key).OrderBy(k => k).ToArray());

            // The refreshes after a device job and after a trace job rebuild the same nodes.
            app.ProjectDeviceTree = tree;
            Assert.True(tree.UpdateTreeNodeData());
            project = Assert.Single(root.Nodes.Cast<UltraTreeNode>(), n => n.Key == "DatabaseRoot+P1+Site A");
            app.TDRTraceMgr.SelectedNode = project;
            app.ProjectInfo = new DbProjectInfo { ProjectKey = "P1", ProjectName = "Site A" };
            tree.UpdateTraceInfoInTreeView();
            Assert.Equal(traces, project.Nodes.Cast<UltraTreeNode>().Select(n => n.Key).OrderBy(k => k).ToArray());
        }

        [Fact]
        public void CableItem_SavingAnEditedCableKeepsItInUse()
        {
            ManagerApplicationManager app = OpenApp();
            TwistedPairCable cable = new TwistedPairCable();
            cable.Name = "Cat 6";
            cable.NVPValue = 69;
            cable.Impedance = 100;
            cable.CableMediaTypeEnum = 1;
            cable.OriginTypeEnum = 1;
            TestSql.Execute("Insert Into TwistedPairCableManufacturer (TwistedPairCableManufacturerKey, Name) Values (@0, @1)", cable.TwistedPairCableManufacturerKey.ToString(), "Maker");
            TestSql.Execute("Insert Into Cable (CableKey, Name, CableMediaTypeEnum, OriginTypeEnum) Values (@0, @1, @2, @3)", cable.CableKey.ToString(), cable.Name, 1, 1);
            TestSql.Execute("Insert Into TwistedPairCable (TwistedPairCableKey, TwistedPairCableManufacturerKey, NVPValue, Impedance, IsShielded, CableKey, Obsolete) Values (@0, @1, @2, @3, @4, @5, @6)",
                cable.TwistedPairCableKey.ToString(), cable.TwistedPairCableManufacturerKey.ToString(), 69, 100, 0, cable.CableKey.ToString(), 0);
            cable.TwistedPairCableManufacturerName = "Maker";
            using (Form form = new Form())
            {
                CableItem pane = new CableItem(app, cable, ItemAddEdit.EditExisting);
                form.Controls.Add(pane);
                form.Show();

                Assert.True((bool)FormsTests.Call(pane, "SaveEditedCableData"));
            }

            Assert.False((bool)TestSql.ReadRow("Select Obsolete From TwistedPairCable Where TwistedPairCableKey = @0", cable.TwistedPairCableKey.ToString())[0]);
        }

        [Fact]
        public void CableList_RefusesACableThatHasCertificationResults()
        {
            ManagerApplicationManager app = OpenApp();
            TestSql.Execute("Insert Into Cable (CableKey, Name) Values (@0, @1), (@2, @3)", "C1", "Used", "C2", "Unused");
            TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, CableKey) Values (@0, @1)", "R1", "C1");
            CableList pane = new CableList(app, ListAllOr.ShowAll);
            MethodInfo check = typeof(CableList).GetMethod("IsCertificationResultAssociatedWithCable", BindingFlags.Instance | BindingFlags.NonPublic);

            object[] used = { "C1", false };
            object[] unused = { "C2", false };
            Assert.True((bool)check.Invoke(pane, used));
            Assert.True((bool)check.Invoke(pane, unused));
            Assert.True((bool)used[1]);
            Assert.False((bool)unused[1]);
        }

        [Fact]
        public void ResultDetails_OfAResultWithoutWiremap_KeepsNoWiremapOfTheResultBefore()
        {
            ManagerApplicationManager app = OpenApp();
            string[] keys = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (string key in keys)
            {
                TestSql.Execute("Insert Into CertificationResults (CertificationResultKey, ProjectKey, TestConfigurationKey, CableKey, EquipmentKey, LastModified, TestPerformed, "
                    + "WorstCaseMargin, PassFailEnum, CableMediaTypeEnum, SocketTypeEnum, OverallMargin, GraphicDataSaved) Values (@0, @0, @0, @0, @0, @1, @1, @2, 0, 0, 0, @2, 0)", key, "2020-01-02 03:04:05", 1.5);
                TestSql.Execute("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey, IsShielded, NVP, TwistedPairWiremapResultKey) "
                    + "Values (@0, @0, 0, 69, " + (key == keys[0] ? "@0" : "Null") + ")", key);
            }

            // The detail window loads the first result, then the second, which has no wiremap.
            Assert.True(app.RetrieveAllDataForResult(new Dalleno.Tornado.Common.KeyGenerator.Oid(keys[0])), app.LastErrorMessage);
            Assert.NotNull(app.Wiremap);
            Assert.True(app.RetrieveAllDataForResult(new Dalleno.Tornado.Common.KeyGenerator.Oid(keys[1])), app.LastErrorMessage);
            Assert.Null(app.Wiremap);
        }

        [Fact]
        public void LimitLineWizard_OffersEveryStandardBodyAndOneLimitRow()
        {
            ManagerApplicationManager app = NewApp();
            LimitLineWizard wizard = new LimitLineWizard(app);
            typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wizard, new object[] { EventArgs.Empty });

            System.Collections.Hashtable bodies = new System.Collections.Hashtable();
            app.LoadStandardBodiesValues(ref bodies);
            UltraGrid grid = Field<UltraGrid>(wizard, "ultraGridTab2");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(bodies.Count, grid.DisplayLayout.ValueLists["ValueListStandardBodies"].ValueListItems.Count);
            Assert.Equal("Create new Limit Line Wizard - 1 of 2", Field<Label>(wizard, "lblPageHeader").Text);
        }

        [Fact]
        public void LimitLineWizard_FinishSavesTheChosenMeasurement()
        {
            ManagerApplicationManager app = OpenApp();
            LimitLineWizard wizard = new LimitLineWizard(app);
            typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wizard, new object[] { EventArgs.Empty });
            UltraGridRow row = Field<UltraGrid>(wizard, "ultraGridTab2").Rows[0];
            row.Cells["Name"].Value = "Wizard line";
            row.Cells["Description"].Value = "Made in the wizard";
            row.Cells["Measurement"].Value = 2; // "PSNEXT" in the measurement list

            string shown = FormsTests.CloseMessageBoxes(() => wizard.GetType().GetMethod("FinishAddingNewTwistedPairLimitLine", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wizard, null));

            Assert.Contains("finished making a new Limit Line", shown);
            DataRow saved = TestSql.ReadRow("Select MeasurementTypeEnum, Description From TwistedPairLimit Where Name = @0", "Wizard line");
            Assert.Equal((int)MeasurementTypeEnum.PSNEXT, Convert.ToInt32(saved["MeasurementTypeEnum"]));
            Assert.Equal("Made in the wizard", saved["Description"]);
        }
    }
}
