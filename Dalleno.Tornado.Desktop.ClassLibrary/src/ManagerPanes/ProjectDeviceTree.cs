/*
 * Hosts a tree control that shows the database's projects and their trace items, and turns clicks,
 * drags, label edits and checkbox changes into calls on the application manager passed to the
 * constructor. Load and the refresh methods clear the tree and rebuild it under one root keyed
 * "DatabaseRoot". Node keys join their parts with '+', so the part count gives a node's depth: one
 * for the database, three for a project, five for an item. Mouse-down stores the clicked node and
 * its key parts in the trace manager. DispatchEvent later reads that stored selection to run menu
 * commands, and renames started there finish in the after-label-edit handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;


using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Common.ClassLibrary;
using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Dalleno.Tornado.Device.Measurement;


namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for ProjectDeviceTree.
	/// </summary>
	public class ProjectDeviceTree : System.Windows.Forms.UserControl
	{
        private const int TIMER_INTERVAL = 500;
        private const int WAIT_TIMEOUT = 60000;
        private const int SLEEPTIME = 500;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Assigned only by the constructor that takes a manager. The load, click, drag and command
        /// handlers reach panes, trace state, device control and the database through it, so they
        /// need that constructor.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

        /// <summary>
        /// Catch blocks in this class record the exception message here instead of rethrowing it.
        /// Callers read these values through LastErrorMessage and LastErrorMessageSource.
        /// </summary>
        String _LastErrorMessage = "";
        String _LastErrorMessageSource = "";

        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// The node last passed to ActionFromKey. Mouse-down uses it to repaint the old node in the
        /// default window colors, and the result-list drop routine compares the selected node
        /// against it.
        /// </summary>
        Infragistics.Win.UltraWinTree.UltraTreeNode _PrevSelectedNode;
        /// <summary>
        /// Set to the "DatabaseRoot" node whenever load or UpdateDatabaseInfoInTreeView rebuilds
        /// the root.
        /// </summary>
        Infragistics.Win.UltraWinTree.UltraTreeNode _DatabaseRootNode;
        Infragistics.Win.UltraWinTree.UltraTreeNode _NewCreatedNode;
        /// <summary>
        /// Device node whose key is split on '+'; its third part is passed on as the device model
        /// when all projects are imported.
        /// </summary>
        Infragistics.Win.UltraWinTree.UltraTreeNode _CurrentDeviceNode;
        /// <summary>
        /// Parent of the device child nodes. DisconnectAllDevices acts only while this is non-null
        /// and resets it to null when it finishes.
        /// </summary>
        Infragistics.Win.UltraWinTree.UltraTreeNode _DeviceRootNode = null;

        /// <summary>
        /// Handed to the operation control manager during load, which then holds and starts it.
        /// Load sets its interval to 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set true when a mouse-down reaches a node and set false again on mouse-up.
        /// </summary>
        bool _MouseDownOnNode = false;
        /// <summary>
        /// Set back to 0 each time an import starts the shared timer; it can also be read or
        /// written through SecondCount.
        /// </summary>
        int _SecondCount = 0;
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Project node under a device: its key's third part is the lookup key in DeviceProjectMap
        /// and its fourth part is the project key.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTreeNode _CurrentProjectNode;
        private System.Windows.Forms.ToolTip toolTip1;

        #region Event handler delegate
        /// <summary>
        /// Raised with two empty strings at the start of every BuildDeviceTreeNodes call, before
        /// any project is read. Reinitialize removes all handlers.
        /// </summary>
        public event Dalleno.Tornado.Common.ClassLibrary.ProjectSelectEvent OnProjectSelect;
        #endregion	// Event handler delegate
        
        /// <summary>
        /// Set by the RenameProject and RenameTrace commands just before BeginEdit.
        /// ultraTree_AfterLabelEdit writes to the database only when it holds one of those two
        /// values, and the value picks which table is updated.
        /// </summary>
        private RenameEnum m_enumRename = RenameEnum.Default;

        /// <summary>
        /// Builds the controls only and leaves the manager unset, so the handlers that use the
        /// manager cannot run on an instance made this way.
        /// </summary>
        public ProjectDeviceTree() 
		{
			InitializeComponent();
		}

        /// <summary>
        /// Registers this control as the manager's ProjectDeviceTree. UpdateTreeNodeData and
        /// UpdateTreeView reach the tree through that registration, so they act on this same
        /// instance.
        /// </summary>
        public ProjectDeviceTree(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
        {
            InitializeComponent();
            
			this.managerApplicationManager = parManagerApplicationManager;
			this.managerApplicationManager.ProjectDeviceTree = this;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components, such as the image lists, timer and tooltip, are
			// released only on an explicit dispose and not when finalizing.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode13 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode14 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode15 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode16 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode17 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode18 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode19 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDeviceTree));
            this.ultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            this.ultraTree.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraTree.Appearance = appearance1;
            this.ultraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree.ImageList = this.imageList2;
            this.ultraTree.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree.Location = new System.Drawing.Point(0, 0);
            this.ultraTree.Name = "ultraTree";
            this.ultraTree.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Text = "Search for new Device";
            ultraTreeNode2.Text = "Project Alpha";
            ultraTreeNode3.Text = "Project Beta";
            ultraTreeNode4.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3});
            ultraTreeNode4.Text = "Tornado A17238B-2";
            ultraTreeNode5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode4});
            ultraTreeNode5.Text = "Devices";
            ultraTreeNode6.Text = "Search for Removable Media";
            ultraTreeNode7.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6});
            ultraTreeNode7.Text = "Removable Media";
            ultraTreeNode8.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode5,
            ultraTreeNode7});
            ultraTreeNode8.Text = "Devices and Removable Media";
            ultraTreeNode9.Text = "D1 (Panel)";
            ultraTreeNode10.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode9});
            ultraTreeNode10.Text = "D (Rack)";
            ultraTreeNode11.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode10});
            ultraTreeNode11.Text = "TR11A (Closet)";
            ultraTreeNode12.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode11});
            ultraTreeNode12.Text = "1 (Floor)";
            ultraTreeNode13.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode12});
            ultraTreeNode13.Text = "Annex (Building)";
            ultraTreeNode14.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode13});
            ultraTreeNode14.Text = "N. Campus (Site)";
            ultraTreeNode15.Text = "Custom";
            ultraTreeNode16.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode14,
            ultraTreeNode15});
            ultraTreeNode16.Text = "Gamma";
            ultraTreeNode17.Text = "Northern";
            ultraTreeNode18.Text = "Alpha";
            ultraTreeNode19.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode16,
            ultraTreeNode17,
            ultraTreeNode18});
            ultraTreeNode19.Text = "Projects for Database Year 2003";
            this.ultraTree.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode8,
            ultraTreeNode19});
            _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTree.Override = _override1;
            this.ultraTree.Size = new System.Drawing.Size(124, 448);
            this.ultraTree.TabIndex = 8;
            this.ultraTree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseMove);
            this.ultraTree.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterLabelEdit);
            this.ultraTree.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree_BeforeLabelEdit);
            this.ultraTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseDown);
            this.ultraTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ultraTree_MouseUp);
            this.ultraTree.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraTree_DragOver);
            this.ultraTree.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterCollapse);
            this.ultraTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.ultraTree_DragDrop);
            this.ultraTree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTree_KeyPress);
            this.ultraTree.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree_AfterCheck);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Database.jpg");
            this.imageList2.Images.SetKeyName(1, "Project.jpg");
            this.imageList2.Images.SetKeyName(2, "Result.jpg");
            this.imageList2.Images.SetKeyName(3, "UnsavedTrace.jpg");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // ProjectDeviceTree
            // 
            this.Controls.Add(this.ultraTree);
            this.Name = "ProjectDeviceTree";
            this.Size = new System.Drawing.Size(124, 448);
            this.Load += new System.EventHandler(this.ProjectDeviceTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #region Event Handler

        /// <summary>
        /// Drops every subscriber of OnProjectSelect at once, so the next tree build raises the
        /// event to nobody until handlers are attached again.
        /// </summary>
        public void Reinitialize()
        {
            OnProjectSelect = null;
        }
        
        /// <summary>
        /// Replaces the designer's sample nodes with the real database root and its project nodes.
        /// It then marks the communication client and the operation control manager as finished
        /// loading. If the build fails, the error is shown and those flags stay unset.
        /// </summary>
        private void ProjectDeviceTree_Load(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode nodeDatabaseRoot = null;

            // The timer must be assigned before Initialize is called, because Initialize runs on
            // the manager that now owns the timer.
            timer1.Interval = 1000;

            this.managerApplicationManager.OperationControlMgr.Timer = this.timer1;
            this.managerApplicationManager.OperationControlMgr.Initialize();

            // Turns off in-place editing for project level (1) and item level (2) nodes. Renames
            // are allowed only when a command starts BeginEdit and BeforeLabelEdit turns editing
            // back on.
            this.ultraTree.NodeLevelOverrides[1].LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTree.NodeLevelOverrides[2].LabelEdit = Infragistics.Win.DefaultableBoolean.False;

            // Trace state from an earlier database is reset before the tree is rebuilt. The check
            // is skipped when no trace manager exists yet.
            if (this.managerApplicationManager.TDRTraceMgr != null)
            {
                this.managerApplicationManager.TDRTraceMgr.ResetVariables();

            }
            try
            {
                // Clearing here removes every designer sample node, so the tree ends up holding
                // only the database root built below.
                this.ultraTree.Nodes.Clear();
                this.ultraTree.Refresh();

                //Need to set ImageList = on the ultraTree 
                this.ultraTree.ImageList = this.imageList2;

                // The root's key is always "DatabaseRoot", whatever its text. Other methods find
                // the root by that key, and every child key begins with it. The text falls back to
                // an empty string when there is no data source or no database name.
                if (managerApplicationManager.DataSourceInfo != null)
                {
                    nodeDatabaseRoot = this.ultraTree.Nodes.Add("DatabaseRoot", managerApplicationManager.DataSourceInfo.Database ?? "");
                    _DatabaseRootNode = nodeDatabaseRoot;
                }
                else
                {
                    nodeDatabaseRoot = this.ultraTree.Nodes.Add("DatabaseRoot", "");
                    _DatabaseRootNode = nodeDatabaseRoot;
                }
                // Image 0 of imageList2 is the database picture. Project nodes use image 1 and
                // item nodes use image 2.
                nodeDatabaseRoot.Override.NodeAppearance.Image = imageList2.Images[0];

                // Returns before the load-finished flags below are set, so a failed project read
                // leaves those flags false.
                if (!this.BuildDeviceTreeNodes(ref nodeDatabaseRoot, nodeDatabaseRoot.Key))
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }

                nodeDatabaseRoot.Expanded = true;

                this.ultraTree.Nodes.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
                this.ultraTree.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;

                this.ultraTree.Refresh();
                this.ultraTree.Focus();

                // These flags are set only after the tree is built and focused. The shared image
                // list is passed to the manager at the same point.
                this.managerApplicationManager.ComClient.LoadApplicationFinished = true;
                this.managerApplicationManager.OperationControlMgr.LoadApplicationFinished = true;
                this.managerApplicationManager.ImageList2 = this.imageList2;
             }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ProjectDeviceTree.ProjectDeviceTree_Load()";
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A checkbox change on an item node either updates the graphic in the trace-detail pane or
        /// adds or removes the trace from the trace list, depending on which right pane is showing.
        /// A pending UncheckedSet flag makes the handler skip exactly one event and clears the
        /// flag.
        /// </summary>
        private void ultraTree_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            //processing when user check one database
            if (managerApplicationManager.TDRTraceMgr.UncheckedSet == true)
            {
                managerApplicationManager.TDRTraceMgr.UncheckedSet = false;
                return;
            }

            Infragistics.Win.UltraWinTree.UltraTreeNode node = e.TreeNode;
       
            // Pane names are compared with the enum value's name, so this depends on each right
            // pane's Name matching its ManagerRightPanes member. When any other pane is showing,
            // the check change is ignored.
            if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.TDRResultDetail).ToString())
                ((TDRResultDetail)this.managerApplicationManager.RightPaneMgr.CurrentPane).UpdateTDRGraphic(ref node);
            else if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.ProjectSummary).ToString() || this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.DatabaseHome).ToString())
                this.managerApplicationManager.TDRTraceMgr.AddOrRemoveTraceInfo(ref node);
        }

        /// <summary>
        /// Clicks on empty space or on an expand/collapse arrow are ignored. A right press always
        /// selects the node under the cursor. A left press goes on only if that node is already
        /// selected. The node is then painted with highlight colors, becomes the drag source for
        /// result drags, and its key is handed to ActionFromKey.
        /// </summary>
        private void ultraTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clears any hover tooltip so that it does not stay visible over the context menu or
            // the pane switch that follows.
            toolTip1.SetToolTip(this.ultraTree, "");

            Infragistics.Win.UIElement uiElement;
            Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode;

            uiElement = this.ultraTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (uiElement == null)
                return;

            if (uiElement.GetType().ToString() == "Infragistics.Win.UltraWinTree.ExpansionIndicatorUIElement")
                return;

            // GetContext walks from the clicked UI element up to the tree node that owns it, and
            // gives null when the click was not on a node.
            selectedNode = (Infragistics.Win.UltraWinTree.UltraTreeNode)uiElement.GetContext(typeof(Infragistics.Win.UltraWinTree.UltraTreeNode));
            if (selectedNode != null)
            {
                // A left or middle press on a node that is not already selected stops here, so
                // only right presses and presses on the selected node go on.
                if (selectedNode.Selected == false && e.Button != MouseButtons.Right)
                    return;

                // A left press clears the control's own selection on the node. The manual
                // highlight colors set below still mark it as the current node.
                if (e.Button == MouseButtons.Right)
                {
                    selectedNode.Selected = true;
                }
                else
                {
                    selectedNode.Selected = false;
                }

                //Unselect the previous selected node
                if (_PrevSelectedNode != null && selectedNode != _PrevSelectedNode)
                {
                    // The previous node loses its selection and is painted back in the system
                    // window colors, so only one node looks highlighted. ActiveNode moves only
                    // when the clicked node is a different one.
                    _PrevSelectedNode.Selected = false;

                    int intColor = SystemColors.Window.ToArgb();
                    _PrevSelectedNode.Override.NodeAppearance.BackColor = Color.FromArgb(intColor);
                    intColor = SystemColors.WindowText.ToArgb();
                    _PrevSelectedNode.Override.NodeAppearance.ForeColor = Color.FromArgb(intColor);

                    this.ultraTree.ActiveNode = selectedNode;
                }

                // The node gets the highlight background with window-colored text. These colors
                // stay in its override until another node is clicked.
                int intColor3 = SystemColors.Highlight.ToArgb();
                selectedNode.Override.NodeAppearance.BackColor = Color.FromArgb(intColor3);
                intColor3 = SystemColors.Window.ToArgb();
                selectedNode.Override.NodeAppearance.ForeColor = Color.FromArgb(intColor3);

                // This mode makes ultraTree_DragOver and ultraTree_DragDrop use their result-drag
                // branch for any drag that starts from this press.
                this.managerApplicationManager.MouseDragAction = MouseDragAction.MouseDragFromResultInDeviceTree;
                this._MouseDownOnNode = true;

                // The wait cursor stays until the pane switch or context-menu setup in
                // ActionFromKey has finished.
                Cursor.Current = Cursors.WaitCursor;
                ActionFromKey(selectedNode, e);
            }
        }

        /// <summary>
        /// Works out the node's type from how many '+' parts its key has. It then stores the
        /// matching project and trace keys in the trace manager, sets the context menu, and
        /// switches the right pane on a left press. A left press fills the Selected... values, and
        /// a right press fills the RHC... values that the context-menu commands use.
        /// </summary>
        private void ActionFromKey(Infragistics.Win.UltraWinTree.UltraTreeNode Node, MouseEventArgs e)
        {
            // In-place editing is turned off on every click, so a rename edit starts only through
            // the rename command and BeforeLabelEdit.
            Node.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.managerApplicationManager.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.None;

            // The node type and the project node are reset before the key is parsed. A key with an
            // unexpected part count therefore leaves the type as None and no project node stored.
            this.managerApplicationManager.TDRTraceMgr.SelectedNode = Node;
            try
            {
                string NodeKeyString = Node.Key;

                string[] StringSplit;

                this.managerApplicationManager.TDRTraceMgr.SelectedProjectNode = null;
                
                // Example: "DatabaseRoot+P12+Site A" gives three parts, so it is a project node
                // with key "P12" and name "Site A". "DatabaseRoot+P12+Site A+T7+Cable 3" gives
                // five parts, so it is an item under that project.
                StringSplit = NodeKeyString.Split('+');

				// Only keys under the database root are handled. Any other first part falls
				// through with nothing done except the resets above.
				switch (StringSplit[0]) 
                {			
					case "DatabaseRoot":
						switch (StringSplit.Length) 
						{
							// A single part is the database root itself. It gets the database
							// context menu, and a left press opens the database home pane.
							case 1:
								this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuIndex.DatabaseNode);
                                this.managerApplicationManager.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.Database;
                                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                                    this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.DatabaseHome);
                                break;

                            // The previous ProjectInfo is cleared before the new one, which holds
                            // only the key and name, replaces it. This happens for right presses
                            // too, so the context-menu commands act on this project.
                            case 3:
                                this.managerApplicationManager.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.Project;
                                this.managerApplicationManager.TDRTraceMgr.SelectedProjectNode = Node;
                                string ProjectKey = StringSplit[1];
                                string ProjectName = StringSplit[2];
                                TpDataTypes.DbProjectInfo ProjectInfo = new TpDataTypes.DbProjectInfo();
                                ProjectInfo.ProjectKey = ProjectKey;
                                ProjectInfo.ProjectName = ProjectName;
                                if (this.managerApplicationManager.ProjectInfo != null)
                                    this.managerApplicationManager.ProjectInfo.Clear();

                                this.managerApplicationManager.ProjectInfo = ProjectInfo;
                                // Only a left press changes the selected project used by the
                                // summary pane and turns on the print-report menu items. A right
                                // press records the project only for the context menu.
                                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                                {
                                    this.managerApplicationManager.TDRTraceMgr.SelectedProjectName = ProjectName;
                                    this.managerApplicationManager.TDRTraceMgr.SelectedProjectKey = ProjectKey;
                                    this.managerApplicationManager.EnablePrintReportMenuItems(true);
                                    this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.ProjectSummary);
                                }
                                else
                                {
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedProjectKey = ProjectKey;
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedProjectName = ProjectName;
                                }
                                this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuIndex.ProjectNode);
                                break;
                            // A five-part key is an item or trace node. Its parent is taken as the
                            // project node, and it gets the result context menu.
                            case 5:
                                this.managerApplicationManager.TDRTraceMgr.SelectedProjectNode = Node.Parent;
                                this.managerApplicationManager.TDRTraceMgr.SelectedTraceNode = Node;
                                // Clicking any trace node clears the copied trace key. A CopyTrace
                                // therefore has to be followed by a paste on a project node before
                                // another trace node is clicked.
                                this.managerApplicationManager.TDRTraceMgr.CopiedTraceKey = "";
                                this.managerApplicationManager.TDRTraceMgr.SelectedNodeType = TreeNodeSelectEnum.Trace;
                                this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuIndex.ResultNode);

                                ProjectKey = StringSplit[1];
                                ProjectName = StringSplit[2];
                                string TraceKey = StringSplit[3];
                                string TraceName = StringSplit[4];

                                // A left press makes this trace the current one and replaces
                                // ProjectInfo with its project.
                                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                                {
                                    this.managerApplicationManager.TDRTraceMgr.LeftSelectedTraceNode = Node;
                                    ProjectInfo = new TpDataTypes.DbProjectInfo();
                                    ProjectInfo.ProjectKey = ProjectKey;
                                    ProjectInfo.ProjectName = ProjectName;
                                    this.managerApplicationManager.TDRTraceMgr.SelectedProjectName = ProjectName;
                                    this.managerApplicationManager.TDRTraceMgr.SelectedProjectKey = ProjectKey;
                                    this.managerApplicationManager.TDRTraceMgr.SelectedTraceKey = TraceKey;
                                    this.managerApplicationManager.TDRTraceMgr.SelectedTraceName = TraceName;
                                    if (this.managerApplicationManager.ProjectInfo != null)
                                        this.managerApplicationManager.ProjectInfo.Clear();
                                    this.managerApplicationManager.ProjectInfo = ProjectInfo;

                                    // If the trace-detail pane is already showing, its data is
                                    // reloaded in place. Otherwise the graphic-detail pane is
                                    // opened.
                                    if (!(this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.TDRResultDetail).ToString()))
                                        this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.TDRGraphicDetail);
                                    else
                                        ((TDRResultDetail)this.managerApplicationManager.RightPaneMgr.CurrentPane).UpdateTraceData();
                                }
                                else
                                {
                                    // A right press only records the keys and names that the trace
                                    // context-menu commands will read.
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedProjectKey = ProjectKey;
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedProjectName = ProjectName;
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedTraceKey = TraceKey;
                                    this.managerApplicationManager.TDRTraceMgr.RHCSelectedTraceName = TraceName;
                                }
                                    break;
                            
                        }

                        break;
					}
            }
            catch (Exception ex)
            {
                // An exception ends the parsing without a message box. The node below is still
                // recorded as the previous node.
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ProjectDeviceTree.ActionFromKey()";
            }

            // Mouse-down uses this to reset the colors of the node that was clicked before.
            _PrevSelectedNode = Node;
        }

        /// <summary>
        /// Runs a context-menu or toolbar command named by a '-'-separated string. The third part
        /// picks the pane family and the fourth part the action. For example,
        /// "a-b-ProjectSummary-PasteTrace" runs the paste branch; the first two parts are not read.
        /// It returns false when the user declines a confirmation, a needed read fails, or no trace
        /// is checked. It returns true otherwise, including after an exception, whose message is
        /// only stored.
        /// </summary>
        public bool DispatchEvent(string EventName)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode ProjectNode;
            
            string[] Token;
            string[] StringSplit;
            string ProjectKey="";
            string ProjectName="";
            System.Windows.Forms.DialogResult eResult;
            string linkedKey, TraceKey, TraceName, ProjKey;
            string LinkTraceName = "";
            string ProjName = "";
            // The wait cursor is set at the start; it is not restored here.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // IndexOfAny(...) > 0 needs a '-' after the first character. A name with no '-',
                // or only a leading one, is ignored and returns true.
                if (EventName.IndexOfAny(new char[] {'-'}) > 0)
                {
                    Token = EventName.Split(new char[] {'-'});

                    switch (Token[2])
                    {
                        // Any DatabaseHome command hides the device view first, whatever its
                        // action. Only CreateProject then does anything more.
                        case "DatabaseHome":
                            managerApplicationManager.DeviceVisible = false;

                            switch(Token[3])
                            {
                                case "CreateProject":
                                    managerApplicationManager.PopupPaneMgr.ShowCreateProject();
                                    break;
                            }
                            break;

                        case "ProjectSummary":
                            // Project commands act on the project node stored by the last click on
                            // a project node or trace node. The key's second part is the project
                            // key and the node text is the project name.
                            ProjectNode = managerApplicationManager.TDRTraceMgr.SelectedProjectNode;
                            StringSplit = ProjectNode.Key.Split('+');


                            switch (Token[3])
                            {
                                // After a delete the database context menu and home pane are shown
                                // and the stored project node is cleared. If the user declines or
                                // the delete fails, none of this happens.
                                case "DeleteProject":
                                    ProjectKey = StringSplit[1];
                                    ProjectName = ProjectNode.Text.Trim();
                                    if (!this.DeleteSelectedProject(ref ProjectNode, ProjectKey, ProjectName))
                                        break;
                                    managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuIndex.DatabaseNode);
                                    this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.DatabaseHome);
                                    managerApplicationManager.TDRTraceMgr.SelectedProjectNode = null;
                                    break;

                                // Only starts the edit on the first selected node.
                                // ultraTree_AfterLabelEdit writes the new name to the database
                                // when the edit ends.
                                case "RenameProject":
                                    this.m_enumRename = RenameEnum.RenameProject;
                                    this.ultraTree.SelectedNodes[0].BeginEdit();
                                    break;

                                // A copied trace may be linked to a second trace. If both names of
                                // that pair can be read, the user is warned and can cancel. When
                                // pasting goes ahead, the linked trace is copied into the same
                                // project too.
                                case "PasteTrace":
                                    this.managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(this.managerApplicationManager.TDRTraceMgr.CopiedTraceKey, out linkedKey);
                                    if (linkedKey != "")
                                    {
                                        string CurProjectKey;
                                        this.managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(this.managerApplicationManager.TDRTraceMgr.CopiedTraceKey, out CurProjectKey, out TraceName);
                                        this.managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(linkedKey, out LinkTraceName, out ProjectName);
                                        if (LinkTraceName != "" && ProjectName != "")
                                        {
                                            eResult = MessageBox.Show("[" + CurProjectKey + "/" + TraceName + "] " + 
                                                managerApplicationManager.LangTranslation.GetText("MegLinkTo") + " [" +
                                                LinkTraceName + "/" + ProjectName + "]. " +
                                                managerApplicationManager.LangTranslation.GetText("MegCopyLinkedTraces"),
                                                "", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                            if (eResult == DialogResult.No)
                                                return false;
                                        }
                                    }
                                    ProjectKey = StringSplit[1];
                                    ProjectName = ProjectNode.Text.Trim();
                                    string NewTraceKey, NewTraceName;
                                    // If copying the main trace fails, the command ends here
                                    // without adding a node, updating the menus or switching
                                    // panes.
                                    if (!this.managerApplicationManager.TDRTraceDataMgr.CopyTrace(
                                            ProjectKey, 
                                            this.managerApplicationManager.TDRTraceMgr.CopiedTraceKey, 
                                            out NewTraceKey, out NewTraceName))
                                        break;
                                    {
                                        // The new node gets a five-part key built from the project
                                        // key plus the copy's new key and name. This matches the
                                        // keys that mouse-down and the trace commands parse.
                                        string nodeKeyString = ProjectNode.Key + "+" + NewTraceKey + "+" + NewTraceName;
                                        Infragistics.Win.UltraWinTree.UltraTreeNode node = new Infragistics.Win.UltraWinTree.UltraTreeNode(nodeKeyString, NewTraceName);
                                        node.Override.NodeAppearance.Image = imageList2.Images[2];
                                        node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                                        ProjectNode.Nodes.Add(node);
                                        // The linked copy is added only when its own copy
                                        // succeeds. A failure there does not undo the first copy.
                                        if (linkedKey != "")
                                        {
                                            bool ret = this.managerApplicationManager.TDRTraceDataMgr.CopyTrace(
                                                ProjectKey, linkedKey,
                                                out NewTraceKey, out NewTraceName);
                                            if (ret)
                                            {
                                                nodeKeyString = ProjectNode.Key + "+" + NewTraceKey + "+" + NewTraceName;
                                                node = new Infragistics.Win.UltraWinTree.UltraTreeNode(nodeKeyString, NewTraceName);
                                                node.Override.NodeAppearance.Image = imageList2.Images[2];
                                                node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                                                ProjectNode.Nodes.Add(node);
                                            }
                                        }
                                        ProjectNode.Expanded = true;
                                    }
                                    // The project summary is shown again after the paste so that
                                    // the copied traces appear in it.
                                    this.managerApplicationManager.EnablePrintReportMenuItems(true);
                                    this.managerApplicationManager.ContextMenuMgr.SetContextMenu(this, ContextMenuIndex.ProjectNode);
                                    this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.ProjectSummary);
                                    break;

                                // Opens the CSV dialog in per-project mode. The dialog reads the
                                // current project from the manager.
                                case "GenerateCSVFiles":
                                    Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile CSVFiles = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile(this.managerApplicationManager);
                                    CSVFiles.CSVLevel = SelectedLevelEnum.ByProject;
                                    CSVFiles.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                                    CSVFiles.ShowDialog();
                                    break;

                                case "CreateReport":
                                    this.managerApplicationManager.ReportType = "GraphicReport";
                                    this.managerApplicationManager.PopupPaneMgr.ShowReport();
                                    break;
                            }
                            break;

                        // Trace commands act on the trace node stored by the last click on a trace
                        // node. Its key's fourth part is the trace key; this method holds it in a
                        // variable named ProjectKey.
                        case "TraceResults":
                            ProjectNode = managerApplicationManager.TDRTraceMgr.SelectedTraceNode;
                            string NodeKeyString = ProjectNode.Key;
                            StringSplit = NodeKeyString.Split('+');


                            switch (Token[3])
                            {
                                // Loads the trace record and shows its name, cable ID, note and
                                // date in the edit dialog. If the user confirms, it saves the
                                // values and brings the tree node, key and open panes up to date.
                                case "EditTrace":
                                    Cursor.Current = Cursors.WaitCursor;
                                    ProjectKey = StringSplit[3];
                                    System.Data.DataTable DTable;
                                    bool bGetTrace = managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(ProjectKey, out DTable);
                                    if (!bGetTrace)
                                        return false;

                                    // Only the first row of the returned table is read; the lookup
                                    // is by trace key.
                                    System.DateTime DateTime = (System.DateTime)DTable.Rows[0]["LastModified"];
                                	string DTString;
                                    // The stored date goes through the trace manager's string
                                    // form. An empty string means no usable date, and then the
                                    // dialog opens with the current time.
                                    managerApplicationManager.TDRTraceMgr.DateTimeToString(ref DateTime, out DTString);
                                    string TName = DTable.Rows[0]["TraceName"].ToString();
                                    string CableID = DTable.Rows[0]["CableID"].ToString();
                                    string Note = DTable.Rows[0]["Note"].ToString();

                                    // open trace Dialog
                                    EditTraceInfo dialog = new EditTraceInfo(managerApplicationManager);
                                    dialog.Trace = TName;
                                    dialog.CableID = CableID;
                                    dialog.Note = Note;
                                    if (DTString == "")
                                    {
                                        System.DateTime curDateTime = System.DateTime.Now;
                                        dialog.Date = curDateTime.ToShortDateString();
                                        dialog.Hour = curDateTime.Hour;
                                        dialog.Minute = curDateTime.Minute;
                                        dialog.Second = curDateTime.Second;
                                    }
                                    else
                                    {
                                        managerApplicationManager.TDRTraceMgr.StringToDateTime(DTString, out DateTime);
                                        dialog.Date = DateTime.ToShortDateString();
                                        dialog.Hour = DateTime.Hour;
                                        dialog.Minute = DateTime.Minute;
                                        dialog.Second = DateTime.Second;
                                    }
                                    dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                                    eResult = dialog.ShowDialog();
                                    // Cancelling the dialog changes nothing and still counts as
                                    // success.
                                    if (eResult != DialogResult.OK)
                                        return true;

                                    TName = dialog.Trace;
                                    CableID = dialog.CableID;
                                    Note = dialog.Note;
                                    string newDate = dialog.Date;
                                    DateTime = dialog.DateTime;

                                    managerApplicationManager.TDRTraceMgr.DateTimeToString(ref DateTime, out DTString);

                                    // The update is skipped, again returning true, if the trace
                                    // record no longer exists.
                                    bool bExist = managerApplicationManager.TDRTraceDataMgr.IsTraceRecordExist(ProjectKey);
                                    if (!bExist)
                                        return true;
                                    bool bResult = managerApplicationManager.TDRTraceDataMgr.UpdateTraceInfo (ProjectKey, TName, CableID, Note, ref DateTime);
                                    if (!bResult)
                                        return true;

                                    // A renamed trace also gets a new last key part. Example:
                                    // "DatabaseRoot+P12+Site A+T7+Old" becomes
                                    // "DatabaseRoot+P12+Site A+T7+New", so later key parsing sees
                                    // the new name.
                                    if (TName != ProjectNode.Text)
                                    {
                                        ProjectNode.Text = TName;
                                        int Index = ProjectNode.Key.LastIndexOf('+');
                                        string str1 = ProjectNode.Key.Substring(0, Index);
                                        string str2 = str1 + '+' + TName;
                                        ProjectNode.Key = str2;
                                    }

                                    // Update Picture Box
                                    if (ProjectKey == this.managerApplicationManager.TDRTraceMgr.SelectedTraceKey)
                                    {
                                        if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.TDRResultDetail).ToString())
                                            ((TDRResultDetail)this.managerApplicationManager.RightPaneMgr.CurrentPane).UpdateTraceData();
                                    }

                                    // Updates the cached display values, such as those the hover
                                    // tooltip reads through GetTraceDataDisplayString.
                                    this.managerApplicationManager.TDRTraceDataMgr.UpdateTraceDataForDisplay (ProjectKey, TName, CableID, DTString, Note);
                                    break;

                                case "DeleteTrace":
                                    // Reads the third key part into ProjKey and the fourth and
                                    // fifth parts as trace key and trace name. ProjKey and the
                                    // name appear in the linked-trace warning text.
                                    ProjKey = StringSplit[2];
                                    TraceKey = StringSplit[3];
                                    TraceName = StringSplit[4];
                                    // If the trace has a linked trace whose name and project can
                                    // both be read, the warning names both and deleting removes
                                    // both. Otherwise a plain delete question is asked. Every
                                    // question defaults to No, and answering No returns false.
                                    bGetTrace = this.managerApplicationManager.TDRTraceDataMgr.RetrieveLinkedTraceKey(TraceKey, out linkedKey);
                                    if (!bGetTrace)
                                        return false;
                                    if (linkedKey != "")
                                    {
                                        bGetTrace = this.managerApplicationManager.TDRTraceDataMgr.RetrieveTraceData(linkedKey, out LinkTraceName, out ProjName);
                                        if (!bGetTrace)
                                            return false;
                                        if (LinkTraceName != "" && ProjName != "")
                                        {
                                            eResult = MessageBox.Show("[" + ProjKey + "/" + TraceName + "] " +
                                                    managerApplicationManager.LangTranslation.GetText("MegLinkTo") + " [" +
                                                    LinkTraceName + "/" + ProjName + "]." +
                                                    managerApplicationManager.LangTranslation.GetText("MegDeleteLinkedTraces"),
                                                    "", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                            if (eResult == DialogResult.No)
                                                return false;
                                        }
                                        else
                                        {
                                            eResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWanttoDeleteTrace"),
                                            "", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                            if (eResult == DialogResult.No)
                                                return false;
                                        }
                                    }
                                    else
                                    {
                                        eResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegWanttoDeleteTrace"),
                                        "", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                        if (eResult == DialogResult.No)
                                            return false;
                                    }

                                    // The open summary or detail pane, the tree and the cached
                                    // graphic data are updated only after the database delete
                                    // succeeds.
                                    bGetTrace = this.managerApplicationManager.TDRTraceDataMgr.DeleteTraceData(TraceKey);
                                    if (bGetTrace)
                                    {
                                        if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.TDRResultDetail).ToString())
                                            ((TDRResultDetail)this.managerApplicationManager.TDRTraceMgr.TDRResultDetail).DeleteTraceInfo(TraceKey);
                                        else if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.ProjectSummary).ToString())
                                            ((ProjectSummary)this.managerApplicationManager.RightPaneMgr.CurrentPane).DeleteTraceData (TraceKey);
                                        RemoveTraceNodeFromTree(ref this.ultraTree, TraceKey);
                                        this.managerApplicationManager.TDRTraceMgr.RemoveTraceGraphicData(TraceKey);

                                        // The linked trace is deleted only when both of its names
                                        // were read. It is cleaned out of the same panes and the
                                        // tree.
                                        if (linkedKey != "" && LinkTraceName != "" && ProjName != "")
                                        {
                                            bGetTrace = this.managerApplicationManager.TDRTraceDataMgr.DeleteTraceData(linkedKey);
                                            if (bGetTrace)
                                            {
                                                if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.TDRResultDetail).ToString())
                                                    ((TDRResultDetail)this.managerApplicationManager.TDRTraceMgr.TDRResultDetail).DeleteTraceInfo(linkedKey);
                                                else if (this.managerApplicationManager.RightPaneMgr.CurrentPane.Name == ((Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes)Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.ManagerRightPanes.ProjectSummary).ToString())
                                                    ((ProjectSummary)this.managerApplicationManager.RightPaneMgr.CurrentPane).DeleteTraceData(linkedKey);
                                                RemoveTraceNodeFromTree(ref this.ultraTree, linkedKey);
                                                this.managerApplicationManager.TDRTraceMgr.RemoveTraceGraphicData(linkedKey);
                                            }
                                        }
                                        this.ultraTree.Refresh();
                                    }

                                    // Runs whether the delete succeeded or failed, but not when
                                    // the user cancelled, because that case has already returned.
                                    this.managerApplicationManager.TDRTraceMgr.TraceDisplayInfoList.Clear();
                                    break;

                                // The trace keys of all checked item nodes under the database root
                                // become the CSV selection. If none are checked, a message is
                                // shown and false is returned.
                                case "GenerateCSVFile":
                                    ArrayList lstSelectedTraceList;

                                    this.CheckSelectedTraceNode (ref this.ultraTree, out lstSelectedTraceList);
                                    if (lstSelectedTraceList.Count == 0)
                                    {
                                        MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegCheckCheckBox"));
                                        return false;
                                    }
                                    if (managerApplicationManager.TDRTraceMgr.SelectedCSVTraceKeyList != null)
                                        managerApplicationManager.TDRTraceMgr.SelectedCSVTraceKeyList.Clear();
                                    this.managerApplicationManager.TDRTraceMgr.SelectedCSVTraceKeyList = lstSelectedTraceList;

                                    Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile CSVFile = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.GenerateCSVFile (this.managerApplicationManager);
                                    CSVFile.CSVLevel = SelectedLevelEnum.ByTrace;
                                    CSVFile.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                                    CSVFile.ShowDialog();
                                    break;

                                case "RenameTrace":
                                    this.m_enumRename = RenameEnum.RenameTrace;
                                    this.ultraTree.SelectedNodes[0].BeginEdit ();
                                    break;

                                // Only the trace key is stored. The PasteTrace project command
                                // reads it later, and clicking any trace node clears it.
                                case "CopyTrace":
                                    string TKey = StringSplit[3];
                                    this.managerApplicationManager.TDRTraceMgr.CopiedTraceKey = TKey;
                                    break;

                                // Like CSV export: the checked traces become the report selection,
                                // and a graphic report is opened for them.
                                case "CreateReport":
                                    this.CheckSelectedTraceNode(ref this.ultraTree, out lstSelectedTraceList);
                                    if (lstSelectedTraceList.Count == 0)
                                    {
                                        MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegCheckCheckBox"));
                                        return false;
                                    }
                                    if (managerApplicationManager.TDRTraceMgr.SelectedReportTraceKeyList != null)
                                        managerApplicationManager.TDRTraceMgr.SelectedReportTraceKeyList.Clear();
                                    this.managerApplicationManager.TDRTraceMgr.SelectedReportTraceKeyList = lstSelectedTraceList;

                                    this.managerApplicationManager.ReportType = "GraphicReport";

                                    this.managerApplicationManager.PopupPaneMgr.ShowReport();
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside a command, such as a missing node or a short key, is only
                // recorded, and the method still returns true below.
                _LastErrorMessage = ex.Message;
            }

            return true;
        }
        /// <summary>
        /// Searches the children of the first root node (the projects) and their direct children,
        /// compares each child key's fourth part with the trace key, and removes the first match
        /// only. Deeper nested items are not searched.
        /// </summary>
        public void RemoveTraceNodeFromTree(ref UltraTree trTree, string strTraceKey)
        {		
            UltraTreeNode myConditionNode, myProjectNode;
            string[] strSplite;
            string strKey;
            bool done = false;

            // Example: with key "DatabaseRoot+P12+Site A+T7+Cable 3", part [3] is "T7", so a call
            // with "T7" removes that node and stops both loops.
            for (int i = 0; i < trTree.Nodes[0].Nodes.Count; i++)
            {
                done = false;
                myProjectNode = trTree.Nodes[0].Nodes[i];
                for (int j = 0; j < myProjectNode.Nodes.Count; j++)
                {
                    myConditionNode = myProjectNode.Nodes[j];
                    strKey = myConditionNode.Key; 
                    strSplite = strKey.Split('+');
                    strKey = strSplite[3];
                    if (strKey == strTraceKey)
                    {
                        myConditionNode.Remove();
                        done = true;
                        break;
                    }
                }
                if (done == true)
                    break;
            }
        }

        /// <summary>
        /// Returns, in tree order, the fourth key part of every checked direct child of each
        /// project under the first root node. If nothing is checked, the list is empty and not
        /// null.
        /// </summary>
        public void CheckSelectedTraceNode(ref UltraTree trTree, out ArrayList lstSelectedTraceList)
        {
            lstSelectedTraceList = new ArrayList();
            UltraTreeNode myConditionNode, myProjectNode;
            string[] strSplite;
            string strKey;

            for (int i = 0; i < trTree.Nodes[0].Nodes.Count; i++)
            {
                myProjectNode = trTree.Nodes[0].Nodes[i];
                for (int j = 0; j < myProjectNode.Nodes.Count; j++)
                {
                    myConditionNode = myProjectNode.Nodes[j];
                    if (myConditionNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                    {
                        strKey = myConditionNode.Key; 
                        strSplite = strKey.Split('+');
                        strKey = strSplite[3];
                        lstSelectedTraceList.Add(strKey);
                    }
                }
            }
        }
        

        /// <summary>
        /// Replaces the children of the selected node with the endpoint items of the current
        /// project. Child keys here are the root key + "+" + ProjectKey + "+" + project name + "+" +
        /// item key + "+" + item name, which gives five parts.
        /// </summary>
        public void UpdateTraceInfoInTreeView()
        {
            UltraTreeNode ProjectNode;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo DbSelectCommand;

            string KeyString="";

            // The node stored by the last mouse-down is taken to be the project node. Its children
            // are replaced whether or not the query succeeds, because the clear happens before the
            // query.
            ProjectNode = this.managerApplicationManager.TDRTraceMgr.SelectedNode;

            try
            {
                // Builds the shared key prefix "DatabaseRoot+<project key>+". The project name,
                // item key and item name are added per row, which gives the five parts that
                // mouse-down reads as an item.
                KeyString = this.ultraTree.Nodes[0].Key + 
                            "+" + 
                            this.managerApplicationManager.ProjectInfo.ProjectKey +
                            "+";
                            

			    if (this.managerApplicationManager.DataSourceInfo != null)
				{
					if (ProjectNode != null)
					{
						ProjectNode.Nodes.Clear();

                        DbSelectCommand = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSelectInfo();
					    DbSelectCommand.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ExecuteType.DataSet);
					    DbSelectCommand.AddFromTables("EndpointTrees", "EndpointTreeItems");
					    // The project key is put inside quotes with its single quotes doubled. The
					    // join criteria then link each endpoint tree to its items.
					    DbSelectCommand.AddCriteria("EndpointTrees","ProjectKey","'" + EscapeSqlValue(this.managerApplicationManager.ProjectInfo.ProjectKey) + "'","=","And");
					    DbSelectCommand.AddCriteria2("EndpointTrees","EndpointTreeKey","EndpointTreeItems","EndpointTreeKey","=");
					    DbSelectCommand.AddSelectColumn("EndpointTreeItems","EndpointTreeItemKey");
					    DbSelectCommand.AddSelectColumn("EndpointTreeItems","Name");

					    bool bLoadResult = this.managerApplicationManager.LoadRecord( ref DbSelectCommand);
					    if (bLoadResult)
					    {
						    // Each row becomes one checkbox item node directly under the project
						    // node. Any parent/child order between items is not kept here.
						    for (int index=0; index<DbSelectCommand.DbDataSet.Tables[0].Rows.Count; index++)
						    {
                                string key = DbSelectCommand.DbDataSet.Tables[0].Rows[index]["EndpointTreeItemKey"].ToString();
                                string Name = DbSelectCommand.DbDataSet.Tables[0].Rows[index]["Name"].ToString();
                                string nodeKeyString = KeyString + this.managerApplicationManager.ProjectInfo.ProjectName + "+" + key + "+" + Name;
						
							    Infragistics.Win.UltraWinTree.UltraTreeNode node = ProjectNode.Nodes.Add(nodeKeyString, Name);
							    node.Override.NodeAppearance.Image = imageList2.Images[2];
							    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
						    }
					    }
				    }
					
			        // Expands the whole project so that the new items are visible, then returns
			        // focus to the tree.
			        ProjectNode.ExpandAll();
                    ultraTree.Focus();
				}

            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ProjectDeviceTree.ProjectDeviceTree_Load()";
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds the project row of _CurrentProjectNode in that device's project table and starts
        /// importing it from the device. The shared timer is started first with the counter reset.
        /// If no row matches, nothing starts.
        /// </summary>
        private void ImportProjectToDesktop()
        {
            string Key = _CurrentProjectNode.Key;
            char[] split = new char[] { '+' };
            string[] ProjectName = Key.Split(split);
            // Key parts: [2] selects the device's entry in DeviceProjectMap and [3] is the project
            // key looked for in that table's ProjectKey column.
            string myDevKey = ProjectName[2];
            DataTable ProjectTable = (DataTable)managerApplicationManager.DeviceProjectMap[myDevKey] ;
            DataRow currentRow;
            string ProjectKey = ProjectName[3];
            string ProjectNms;
    	    for (int i=0; i<ProjectTable.Rows.Count; i++)
			{
                currentRow = ProjectTable.Rows[i];
				if ( currentRow["ProjectKey"].ToString() == ProjectKey)
				{
					ProjectNms = currentRow["Project Name"].ToString();
					// The location column is stored as text and converted to an int here. A
					// non-numeric value throws out of this method.
					int iLocation = System.Convert.ToInt32(currentRow["ProjectLocationEnum"].ToString());
						_SecondCount = 0;
						this.managerApplicationManager.OperationControlMgr.Timer.Start();
						this.managerApplicationManager.OperationControlMgr.StartImportProjectFromDevice(ProjectKey, ProjectNms, iLocation);
				    break;
			    }
            }		
        }
        /// <summary>
        /// Empties the device maps and the device branch of the tree, keeping only a copy of the
        /// search node keyed "DRMRoot+D+Search". It then disconnects over Ethernet or USB according
        /// to the client's connection type. It does nothing while _DeviceRootNode is null.
        /// </summary>
        private void DisconnectAllDevices()
        {
            UltraTreeNode newNode = null;
        
            if (_DeviceRootNode != null)
            {
                managerApplicationManager.DeviceMap.Clear();
                managerApplicationManager.DeviceProjectMap.Clear();
                // Children are always removed from index 0 until none are left. The search node is
                // cloned first so that it can be added back once the branch is empty.
                while (_DeviceRootNode.Nodes.Count > 0)
                {
                    UltraTreeNode node = _DeviceRootNode.Nodes[0];
                    if(node.Key == "DRMRoot+D+Search")
                        newNode = (UltraTreeNode)node.Clone();
                    _DeviceRootNode.Nodes.Remove(node);
                }
                if(newNode != null)
                      _DeviceRootNode.Nodes.Add(newNode);

                _DeviceRootNode = null;
                // Over Ethernet a disconnection request is sent before the socket is closed. Over
                // USB the client only disconnects.
                if(managerApplicationManager.ComClient.ConnectionType == "Ethernet")
                {
                    managerApplicationManager.OperationControlMgr.SendDisconnectionRequest();
                    managerApplicationManager.ComClient.DisconnectByEthernet();
                }
                else
                {
                    managerApplicationManager.ComClient.DisconnectByUsb();
                }
            }
        }

        /// <summary>
        /// Disconnects through USB only, whatever connection type is set.
        /// </summary>
        private void DisconnectDevice()
        {
            managerApplicationManager.ComClient.DisconnectByUsb();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL string; for example
        /// O'Neil becomes O''Neil. Null is returned as null. Callers add the surrounding quotes.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Deletes a project from the database, its folder on disk and its tree node. It first
        /// counts the project's traces, and the deletion runs only after a Yes answer. It returns
        /// the result of the last database call, or false when the count query fails.
        /// </summary>
        public bool DeleteSelectedProject(ref UltraTreeNode ProjectNode, string ProjectKey, string ProjectName)
        {
            bool bResult;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSQLResult SQLResult = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSQLResult();
			string QueryStr = "Select Count(*) From Trace Where ProjectKey ='" + EscapeSqlValue(ProjectKey) + "'";
            bResult = managerApplicationManager.ExecuteSQL(QueryStr, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbSQLExecuteType.IntValue, ref SQLResult);
			DialogResult eResult;
            if (bResult)
            {
                // With one or more traces the message box has only OK. Since OK is not Yes, the
                // delete below is skipped, and the method returns the successful count result,
                // true.
                if (SQLResult.NumValue > 0)
				{
					eResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegProjectHasResults"));
				}

				else
				{	
					// With no traces the user is asked to confirm; No is the default button.
					eResult = MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegProjectNotContainsResults"), 
						managerApplicationManager.LangTranslation.GetText("MegConfirmDeletion"), 
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				}

            }
			else
			{
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return false;
			}
			// The folder and the tree node are removed only after the database delete succeeds.
			if ( eResult == DialogResult.Yes )
			{
				bResult = managerApplicationManager.TDRTraceDataMgr.DeleteProject (ProjectKey);
				if ( bResult )
				{
					// The project folder is DefaultSQLDataPath() + "\Project\" + project name and
					// is deleted with all of its contents. Renaming a project changes only the
					// database name, not this folder.
					string ProjectPath = managerApplicationManager.DefaultSQLDataPath() + @"\Project\" + ProjectName;
					if (System.IO.Directory.Exists(ProjectPath))
						System.IO.Directory.Delete(ProjectPath, true);
					ultraTree.Nodes["DatabaseRoot"].Nodes.Remove(ProjectNode);
				}
			}
			return bResult;
        }

        /// <summary>
        /// Connects to the device and starts a multi-project import of every project for the device
        /// model in _CurrentDeviceNode's key. If connecting fails, no import starts. In every case
        /// the splash window is closed in the finally block.
        /// </summary>
        private void ImportAllProjectToDesktop()
        {
            try
            {
                if (this.managerApplicationManager.OperationControlMgr.ConnectDevice())
                {
                    string DevKey = _CurrentDeviceNode.Key;
                    char[] split = new char[] { '+' };
                    string[] DevNames = DevKey.Split(split);
                    // For example, a device key "DRMRoot+D+Model9+..." gives the model "Model9"
                    // from part [2].
                    string DevModel = DevNames[2];
                    _SecondCount = 0;
                    this.managerApplicationManager.OperationControlMgr.Timer.Start();
                    this.managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = true;
                    this.managerApplicationManager.OperationControlMgr.ImportAllProjectsFromDevice(DevModel);
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
            }
            finally
            {
                this.managerApplicationManager.CloseSplashWindow();
            }
        }
        private void DeleteAllProjects()
        {
            if (_CurrentDeviceNode != null)
            {
                foreach (UltraTreeNode node in _CurrentDeviceNode.Nodes)
                {
                    _CurrentDeviceNode.Nodes.Remove(node);
                }
                _CurrentDeviceNode = null;
            }
        }
        /// <summary>
        /// Holds the last message recorded by a catch block in this class; callers may also set or
        /// clear it.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return _LastErrorMessage;
            }
            set
            {
                _LastErrorMessage = value;
            }
        }

        public string LastErrorMessageSource
        {
            get
            {
                return _LastErrorMessageSource;
            }
            set
            {
                this._LastErrorMessageSource = value;
            }
        }

        /// <summary>
        /// Adds the text of each child of the given device root to the list, skipping children
        /// whose text starts with "Search". The list is appended to and never cleared here.
        /// </summary>
        private void BuildDeviceList(ref UltraTreeNode DeviceRootNode, ref ArrayList DeviceList)
        {
            UltraTreeNode node;
            string strName;
           
            foreach(UltraTreeNode CurrentNode in DeviceRootNode.Nodes)
            {
                node = CurrentNode;
                strName = node.Text;
                if (strName.StartsWith("Search"))
                    continue;

                DeviceList.Add(strName);
            }
        }
        private void BuildEndPointTreeItemKeyList(ref UltraTreeNode Node, ref ArrayList EndPointTreeItemKeyList)
        {
            string EndPointTreeItemKey;

            if (Node.Nodes.Count == 0)
            {
                EndPointTreeItemKey = FindEndPointTreeItemKey(ref Node);
                EndPointTreeItemKeyList.Add(EndPointTreeItemKey);
                return;
            }

            for(int index=0; index < Node.Nodes.Count; index++)
            {
                UltraTreeNode node = Node.Nodes[index];

                EndPointTreeItemKey = FindEndPointTreeItemKey(ref Node);
                EndPointTreeItemKeyList.Add(EndPointTreeItemKey);
                this.BuildEndPointTreeItemKeyList(ref node, ref EndPointTreeItemKeyList);
            }

        }

        /// <summary>
        /// Returns the last '+' part of the key. Example: "DatabaseRoot+P12+Site A+T7+Cable 3"
        /// gives "Cable 3", and a one-part key such as "DatabaseRoot" gives itself.
        /// </summary>
        private string FindEndPointTreeItemKey(ref UltraTreeNode Node)
        {
            string Key = Node.Key;
            string[] StringSplit;
            string strEndPointTreeItemKey;

            StringSplit = Key.Split('+');
            strEndPointTreeItemKey = StringSplit[StringSplit.Length-1].ToString();

            return strEndPointTreeItemKey;
        }

        /// <summary>
        /// Starts the item tree for one project from the rows whose ParentKey is null. Each such
        /// root item is added with all its descendants by AddItemInfoToTreeNodes. Errors are shown
        /// in a message box and not passed to the caller.
        /// </summary>
        private void AddTreeItemInfoToTreeNodes(ref UltraTreeNode Node, string NodeKeyString, ref DataTable ItemTable)
        {
            try
            {
                if (ItemTable != null)
                {
                    DataRow[] RecordsFound = ItemTable.Select("ParentKey is null ");
			        for (int x=0;x<RecordsFound.Length;x++)
			        {	
				        string ItemName = RecordsFound[x]["Name"].ToString();
				        string EndPointTreeItemKey = RecordsFound[x]["EndpointTreeItemKey"].ToString();
				        AddItemInfoToTreeNodes (Node, NodeKeyString, ref ItemTable, EndPointTreeItemKey, ItemName);
			        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one item under Node, then its children from the rows whose ParentKey equals its
        /// key, going down recursively. Nested items are added under their parent node, but each
        /// key is built from the project prefix, so every item key has five parts at any depth.
        /// </summary>
        private void AddItemInfoToTreeNodes(UltraTreeNode Node, 
                                        string NodeKeyString, 
                                        ref DataTable ItemTable, 
                                        string EndPointTreeItemKey, 
                                        string ItemName)
        {

            // An empty item key is the stopping point of the recursion, and no node is added for
            // it.
            if (EndPointTreeItemKey == "")
            {
                return;
            }

            DataRow[] RecordsFound;
            // Example: prefix "DatabaseRoot+P12+Site A" with item "T7"/"Cable 3" gives
            // "DatabaseRoot+P12+Site A+T7+Cable 3", with image 2 and a checkbox.
            string newNodeKeyString = NodeKeyString + '+' + EndPointTreeItemKey + '+' + ItemName;
            UltraTreeNode myNode = Node.Nodes.Add(newNodeKeyString, ItemName );
            myNode.Override.NodeAppearance.Image = imageList2.Images[2];
			myNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;

            // The parent key is put inside quotes in a DataTable filter expression. A key that
            // contains a single quote would change the filter.
            RecordsFound = ItemTable.Select("ParentKey='" + EndPointTreeItemKey + "'");
	        if (RecordsFound.Length > 0) 
	        {
            
		        for (int x=0;x<RecordsFound.Length;x++)
		        {	
			        ItemName = RecordsFound[x]["Name"].ToString();
			        EndPointTreeItemKey = RecordsFound[x]["EndpointTreeItemKey"].ToString();
			        AddItemInfoToTreeNodes (myNode, NodeKeyString, ref ItemTable, EndPointTreeItemKey, ItemName);
		        }
	        }
	        else
	        {
		        // A leaf item ends with a call using an empty key, which returns at once.
		        EndPointTreeItemKey = "";
		        AddItemInfoToTreeNodes (myNode, NodeKeyString, ref ItemTable, EndPointTreeItemKey, ItemName);
	        }
        }

        /// <summary>
        /// Rebuilds the project nodes under the database root and expands the root. It returns the
        /// build result; on false the root's old children are already gone.
        /// </summary>
        public bool UpdateTreeNodeData()
        {
            // The tree is reached through the manager's ProjectDeviceTree, which the constructor
            // set to this control, so this is the same ultraTree.
            UltraTreeNode DBNode = this.managerApplicationManager.ProjectDeviceTree.PDTree.Nodes["DatabaseRoot"];
            DBNode.Nodes.Clear();
            DBNode.Override.NodeAppearance.Image = imageList2.Images[0];

            bool bResult = BuildDeviceTreeNodes(ref DBNode, DBNode.Key);
            if (bResult)
            {
                DBNode.Expanded = true;
                this.managerApplicationManager.ProjectDeviceTree.PDTree.Refresh();
            }
            return bResult;
        }

        /// <summary>
        /// Reads the projects and adds a project node for each one not already under Node. In tree
        /// view mode it also adds each new project's items. The return value is from the last
        /// retrieval call made, so it can come from an item query as well as from the project
        /// query.
        /// </summary>
        public bool BuildDeviceTreeNodes(ref UltraTreeNode Node, string NodeKeyString)
        {
            bool bResult;
            string newNodeKeyString;
            DataTable ITable = null, ProjectTable = null;
            
            int ProjectIndex = 0;
            // Subscribers are told with empty strings that the project selection is being reset,
            // before any node is added.
            if (OnProjectSelect != null)
                OnProjectSelect("","");
            bResult = managerApplicationManager.RetrieveProjectInfo(out ProjectTable);
            
            if (bResult && ProjectTable != null)
            {
                foreach (DataRow ProjectRow in ProjectTable.Rows)
                {
                    ProjectIndex++;
                    newNodeKeyString = NodeKeyString ;
                    string ProjectKey = ProjectRow["ProjectKey"].ToString();
                    // Example: the key "DatabaseRoot", project key "P12" and name "Site A" give
                    // "DatabaseRoot+P12+Site A". The same key is checked before adding, so calling
                    // this again on a filled root adds no duplicates.
                    newNodeKeyString = newNodeKeyString + '+' + ProjectKey;
                    string ProjectName = ProjectRow["Name"].ToString();
                    newNodeKeyString = newNodeKeyString + '+' + ProjectName;
                    if (!IsTreeNodeExist(ref Node, newNodeKeyString))
                    {
                        ProjectName = ProjectRow["Name"].ToString();
                        UltraTreeNode newNode = new UltraTreeNode(newNodeKeyString, ProjectName); 
                        // Project nodes use image 1 and have no checkbox; only item nodes get
                        // checkboxes.
                        newNode.Override.NodeAppearance.Image = imageList2.Images[1];
                        Node.Nodes.Add(newNode);
                        // Items are loaded only in the tree view mode. In other modes projects
                        // appear without children.
                        if (this.managerApplicationManager.TraceXpertViewType == TraceXpertViewTypeEnum.TraceXpertTreeView)
                        {
                            bResult = managerApplicationManager.RetrieveEndPointTreeItemInfo(ProjectKey, out ITable);
                            if (bResult && ITable != null)
                            {
                                AddTreeItemInfoToTreeNodes(ref newNode, newNodeKeyString, ref ITable);
                            }
                        }
                    }
                }
                 
            }
            // Only the last item table read is cleared. The project table is cleared after its
            // rows have been turned into nodes.
            if(ITable != null)
                ITable.Clear();
            if(ProjectTable != null)
                ProjectTable.Clear();
            
            return bResult;
        }

		/// <summary>
		/// Checks only the direct children of ParentKey's node, using exact, case-sensitive key
		/// equality.
		/// </summary>
		private bool IsTreeNodeExist(ref UltraTreeNode ParentNode, string Key)
		{
            bool Found = false;
            UltraTreeNode ChildNode;
            foreach(UltraTreeNode CurrentNode in ParentNode.Nodes)
            {
                ChildNode = CurrentNode;
                if (ChildNode.Key == Key)
                {
                    Found = true;
                    break;
                }
            }

			return Found;
		}

		/// <summary>
		/// Walks up from Node until it reaches a root-level node and stores the text of the node
		/// just below that root as the project name. For a root-level node it stores that node's
		/// own text.
		/// </summary>
		private void GetProjectNameFromTree(ref UltraTreeNode Node, ref Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbProjectInfo ProjectInfo)
		{
			UltraTreeNode CurrentNode = Node;
			UltraTreeNode PreviousNode = Node;

			while (true)
			{
				if (CurrentNode.IsRootLevelNode)
					break;
				else
				{
					PreviousNode = CurrentNode;
					CurrentNode = CurrentNode.Parent;
				}
			}
			ProjectInfo.ProjectName = PreviousNode.Text;
		}

		/// <summary>
		/// Turns the three print-report menu items and the three matching toolbar buttons on or off
		/// together.
		/// </summary>
		private void EnableButtons(bool Enable)
		{
			this.managerApplicationManager.EnableMenuItem("FileMenu", "FilePrintSummaryReport", Enable);
			this.managerApplicationManager.EnableMenuItem("FileMenu", "FilePrintCertificationReport", Enable);
			this.managerApplicationManager.EnableMenuItem("FileMenu", "FilePrintGraphicReport", Enable);
			this.managerApplicationManager.EnableToolbarButton("TornadoPrintSummaryReport", Enable);
			this.managerApplicationManager.EnableToolbarButton("TornadoPrintCertificationReport", Enable);
			this.managerApplicationManager.EnableToolbarButton("TornadoPrintGraphicReport", Enable);
		}

        /// <summary>
        /// Shows a tooltip with the trace's display text when the pointer is over a node with at
        /// least five key parts, using part [3] as the trace key. Over any other node, over empty
        /// space, or while the right button is held, it clears the tooltip.
        /// </summary>
        private void ultraTree_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string[] StringSplit;
            string TraceKey;
            Infragistics.Win.UIElement uiElement;
            Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode;
            string strDisplayString = "";

            uiElement = this.ultraTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (uiElement == null)
            {
                toolTip1.SetToolTip(this.ultraTree, "");
                return;
            }

            selectedNode = (Infragistics.Win.UltraWinTree.UltraTreeNode)uiElement.GetContext(typeof(Infragistics.Win.UltraWinTree.UltraTreeNode));
            if (selectedNode != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    toolTip1.SetToolTip(this.ultraTree, "");
                    return;
                }
                StringSplit = selectedNode.Key.Split('+');
                if (StringSplit.Length >= 5)
                {
                    TraceKey = StringSplit[3];
                    this.managerApplicationManager.TDRTraceDataMgr.GetTraceDataDisplayString(TraceKey, out strDisplayString);
                    toolTip1.SetToolTip(this.ultraTree, strDisplayString);
                }
                else
                {
                    toolTip1.SetToolTip(this.ultraTree, "");
                }
            }
            else
            {
                toolTip1.SetToolTip(this.ultraTree, "");
            }
        }
 
        /// <summary>
        /// Handles drags in two modes set by the manager. Data from the disabled result list, such
        /// as device or media projects, highlights the database root as the target. A drag that
        /// started from a tree node selects the node under the cursor unless it is in the database
        /// branch or is one of the listed device or media nodes.
        /// </summary>
        private void ultraTree_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (this.managerApplicationManager.MouseDragAction == MouseDragAction.MouseDragFromDisableResultList)
            {
                // The drag data must be a string whose first '+' part names its type.
                string strDragString = (String) e.Data.GetData(System.Type.GetType("System.String"));
                string[] StringSplit;
            
                StringSplit = strDragString.Split('+');
                // Every type except ResultListType gets the Copy effect. Types outside the four
                // listed return with no further action.
                if (StringSplit[0] != "ResultListType")
                    e.Effect = DragDropEffects.Copy;
                
                if (StringSplit[0] != "DeviceType" && 
                    StringSplit[0] != "DeviceProjectType" && 
                    StringSplit[0] != "ResultListType" &&
                    StringSplit[0] != "MediaProjectType")
                    return;

                // Device and media project data can only be dropped on the database as a whole, so
                // the root is shown as the target wherever the pointer is.
                if (StringSplit[0] == "DeviceType" || 
                    StringSplit[0] == "DeviceProjectType" || 
                    StringSplit[0] == "MediaProjectType")
                {
                    UltraTreeNode DatabaseNode = this.ultraTree.Nodes["DatabaseRoot"];
                    this.ultraTree.ActiveNode = DatabaseNode;
                    DatabaseNode.Selected = true;
                    this.ultraTree.Refresh();
                    return;

                }
            }
            else if (this.managerApplicationManager.MouseDragAction == MouseDragAction.MouseDragFromResultInDeviceTree)
            {
                // The drag position is in screen coordinates and must be converted to the tree's
                // client coordinates before the node lookup.
                Point CursorLocation = this.ultraTree.PointToClient(new Point(e.X, e.Y));
                Infragistics.Win.UltraWinTree.UltraTreeNode NodeFromPoint = this.ultraTree.GetNodeFromPoint(CursorLocation);
                if (NodeFromPoint == null)
                    return;
                string strNodeKeyString = NodeFromPoint.Key;
            
                char[] split1 = new char[] {'+'};
                string[] Token1 = strNodeKeyString.Split(split1);
            
                // Nodes whose key starts with "DatabaseRoot" are not selected during this drag.
                // Selection moves only to nodes outside the database branch that are not one of
                // the five listed DRMRoot nodes.
                if (Token1[0] != "DatabaseRoot" &&
                    NodeFromPoint != this.ultraTree.Nodes["DRMRoot"] &&
                    NodeFromPoint != this.ultraTree.Nodes["DRMRoot"].Nodes["DRMRoot+RM"] && 
                    NodeFromPoint != this.ultraTree.Nodes["DRMRoot"].Nodes["DRMRoot+RM+Search"] && 
                    NodeFromPoint != this.ultraTree.Nodes["DRMRoot"].Nodes["DRMRoot+D"] && 
                    NodeFromPoint != this.ultraTree.Nodes["DRMRoot"].Nodes["DRMRoot+D+Search"])
                {
                    if (this._PrevSelectedNode != null)
                        this._PrevSelectedNode.Selected = false;
                
                    this.ultraTree.ActiveNode = NodeFromPoint;
                    NodeFromPoint.Selected = true;
                }
            }		
        }

        /// <summary>
        /// In the result-list mode it sends device and device-project data to the device import and
        /// media-project data to the media import. Both get the second '+' part of the dragged
        /// string.
        /// </summary>
        private void ultraTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string strDrugSourceDatagridName;
            string[] StringSplit;
            string strDragString;
            // The effect is reset to None before the drop is handled.
            e.Effect = DragDropEffects.None;

            if (this.managerApplicationManager.MouseDragAction == MouseDragAction.MouseDragFromDisableResultList)
            {
                strDragString = (String) e.Data.GetData(System.Type.GetType("System.String"));
                strDrugSourceDatagridName = strDragString;
            
                StringSplit = strDrugSourceDatagridName.Split('+');
                string strDraggedDataType = StringSplit[0];

                // The device import gets the payload by ref; the string is only read there.
                if (strDraggedDataType == "DeviceType" || strDraggedDataType == "DeviceProjectType")
                {
                    UpdateDataImportFromDevice(strDraggedDataType, ref StringSplit[1]);
                }
                else if (strDraggedDataType == "MediaProjectType")
                {
                    UpdateDataImportFromMedia(strDraggedDataType, StringSplit[1]);
                }
            }
            else if (this.managerApplicationManager.MouseDragAction == MouseDragAction.MouseDragFromResultInDeviceTree)
            {
                Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbProjectInfo ProjectInfo = this.managerApplicationManager.ProjectInfo;

                UltraTreeNode NodeFromPoint = this.ultraTree.ActiveNode;

                string strNodeKeyString = NodeFromPoint.Key;

                char[] split1 = new char[] {'+'};
                string[] Token1 = strNodeKeyString.Split(split1);
                string strNodeIdentify = Token1[2];
            }
        }

        /// <summary>
        /// Parses tab-separated project lines and starts importing the first project from the
        /// operation control manager's Drive. The remaining projects stay in ProjectInfoList. The
        /// splash window is closed on success and on error.
        /// </summary>
        private void UpdateDataImportFromMedia(string Type, string Data)
        {
            // The splash window stays up until the import call returns or fails.
            this.managerApplicationManager.ShowSplashWindow("Start to import project data from Memory Card Or Folder");
            try
            {
                string[] StringLine, StringSplit;
            
                if (Type == "DeviceType")
                {
                    string DeviceKey = _CurrentDeviceNode.Key;
                    char [] split= new char[] { '+' };
                    StringSplit = DeviceKey.Split(split);
                    string DeviceModel = StringSplit[2];

                    this.managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = true;
                    this.managerApplicationManager.OperationControlMgr.ImportAllProjectsFromDevice(DeviceModel);
                }
                else
                {
                    this.managerApplicationManager.OperationControlMgr.ProjectInfoList.Clear();
                    // Each line needs more than three tab fields: [0] key, [1] name, [3] location
                    // as an int; field [2] is not used. Example: "P12\tSite A\tx\t2" gives key
                    // P12, name Site A, location 2. Shorter lines are skipped.
                    StringLine = Data.Split('\n');
                    foreach(string ProjectInfo in StringLine)
                    {
                        StringSplit = ProjectInfo.Split('\t');
                        if (StringSplit.Length > 3)
                        {
                            TpDataTypes.DbProjectData Data1 = new TpDataTypes.DbProjectData();
                            Data1.ProjectKey = StringSplit[0];
                            Data1.ProjectName = StringSplit[1];
                            // A non-numeric location throws. The catch below shows the message and
                            // stops before any import starts.
                            Data1.ProjectLocationEnum = Convert.ToInt32(StringSplit[3]);
                            this.managerApplicationManager.OperationControlMgr.ProjectInfoList.Add(Data1);
                        }
                    }
                    _SecondCount = 0;
                    this.managerApplicationManager.OperationControlMgr.Timer.Start();

                    // If no line was valid, ProjectInfoList is empty and this index throws, which
                    // the catch below reports.
                    TpDataTypes.DbProjectData ProjectData = (TpDataTypes.DbProjectData) this.managerApplicationManager.OperationControlMgr.ProjectInfoList[0];
                    string Drive = this.managerApplicationManager.OperationControlMgr.Drive;
                    this.managerApplicationManager.OperationControlMgr.ProjectInfoList.RemoveAt(0);
                    // The flag is cleared even when more projects remain in the list, so this path
                    // imports one project at a time.
                    this.managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = false;
                    this.managerApplicationManager.OperationControlMgr.StartImportProjectFromMedia(Drive, ProjectData.ProjectKey, ProjectData.ProjectName, ProjectData.ProjectLocationEnum);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
                this.managerApplicationManager.CloseSplashWindow();
                return;
            }


            this.managerApplicationManager.CloseSplashWindow();
        }

        /// <summary>
        /// Connects by Ethernet or USB according to the connection type and then imports either all
        /// projects of the current device model or the listed projects. The listed projects start
        /// with the first and leave the rest in ProjectInfoList. If connecting fails, it only
        /// closes the splash window.
        /// </summary>
        private void UpdateDataImportFromDevice(string Type, ref string Data)
        {
            string[] StringLine, StringSplit;
            bool bResult = true;

            this.managerApplicationManager.ShowSplashWindow("Start to import all project data from device");

            // Pauses 100 ms after showing the splash window before connecting.
            System.Threading.Thread.Sleep(100);
            try
            { 
                // The connection type string chooses the connect routine; any value other than
                // "Ethernet" is treated as USB.
                if (managerApplicationManager.ComClient.ConnectionType == "Ethernet")
                {
                    bResult = this.managerApplicationManager.OperationControlMgr.ConnectDevice();
                }
                else
                {
                    bResult = this.managerApplicationManager.OperationControlMgr.ConnectDeviceByUsb();
                }

                if (bResult)
                {
                    if (Type == "DeviceType")
                    {
                        string DeviceKey = _CurrentDeviceNode.Key;
                        char [] split= new char[] { '+' };
                        StringSplit = DeviceKey.Split(split);
                        string DeviceModel = StringSplit[2];

                        this.managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = true;
                        this.managerApplicationManager.OperationControlMgr.ImportAllProjectsFromDevice(DeviceModel);
                    }
                    else
                    {
                        this.managerApplicationManager.OperationControlMgr.ProjectInfoList.Clear();
                        StringLine = Data.Split('\n');
                        foreach(string ProjectInfo in StringLine)
                        {
                            StringSplit = ProjectInfo.Split('\t');
                            if (StringSplit.Length > 3)
                            {
                                TpDataTypes.DbProjectData Data1 = new TpDataTypes.DbProjectData();
                                Data1.ProjectKey = StringSplit[0];
                                Data1.ProjectName = StringSplit[1];
                                Data1.ProjectLocationEnum = Convert.ToInt32(StringSplit[3]);
                                this.managerApplicationManager.OperationControlMgr.ProjectInfoList.Add(Data1);
                            }
                        }
                        // The parsing and first-project start work as in the media import, but
                        // this path reads from the device and does not use a drive.
                        _SecondCount = 0;
                        this.managerApplicationManager.OperationControlMgr.Timer.Start();
                        TpDataTypes.DbProjectData ProjectData = (TpDataTypes.DbProjectData) this.managerApplicationManager.OperationControlMgr.ProjectInfoList[0];
                        this.managerApplicationManager.OperationControlMgr.ProjectInfoList.RemoveAt(0);
                        this.managerApplicationManager.OperationControlMgr.ImportMultiProjectsSelected = false;
                        this.managerApplicationManager.OperationControlMgr.StartImportProjectFromDevice(ProjectData.ProjectKey, ProjectData.ProjectName, ProjectData.ProjectLocationEnum);
                    }
                }
            }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message); 
            this.managerApplicationManager.CloseSplashWindow();
            return;
        }

            this.managerApplicationManager.CloseSplashWindow();
        }

        /// <summary>
        /// Rebuilds the database root's project nodes and expands the root. Unlike
        /// UpdateTreeNodeData, it ignores the build result and always expands and refreshes.
        /// </summary>
        private void UpdateTreeView()
        {
            UltraTreeNode DatabaseNode = this.ultraTree.Nodes["DatabaseRoot"];
            DatabaseNode.Override.NodeAppearance.Image = this.imageList2.Images[0];
            DatabaseNode.Nodes.Clear();
            this.BuildDeviceTreeNodes(ref DatabaseNode, DatabaseNode.Key);

            DatabaseNode.Expanded = true;
            this.managerApplicationManager.ProjectDeviceTree.PDTree.Refresh();
        }

        /// <summary>
        /// Moves the dropped result rows to the selected node. It sets each row's
        /// EndPointTreeItemKey column in one transaction, commits only if every update succeeds,
        /// and then deletes those rows from the result grid.
        /// </summary>
        private void UpdateDataDraggedFromResultList(string Data)
        {
            string[] Line, StringSplit;

            UltraTreeNode ProjectNode = this.ultraTree.SelectedNodes[0];
            // Nothing happens when the selected node is the same node that was clicked last.
            if (ProjectNode == this._PrevSelectedNode)
            {
               return;
            }
            // The value written is the last '+' part of the selected node's key.
            string EndPointTreeItemKey = this.FindEndPointTreeItemKey(ref ProjectNode);
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbTransactionInfoEx DbTInfo = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbTransactionInfoEx();
            DbTInfo.Isolation = IsolationLevel.ReadCommitted;
            DbTInfo.ConnectionKey = managerApplicationManager.DataSourceInfo.ConnectionKey;
            // If a transaction cannot begin, the connection's transaction is ended and one more
            // attempt is made. If that also fails, the error is shown and no update runs.
            bool bResult = managerApplicationManager.BeginTransaction( ref DbTInfo);
            if (!bResult)
            {
                managerApplicationManager.EndTransaction( ref DbTInfo);
                bResult =managerApplicationManager.BeginTransaction(ref DbTInfo);
                if (!bResult)
                {
                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    return;
                }
            }

            try
            {
                string TabName = "CertificationResults";
                Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo DBUpdateInfo = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo();
                Line = Data.Split('\n');
                foreach(string Record in Line)
                {
                    StringSplit = Record.Split('\t');
                    // Records need more than three tab fields, and field [2] is the result key.
                    // Example: "a\tb\tR5\tc" updates the result R5.
                    if (StringSplit.Length <= 3)
                        continue;
		            string strTraceKey = StringSplit[2];
		            DBUpdateInfo.AddColumnValue("EndPointTreeItemKey", "'" + EscapeSqlValue(EndPointTreeItemKey) + "'", Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.ColumnType.String);
		            DBUpdateInfo.AddCriteria(TabName, "CertificationResultKey", "'" + EscapeSqlValue(strTraceKey) + "'","=");
		            bResult =managerApplicationManager.UpdateRecord(TabName, ref DBUpdateInfo);
		            // On the first failed update the transaction is rolled back and ended. bResult
		            // stays false, so the commit below is skipped.
		            if (!bResult)
		            {
			            MessageBox.Show(managerApplicationManager.LastErrorMessage);
			            managerApplicationManager.Rollback (ref DbTInfo);
			            managerApplicationManager.EndTransaction( ref DbTInfo);
			            DBUpdateInfo.Clear();
			            break;
		            }
		            DBUpdateInfo.Clear();
                }
            } 
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
                managerApplicationManager.Rollback (ref DbTInfo);
                managerApplicationManager.EndTransaction( ref DbTInfo);
                return;
            }

            // Commit and the grid deletion run only when every update succeeded. An empty payload
            // also counts as success.
            if (bResult)
            {
                managerApplicationManager.Commit( ref DbTInfo);
                managerApplicationManager.EndTransaction( ref DbTInfo);
                managerApplicationManager.ResultGrid.DeleteSelectedRows(false);
            }
        }
        /// <summary>
        /// A project node (three key parts) cannot stay collapsed while any of its direct children
        /// is checked. It is expanded again and a message is shown.
        /// </summary>
        private void ultraTree_AfterCollapse(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            string[] StringSplit;
            bool bChecked = false;

            string KeyString = e.TreeNode.Key;
            StringSplit = KeyString.Split('+');
            if (StringSplit.Length == 3)
            {
                for (int i=0; i < e.TreeNode.Nodes.Count; i++)
                {
                    if (e.TreeNode.Nodes[i].CheckedState == System.Windows.Forms.CheckState.Checked)
                    {
                        bChecked = true;
                        break;
                    }
                }

                if (bChecked == true)
                {
                    e.TreeNode.Expanded = true;
                    MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegProjectNotCollapsed"));
                }
            }
        }

        /// <summary>
        /// Enter is swallowed only while _NewCreatedNode is set; otherwise keys pass through
        /// untouched.
        /// </summary>
        private void ultraTree_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this._NewCreatedNode == null)
                return;
            if (e.KeyChar == '\r')
                e.Handled = true;
        }

        /// <summary>
        /// Writes a finished rename to the database, steered by m_enumRename. A project rename
        /// updates Project.Name. A trace rename updates Trace.TraceName, then
        /// EndpointTreeItems.Name with the same key, then the cached graphic data and the node key.
        /// Any failed update shows the manager's last error.
        /// </summary>
        private void ultraTree_AfterLabelEdit(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // Edits that were not started by a rename command are not saved.
            if (this.m_enumRename != RenameEnum.RenameProject && this.m_enumRename != RenameEnum.RenameTrace)
                return;

            string[] NodeKeys;
            string ProjectKey, Name, TraceKey, TraceName;

            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo updateInfo = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbUpdateInfo();

            string nodeKeyString = e.TreeNode.Key;
            NodeKeys = nodeKeyString.Split('+');
            bool bResult;
            if (this.m_enumRename == RenameEnum.RenameProject)
            {
                ProjectKey = NodeKeys[1];
                // The project key is key part [1]. The trimmed name is written back to the node
                // when trimming changed it. The project node's own key is not rebuilt, so it keeps
                // the old name.
                Name = e.TreeNode.Text.Trim();
                if (Name != e.TreeNode.Text)
                    e.TreeNode.Text = Name;
                updateInfo.UpdateTable = "Project";
                updateInfo.AddCriteria("Project", "ProjectKey", "'" + EscapeSqlValue(ProjectKey) + "'", "=");
                updateInfo.AddColumnValue("Name", "'" + EscapeSqlValue(Name) + "'");
                bResult = managerApplicationManager.UpdateRecord(ref updateInfo);
            }
            else
            {
                // The trace key is key part [3]. The same key is used as the item key in the
                // EndpointTreeItems update below.
                TraceKey = NodeKeys[3];
                TraceName = e.TreeNode.Text.Trim();
                if (TraceName != e.TreeNode.Text)
                    e.TreeNode.Text = TraceName;
                updateInfo.UpdateTable = "Trace";
                updateInfo.AddCriteria("Trace", "TraceKey", "'" + EscapeSqlValue(TraceKey) + "'", "=");
                updateInfo.AddColumnValue("TraceName", "'" + EscapeSqlValue(TraceName) + "'");
                bResult = managerApplicationManager.UpdateRecord(ref updateInfo);
                // The update info is cleared so the second update starts with no criteria or
                // columns left from the first.
                updateInfo.Clear();
                if (bResult)
                {
                    updateInfo.UpdateTable = "EndpointTreeItems";
                    updateInfo.AddCriteria("EndpointTreeItems", "EndpointTreeItemKey", "'" + EscapeSqlValue(TraceKey) + "'", "=");
                    updateInfo.AddColumnValue("Name", "'" + EscapeSqlValue(TraceName) + "'");
                    bResult = managerApplicationManager.UpdateRecord(ref updateInfo);
                    if (bResult)
                    {
                        TraceGraphicDataInfo ti;
                        // Only the first cached graphic entry with this trace key gets the new
                        // name.
                        for (int i = 0; i < managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Count; i++)
                        {
                            ti = (TraceGraphicDataInfo)managerApplicationManager.TDRTraceMgr.TraceGraphicDataList[i];
                            if (ti.TraceKey == TraceKey)
                            {
                                ti.TraceName = TraceName;
                                break;
                            }
                        }
                        // The last key part is replaced. For example, "...+T7+Old" becomes
                        // "...+T7+New", so later commands read the new name from the key.
                        int nIndex = e.TreeNode.Key.LastIndexOf("+");
                        string newStr = e.TreeNode.Key.Substring(0, nIndex + 1);
                        e.TreeNode.Key = newStr + TraceName;
                    }
                }
            }
            if (!bResult)
                System.Windows.Forms.MessageBox.Show(managerApplicationManager.LastErrorMessage);

            updateInfo.Clear();
        }

        /// <summary>
        /// Turns editing on for the node just before the edit begins. The next mouse-down on that
        /// node turns it off again in ActionFromKey.
        /// </summary>
        private void ultraTree_BeforeLabelEdit(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            e.TreeNode.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>
        /// Rebuilds the database branch and re-expands the project whose key matches the current
        /// ProjectInfo. It always returns true, because nothing below changes bResult.
        /// </summary>
        public bool RefreshDatabaseAndProjectInTreeView()
        {
            UltraTreeNode Node;
            string[] Token;
            bool bResult = true;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The splash window is only shown for 100 ms and closed before the rebuild starts.
            this.managerApplicationManager.ShowSplashWindow("Refreshing database and projects in tree view...");
            System.Threading.Thread.Sleep(100);
            this.managerApplicationManager.CloseSplashWindow();

            // This also selects the root and opens the database home pane when the build succeeds.
            UpdateDatabaseInfoInTreeView();
            if(this.managerApplicationManager.ProjectInfo != null)
            {
                Node = this.ultraTree.Nodes["DatabaseRoot"];
                foreach (UltraTreeNode CurrentNode in Node.Nodes)
                {
                    string Key = CurrentNode.Key;
                    Token = Key.Split('+');
                    // The second key part of each project node is compared with the current
                    // project key, and only the first match is expanded.
                    if (Token[1] == this.managerApplicationManager.ProjectInfo.ProjectKey)
                    {
                        CurrentNode.Expanded = true;
                        this.ultraTree.Refresh();
                        break;
                    }
                }
            }
            
            this.managerApplicationManager.CloseSplashWindow();
            return bResult;
        }

        /// <summary>
        /// Rebuilds the database root from the current data source: it clears the projects, sets
        /// the database name as the root text, and rebuilds the project nodes. On success it
        /// selects and expands the root, clears the cached trace graphics and opens the database
        /// home pane. It does nothing when there is no data source.
        /// </summary>
        public void UpdateDatabaseInfoInTreeView()
        {
            UltraTreeNode Node;

            try
            {
                if (this.managerApplicationManager.DataSourceInfo != null)
                {
                    Node = this.ultraTree.Nodes["DatabaseRoot"];
                    Node.Nodes.Clear();
                    Node.Override.NodeAppearance.Image = imageList2.Images[0];
                    this.ultraTree.Refresh();
                    // The root keeps its "DatabaseRoot" key; only its text changes to the database
                    // name.
                    Node.Text = this.managerApplicationManager.DataSourceInfo.Database;
                    this._DatabaseRootNode = Node;

                    bool bResult = BuildDeviceTreeNodes(ref Node, Node.Key);
                    if (!bResult)
                        MessageBox.Show(managerApplicationManager.LastErrorMessage);
                    else
                    {
                        Node.Selected = true;
                        Node.Expanded = true;
                        this.ultraTree.Refresh();
                        this.ultraTree.Focus();
                        // Cached trace graphics are cleared only after a successful rebuild, since
                        // those traces may no longer appear in the tree.
                        this.managerApplicationManager.TDRTraceMgr.TraceGraphicDataList.Clear();
                        this.managerApplicationManager.RightPaneMgr.SwitchPanes((int)ManagerRightPanes.DatabaseHome);
                    }
                }
            }
            catch (Exception ex)
            {
                _LastErrorMessage = ex.Message;
                _LastErrorMessageSource = "ProjectDeviceTree.ProjectDeviceTree_Load()";
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes, one by one in list order, the tree node for each trace key in the list using
        /// RemoveTraceNodeFromTree. Keys with no matching node are skipped.
        /// </summary>
        public void RemoveTraceNodesFromTree(ref ArrayList lstTraceKeyList)
        {
            string strKey;
            for (int i=0; i<lstTraceKeyList.Count; i++)
            {
                strKey = (string)lstTraceKeyList[i];
                RemoveTraceNodeFromTree(ref this.ultraTree, strKey);
            }
        }

        public void Uninitialize()
        {
        }

        private void ultraTree_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._MouseDownOnNode = false;
        }

        /// <summary>
        /// Gives the manager and other panes direct access to the tree control; UpdateTreeNodeData
        /// and UpdateTreeView reach the tree through it.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTree PDTree
        {
            get
            {
                return this.ultraTree;
            }
        }

        /// <summary>
        /// The counter that imports reset to 0 when they start the timer; other code can read or
        /// change it here.
        /// </summary>
        public int SecondCount
        {
            get
            {
                return _SecondCount;
            }
            set
            {
                _SecondCount = value;
            }
        }

        /// <summary>
        /// Lets other code read or replace the node that mouse-down will repaint in default colors
        /// on the next click.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTreeNode PrevSelectedNode
        {
            get
            {
                return this._PrevSelectedNode;
            }
            set
            {
                this._PrevSelectedNode = value;
            }
        }
        #endregion
    }
}
