/*
 * Checks the toolbars manager and the dock manager against the Windows Forms controls they
 * produce. CreateMenuForm sets up the tools in two places between BeginInit and EndInit. Keyed
 * instances go on the main menu bar and in the File popup, and a second set carrying captions goes
 * in the manager's Tools collection. The tests find the MenuStrip generated inside the top dock
 * area, drive its items and watch for ToolClick carrying the tool's key. The enabled and checked
 * states of a tool show on its menu item, and clicking a menu item updates its tool. The last test
 * shows a pane's control being placed in the host form and taken out of it again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// The toolbar and dock stand-ins, set up the way frmMain's designer code and
    /// ManagerApplicationManager set them up.
    /// </summary>
    public class InfragisticsToolbarsDockTests
    {
        /// <summary>A form with a main menu bar holding a File menu (Exit, a language state button).</summary>
        private static Form CreateMenuForm(out UltraToolbarsManager manager)
        {
            Form form = new Form();
            manager = new UltraToolbarsManager();
            UltraToolbarsDockArea top = new UltraToolbarsDockArea();
            manager.BeginInit();
            top.DockedPosition = DockedPosition.Top;
            top.ToolbarsManager = manager;
            manager.DockWithinContainer = form;

            // The tools on the bar and in the popup carry only keys. The menu items still show
            // captions, because the manager's Tools entries with the same keys set them.
            UltraToolbar menuBar = new UltraToolbar("File Menu");
            menuBar.IsMainMenuBar = true;
            menuBar.NonInheritedTools.AddRange(new ToolBase[] { new PopupMenuTool("FileMenu") });
            manager.Toolbars.AddRange(new UltraToolbar[] { menuBar });

            PopupMenuTool fileMenu = new PopupMenuTool("FileMenu");
            fileMenu.SharedPropsInternal.Caption = "&File";
            fileMenu.Tools.AddRange(new ToolBase[] { new ButtonTool("FileExit"), new StateButtonTool("OptionsLanguageFrench", "") });
            ButtonTool exit = new ButtonTool("FileExit");
            exit.SharedPropsInternal.Caption = "&Exit";
            StateButtonTool french = new StateButtonTool("OptionsLanguageFrench", "");
            french.SharedPropsInternal.Caption = "French";
            manager.Tools.AddRange(new ToolBase[] { fileMenu, exit, french });
            manager.EndInit();

            // The dock area joins the form only after EndInit. MenuItem later finds the MenuStrip
            // as a child of this area.
            form.Controls.Add(top);
            return form;
        }

        /// <summary>
        /// Takes the form's single dock area and that area's single MenuStrip, then finds the
        /// top-level item by the menu key and its drop-down item by the tool key. ToolStrip
        /// collections index items by Name, so each generated item is named after its tool key.
        /// </summary>
        private static ToolStripMenuItem MenuItem(Form form, string menuKey, string toolKey)
        {
            MenuStrip strip = form.Controls.OfType<UltraToolbarsDockArea>().Single().Controls.OfType<MenuStrip>().Single();
            ToolStripMenuItem menu = (ToolStripMenuItem)strip.Items[menuKey];
            return (ToolStripMenuItem)menu.DropDownItems[toolKey];
        }

        [Fact]
        public void ClickOnMenuItemRaisesToolClickWithItsKey()
        {
            UltraToolbarsManager manager;
            using (Form form = CreateMenuForm(out manager))
            {
                string clicked = null;
                manager.ToolClick += delegate(object sender, ToolClickEventArgs e) { clicked = e.Tool.Key; };

                ToolStripMenuItem exit = MenuItem(form, "FileMenu", "FileExit");
                Assert.Equal("&Exit", exit.Text);
                // PerformClick on the menu item raises the manager's ToolClick, which reports the
                // tool's key rather than its caption.
                exit.PerformClick();

                Assert.Equal("FileExit", clicked);
            }
        }

        [Fact]
        public void DisabledToolRaisesNoToolClick()
        {
            UltraToolbarsManager manager;
            using (Form form = CreateMenuForm(out manager))
            {
                int clicks = 0;
                manager.ToolClick += delegate { clicks++; };
                // Disabling through the toolbar's instance reaches the shared settings.
                PopupMenuTool fileMenu = (PopupMenuTool)manager.Toolbars["File Menu"].Tools["FileMenu"];
                fileMenu.Tools["FileExit"].SharedProps.Enabled = false;

                ToolStripMenuItem exit = MenuItem(form, "FileMenu", "FileExit");
                // The menu item follows the disabled state. PerformClick does nothing on a
                // disabled ToolStripItem, so the handler never runs and clicks stays 0.
                Assert.False(exit.Enabled);
                exit.PerformClick();

                Assert.Equal(0, clicks);
            }
        }

        [Fact]
        public void StateButtonClickTogglesChecked()
        {
            UltraToolbarsManager manager;
            using (Form form = CreateMenuForm(out manager))
            {
                // The manager's Tools entry is the object whose Checked value is read. The menu
                // item is looked up again after each click.
                StateButtonTool french = (StateButtonTool)manager.Tools["OptionsLanguageFrench"];

                MenuItem(form, "FileMenu", "OptionsLanguageFrench").PerformClick();
                Assert.True(french.Checked);
                Assert.True(MenuItem(form, "FileMenu", "OptionsLanguageFrench").Checked);

                // A second click toggles the state back to unchecked.
                MenuItem(form, "FileMenu", "OptionsLanguageFrench").PerformClick();
                Assert.False(french.Checked);
            }
        }

        [Fact]
        public void ContextMenuSetOnControlShowsPopupTools()
        {
            UltraToolbarsManager manager;
            using (Form form = CreateMenuForm(out manager))
            {
                Panel pane = new Panel();
                form.Controls.Add(pane);
                string clicked = null;
                manager.ToolClick += delegate(object sender, ToolClickEventArgs e) { clicked = e.Tool.Key; };

                // The panel gets a ContextMenuStrip built from the FileMenu popup's tools. Its
                // items are named by tool key and raise ToolClick just as the menu bar's items do.
                manager.SetContextMenuUltra(pane, "FileMenu");
                ContextMenuStrip strip = pane.ContextMenuStrip;
                strip.Show(form, Point.Empty);
                strip.Items["FileExit"].PerformClick();
                strip.Close();
                Assert.Equal("FileExit", clicked);

                // An empty key removes the context menu, which leaves ContextMenuStrip null.
                manager.SetContextMenuUltra(pane, "");
                Assert.Null(pane.ContextMenuStrip);
            }
        }

        [Fact]
        public void PaneAddedToDockManagerIsHostedInItsForm()
        {
            using (Form form = new Form())
            {
                // The 600 by 400 client area leaves room for the 250-wide left pane next to the
                // fill panel.
                form.ClientSize = new Size(600, 400);
                Panel fill = new Panel();
                fill.Dock = DockStyle.Fill;
                form.Controls.Add(fill);
                UserControl leftPane = new UserControl();
                UltraDockManager dockManager = new UltraDockManager();

                DockAreaPane area = new DockAreaPane(DockedLocation.DockedLeft, Guid.NewGuid());
                DockableControlPane controlPane = new DockableControlPane(Guid.NewGuid(), Guid.Empty, -1, Guid.NewGuid(), -1);
                controlPane.Control = leftPane;
                controlPane.Size = new Size(250, 250);
                // Both the pane and its area get a size of 250 by 250. The width of 250 is what
                // the hosting container takes once it is docked left.
                area.Panes.AddRange(new DockablePaneBase[] { controlPane });
                area.Size = new Size(250, 250);
                dockManager.DockAreas.AddRange(new DockAreaPane[] { area });
                // HostControl is set after the areas are filled. The pane's control is then placed
                // in a container docked left, and that container is a child of the form.
                dockManager.HostControl = form;
                form.Show();

                Assert.Same(form, leftPane.Parent.Parent);
                Assert.Equal(DockStyle.Left, leftPane.Parent.Dock);
                Assert.Equal(250, leftPane.Parent.Width);
                // The left pane takes the form's left edge, so the fill panel starts at x = 250 or
                // further right.
                Assert.True(fill.Left >= 250);
                Assert.Same(controlPane, dockManager.PaneFromControl(leftPane));

                // Close hides both the pane's control and its container, and Show makes the
                // control visible again.
                controlPane.Close();
                Assert.False(leftPane.Visible);
                Assert.False(leftPane.Parent.Visible);
                controlPane.Show();
                Assert.True(leftPane.Visible);

                // Clearing DockAreas takes the control out of its container, so its Parent becomes
                // null.
                dockManager.DockAreas.Clear();
                Assert.Null(leftPane.Parent);
            }
        }
    }
}
