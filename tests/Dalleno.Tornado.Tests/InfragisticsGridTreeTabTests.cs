/*
 * Tests the grid, tree and tab controls on real, shown forms. Each test builds the controls, binds
 * or fills them, and then checks two things: the control's own API, and the DataGridView or
 * DataTable behind it. MakeTable supplies the data for both grid tests. ShowGrid puts a grid on a
 * visible form before any data is bound, so the layout and row events are raised during binding
 * and the handlers can count them.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>The grid, tree and tab stand-ins working on their Windows Forms controls.</summary>
    public class InfragisticsGridTreeTabTests
    {
        private static DataTable MakeTable()
        {
            DataTable table = new DataTable("Project");
            table.Columns.Add("Key", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(1, "Alpha");
            table.Rows.Add(2, "Beta");
            table.Rows.Add(3, "Gamma");
            // Accepting the rows leaves each one Unchanged. Deleting an Unchanged row marks it
            // Deleted and keeps it in the table instead of removing it, and the delete checks
            // below depend on that.
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// Docks the grid to fill the form and shows the form before returning, so callers always
        /// bind data to a grid that is already on screen.
        /// </summary>
        private static UltraGrid ShowGrid(Form form)
        {
            UltraGrid grid = new UltraGrid();
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();
            return grid;
        }

        [Fact]
        public void GridShowsTableRowsAndActsOnSelectedRows()
        {
            using (Form form = new Form())
            {
                UltraGrid grid = ShowGrid(form);
                int initialized = 0;
                // Both handlers are attached before DataSource is set because binding raises
                // InitializeLayout and one InitializeRow per row. If they were attached later, the
                // count checked below would be 0 instead of 3, and the Key column would stay
                // visible.
                grid.InitializeRow += delegate { initialized++; };
                grid.InitializeLayout += delegate(object s, InitializeLayoutEventArgs e) { e.Layout.Bands[0].Columns["Key"].Hidden = true; };
                DataTable table = MakeTable();
                grid.DataSource = table;

                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(3, initialized);
                Assert.Equal("Beta", grid.Rows[1].Cells["Name"].Value);
                // The grid's first child control is a DataGridView. Its column 0 is Key, which the
                // InitializeLayout handler hid, and its column 1 is Name.
                DataGridView view = (DataGridView)grid.Controls[0];
                Assert.False(view.Columns[0].Visible);
                Assert.True(view.Columns[1].Visible);

                // Setting a cell value writes through to the bound DataRow, so the table sees
                // Delta at once.
                grid.Rows[0].Cells["Name"].Value = "Delta";
                Assert.Equal("Delta", table.Rows[0]["Name"]);

                // Rows 1 and 2 are Beta (Key 2) and Gamma (Key 3), in that order, so
                // Selected.Rows[1] is Gamma and its Key reads 3.
                grid.Rows[1].Selected = true;
                grid.Rows[2].Selected = true;
                Assert.Equal(2, grid.Selected.Rows.Count);
                Assert.Equal(3, grid.Selected.Rows[1].Cells["Key"].Value);

                // After the delete the grid shows one row, but the table still holds all three.
                // table.Rows[1] and [2] therefore still index Beta and Gamma, now marked Deleted.
                // The surviving row's Text shows the earlier edit, Delta.
                grid.DeleteSelectedRows(false);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(DataRowState.Deleted, table.Rows[1].RowState);
                Assert.Equal(DataRowState.Deleted, table.Rows[2].RowState);
                Assert.Equal("Delta", grid.Rows[0].Cells["Name"].Text);
            }
        }

        [Fact]
        public void GridGivesChildBandsForADataSetRelation()
        {
            using (Form form = new Form())
            {
                UltraGrid grid = ShowGrid(form);
                DataSet set = new DataSet();
                DataTable project = MakeTable();
                DataTable trace = new DataTable("Trace");
                trace.Columns.Add("ProjectKey", typeof(int));
                trace.Columns.Add("TraceName", typeof(string));
                trace.Rows.Add(1, "T1");
                trace.Rows.Add(1, "T2");
                trace.Rows.Add(3, "T3");
                set.Tables.Add(project);
                set.Tables.Add(trace);
                // The relation gives project Key 1 two traces (T1, T2), Key 2 none and Key 3 one
                // (T3).
                set.Relations.Add("ProjectAndTrace", project.Columns["Key"], trace.Columns["ProjectKey"]);

                grid.DataSource = set;
                grid.DataBind();
                // Only the first project row is expanded, and that choice decides the row count
                // checked at the end.
                grid.Rows[0].Expanded = true;

                // Band 0 is the Project table and band 1 is the relation. Band 1 can also be
                // reached by the relation's name.
                Assert.Equal(2, grid.DisplayLayout.Bands.Count);
                Assert.Same(grid.DisplayLayout.Bands[1], grid.DisplayLayout.Bands["ProjectAndTrace"]);
                UltraGridRow first = grid.Rows[0];
                Assert.True(first.HasChild());
                Assert.False(grid.Rows[1].HasChild());
                Assert.Equal(2, first.ChildBands[0].Rows.Count);
                Assert.Equal("T2", first.ChildBands[0].Rows[1].Cells["TraceName"].Value);
                Assert.Same(first, first.ChildBands[0].Rows[1].ParentRow);
                // The DataGridView holds 5 rows: 3 project rows plus T1 and T2 under the expanded
                // first row. T3 is not counted because Gamma's row stays collapsed.
                Assert.Equal(5, ((DataGridView)grid.Controls[0]).RowCount);
            }
        }

        [Fact]
        public void TreeFindsNodesByKeyAndTabsSelectByKey()
        {
            using (Form form = new Form())
            {
                UltraTree tree = new UltraTree();
                form.Controls.Add(tree);
                // Each node key extends its parent's key with '+'. The trace is found below by
                // indexing Nodes by key one level at a time, starting from the root.
                UltraTreeNode root = tree.Nodes.Add("DatabaseRoot", "Database");
                UltraTreeNode project = root.Nodes.Add("DatabaseRoot+P1", "Project 1");
                project.Nodes.Add(new UltraTreeNode("DatabaseRoot+P1+T1", "Trace 1"));
                form.Show();

                Assert.Same(root, tree.Nodes["DatabaseRoot"]);
                Assert.Equal("Trace 1", tree.Nodes["DatabaseRoot"].Nodes["DatabaseRoot+P1+T1"].Text);
                // An unknown key gives null rather than throwing.
                Assert.Null(tree.Nodes["Missing"]);
                // Making a node active also makes it the first selected node.
                tree.ActiveNode = project;
                Assert.Same(project, tree.ActiveNode);
                Assert.Same(project, tree.SelectedNodes[0]);
                Assert.Same(root, project.Parent);
                Assert.True(root.IsRootLevelNode);

                UltraTabControl tabs = new UltraTabControl();
                UltraTabPageControl first = new UltraTabPageControl();
                UltraTabPageControl second = new UltraTabPageControl();
                tabs.Controls.Add(first);
                tabs.Controls.Add(second);
                // tabA is built with true and added first. Selecting tabB must raise
                // SelectedTabChanged and swap which page is visible.
                UltraTab tabA = new UltraTab(true);
                UltraTab tabB = new UltraTab();
                tabA.Key = "TabSummaryInfo";
                tabA.TabPage = first;
                tabB.Key = "TabLoss";
                tabB.TabPage = second;
                tabs.Tabs.AddRange(new UltraTab[] { tabA, tabB });
                form.Controls.Add(tabs);
                UltraTab changedTo = null;
                // The handler is attached only after AddRange, so changedTo records only the
                // explicit selection below.
                tabs.SelectedTabChanged += delegate(object s, SelectedTabChangedEventArgs e) { changedTo = e.Tab; };

                tabs.Tabs["TabLoss"].Selected = true;

                Assert.Same(tabB, changedTo);
                // Tab indexes follow the AddRange order from 0, so TabLoss is 1.
                Assert.Equal(1, tabs.ActiveTab.Index);
                Assert.True(second.Visible);
                Assert.False(first.Visible);
            }
        }
    }
}
