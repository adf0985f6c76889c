// Stand-in for Infragistics.Win.UltraWinTree (the vendor's Windows Forms control library cannot be
// had): UltraTree is a TreeView whose nodes are UltraTreeNode objects, each holding one TreeNode;
// a node's Key is its TreeNode's Name. Label editing follows the LabelEdit overrides (node, node
// level, tree), a node whose NodeStyle resolves the same way to CheckBox shows a check box (a state
// image) that a left click ticks, and the tree's events hand over the UltraTreeNode. A node added
// to the tree shows its colours, image and check box at once; Refresh shows changed settings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	#region Event arguments, handlers and enumerations
	/// <summary>Raised about one node.</summary>
	public class NodeEventArgs : EventArgs
	{
		private readonly UltraTreeNode _TreeNode;
		public NodeEventArgs(UltraTreeNode node) { _TreeNode = node; }
		public UltraTreeNode TreeNode { get { return _TreeNode; } }
	}

	/// <summary>Raised before something is done to a node; Cancel stops it.</summary>
	public class CancelableNodeEventArgs : CancelEventArgs
	{
		private readonly UltraTreeNode _TreeNode;
		public CancelableNodeEventArgs(UltraTreeNode node) { _TreeNode = node; }
		public UltraTreeNode TreeNode { get { return _TreeNode; } }
	}

	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
	public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

	/// <summary>How a node is drawn: Standard without, CheckBox with a check box.</summary>
	public enum NodeStyle { Default, Standard, CheckBox }
	#endregion

	/// <summary>
	/// Settings for nodes: of one node, of one node level, or of the whole tree.
	/// </summary>
	public class Override
	{
		private readonly Appearance _NodeAppearance = new Appearance();

		public Appearance NodeAppearance { get { return _NodeAppearance; } }
		public DefaultableBoolean LabelEdit { get; set; }
		public NodeStyle NodeStyle { get; set; }
	}

	/// <summary>The overrides of the node levels (0 = root nodes), made when first asked for.</summary>
	public class NodeLevelOverridesCollection
	{
		private readonly ArrayList _Levels = new ArrayList();

		public Override this[int level]
		{
			get
			{
				while (_Levels.Count <= level)
					_Levels.Add(new Override());
				return (Override)_Levels[level];
			}
		}

		internal Override Find(int level)
		{
			return level < _Levels.Count ? (Override)_Levels[level] : null;
		}
	}

	/// <summary>
	/// One node of the tree.
	/// </summary>
	public class UltraTreeNode
	{
		#region Fields
		private readonly TreeNode _TreeNode = new TreeNode();
		private readonly TreeNodesCollection _Nodes;
		private Override _Override = new Override();
		#endregion

		public UltraTreeNode()
		{
			_TreeNode.Tag = this;
			_Nodes = new TreeNodesCollection(_TreeNode.Nodes);
		}

		public UltraTreeNode(string key, string text) : this()
		{
			Key = key;
			Text = text;
		}

		#region Properties
		/// <summary>The node's key, which Nodes[key] looks up.</summary>
		public string Key { get { return _TreeNode.Name; } set { _TreeNode.Name = value ?? ""; } }
		public string Text { get { return _TreeNode.Text; } set { _TreeNode.Text = value; } }
		public TreeNodesCollection Nodes { get { return _Nodes; } }
		public Override Override { get { return _Override; } }

		/// <summary>The parent node, or null for a root node.</summary>
		public UltraTreeNode Parent { get { return _TreeNode.Parent == null ? null : (UltraTreeNode)_TreeNode.Parent.Tag; } }

		public bool IsRootLevelNode { get { return _TreeNode.Parent == null; } }

		public bool Expanded
		{
			get { return _TreeNode.IsExpanded; }
			set
			{
				if (value)
					_TreeNode.Expand();
				else
					_TreeNode.Collapse();
			}
		}

		/// <summary>Whether the node is the tree's selected node.</summary>
		public bool Selected
		{
			get { return _TreeNode.TreeView != null && _TreeNode.TreeView.SelectedNode == _TreeNode; }
			set
			{
				if (_TreeNode.TreeView == null)
					return;
				if (value)
					_TreeNode.TreeView.SelectedNode = _TreeNode;
				else if (_TreeNode.TreeView.SelectedNode == _TreeNode)
					_TreeNode.TreeView.SelectedNode = null;
			}
		}

		public CheckState CheckedState
		{
			get { return _TreeNode.Checked ? CheckState.Checked : CheckState.Unchecked; }
			set { _TreeNode.Checked = value == CheckState.Checked; }
		}

		internal TreeNode TreeNode { get { return _TreeNode; } }
		#endregion

		#region Methods
		/// <summary>Starts editing the node's text (BeforeLabelEdit decides whether it may).</summary>
		public void BeginEdit()
		{
			UltraTree tree = _TreeNode.TreeView as UltraTree;
			if (tree != null)
				tree.BeginEditOf(this);
		}

		/// <summary>Takes the node out of its parent's nodes (or the tree's).</summary>
		public void Remove()
		{
			_TreeNode.Remove();
		}

		public void ExpandAll()
		{
			_TreeNode.ExpandAll();
		}

		/// <summary>A copy of the node with copies of its child nodes, not in any tree.</summary>
		public UltraTreeNode Clone()
		{
			UltraTreeNode copy = new UltraTreeNode(Key, Text);
			copy._Override = _Override;
			copy.CheckedState = CheckedState;
			foreach (UltraTreeNode child in _Nodes)
				copy.Nodes.Add(child.Clone());
			return copy;
		}
		#endregion
	}

	/// <summary>
	/// The child nodes of a node, or the root nodes of a tree.
	/// </summary>
	public class TreeNodesCollection : IEnumerable
	{
		private readonly TreeNodeCollection _Nodes;
		private readonly Override _Override = new Override();

		internal TreeNodesCollection(TreeNodeCollection nodes)
		{
			_Nodes = nodes;
		}

		public int Count { get { return _Nodes.Count; } }

		/// <summary>Settings for the nodes of this collection.</summary>
		public Override Override { get { return _Override; } }

		public UltraTreeNode this[int index] { get { return (UltraTreeNode)_Nodes[index].Tag; } }

		/// <summary>The node with the key among these nodes and their descendants, or null.</summary>
		public UltraTreeNode this[string key]
		{
			get
			{
				TreeNode[] found = _Nodes.Find(key, true);
				return found.Length == 0 ? null : (UltraTreeNode)found[0].Tag;
			}
		}

		/// <summary>Adds the node; in a tree it is shown at once with its colours, image and check box.</summary>
		public UltraTreeNode Add(UltraTreeNode node)
		{
			_Nodes.Add(node.TreeNode);
			UltraTree tree = node.TreeNode.TreeView as UltraTree;
			if (tree != null)
				tree.ShowAppearance(node);
			return node;
		}

		/// <summary>Makes a node with the key and text and adds it.</summary>
		public UltraTreeNode Add(string key, string text)
		{
			return Add(new UltraTreeNode(key, text));
		}

		public void AddRange(UltraTreeNode[] nodes)
		{
			foreach (UltraTreeNode node in nodes)
				Add(node);
		}

		public void Remove(UltraTreeNode node)
		{
			_Nodes.Remove(node.TreeNode);
		}

		public void Clear()
		{
			_Nodes.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			ArrayList nodes = new ArrayList();
			foreach (TreeNode node in _Nodes)
				nodes.Add(node.Tag);
			return nodes.GetEnumerator();
		}
	}

	/// <summary>
	/// The tree control.
	/// </summary>
	public class UltraTree : TreeView, ISupportInitialize
	{
		#region Fields
		private readonly TreeNodesCollection _Nodes;
		private readonly NodeLevelOverridesCollection _NodeLevelOverrides = new NodeLevelOverridesCollection();
		private Override _Override = new Override();
		private Appearance _Appearance = new Appearance();
		private readonly UltraTreeUIElement _UIElement;
		private readonly ImageList _NodeImages = new ImageList();
		private readonly Hashtable _ImageIndexes = new Hashtable(); // Image -> index in _NodeImages
		private bool _ExplicitEdit;
		#endregion

		public UltraTree()
		{
			_Nodes = new TreeNodesCollection(base.Nodes);
			_UIElement = new UltraTreeUIElement(this);
			base.LabelEdit = true;
			HideSelection = false;
			StateImageList = new ImageList();
			foreach (ButtonState state in new ButtonState[] { ButtonState.Flat, ButtonState.Flat | ButtonState.Checked })
			{
				Bitmap box = new Bitmap(16, 16);
				using (Graphics graphics = Graphics.FromImage(box))
					ControlPaint.DrawCheckBox(graphics, 1, 1, 13, 13, state);
				StateImageList.Images.Add(box);
			}
		}

		#region Properties
		public new TreeNodesCollection Nodes { get { return _Nodes; } }
		public NodeLevelOverridesCollection NodeLevelOverrides { get { return _NodeLevelOverrides; } }
		public Override Override { get { return _Override; } set { _Override = value ?? new Override(); } }
		public UltraTreeUIElement UIElement { get { return _UIElement; } }

		public Appearance Appearance
		{
			get { return _Appearance; }
			set { _Appearance = value ?? new Appearance(); _Appearance.ApplyTo(this); }
		}

		/// <summary>The images that the nodes' appearances pick from (by index) - kept beside the images set on nodes.</summary>
		public new ImageList ImageList { get; set; }

		public Color ImageTransparentColor { get; set; }

		public Color NodeConnectorColor
		{
			get { return LineColor; }
			set { LineColor = value; }
		}

		/// <summary>The node with the focus (the selected node).</summary>
		public UltraTreeNode ActiveNode
		{
			get { return SelectedNode == null ? null : (UltraTreeNode)SelectedNode.Tag; }
			set { SelectedNode = value == null ? null : value.TreeNode; }
		}

		/// <summary>The selected nodes (the tree selects one at a time).</summary>
		public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(ActiveNode); } }
		#endregion

		#region Methods
		/// <summary>The node under the point (in the tree's coordinates), or null.</summary>
		public UltraTreeNode GetNodeFromPoint(Point point)
		{
			TreeNode node = GetNodeAt(point);
			return node == null ? null : (UltraTreeNode)node.Tag;
		}

		/// <summary>Draws the tree again, first giving each node the colours and image of its appearance.</summary>
		public override void Refresh()
		{
			ShowAppearances(_Nodes);
			base.Refresh();
		}

		private void ShowAppearances(TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode node in nodes)
				ShowAppearance(node);
		}

		/// <summary>Gives the node and its descendants the colours, image and check box of their settings.</summary>
		internal void ShowAppearance(UltraTreeNode node)
		{
			if (base.ImageList != _NodeImages)
				base.ImageList = _NodeImages;
			Appearance appearance = node.Override.NodeAppearance;
			node.TreeNode.ForeColor = appearance.ForeColor;
			node.TreeNode.BackColor = appearance.BackColor;
			Image image = appearance.ResolveImage(ImageList);
			if (image != null)
			{
				if (!_ImageIndexes.ContainsKey(image))
				{
					_NodeImages.Images.Add(image);
					_ImageIndexes[image] = _NodeImages.Images.Count - 1;
				}
				int index = (int)_ImageIndexes[image];
				node.TreeNode.ImageIndex = index;
				node.TreeNode.SelectedImageIndex = index;
			}
			node.TreeNode.StateImageIndex = StyleOf(node) != NodeStyle.CheckBox ? -1 : node.TreeNode.Checked ? 1 : 0;
			ShowAppearances(node.Nodes);
		}

		internal void BeginEditOf(UltraTreeNode node)
		{
			_ExplicitEdit = true;
			try
			{
				node.TreeNode.BeginEdit();
			}
			finally
			{
				_ExplicitEdit = false;
			}
		}

		/// <summary>The settings for the node, first found first: its own, its level's, its collection's, then the tree's.</summary>
		private Override[] OverridesOf(UltraTreeNode node)
		{
			TreeNodesCollection owner = node.Parent == null ? _Nodes : node.Parent.Nodes;
			return new Override[] { node.Override, _NodeLevelOverrides.Find(node.TreeNode.Level), owner.Override, _Override };
		}

		private DefaultableBoolean LabelEditOf(UltraTreeNode node)
		{
			foreach (Override setting in OverridesOf(node))
			{
				if (setting != null && setting.LabelEdit != DefaultableBoolean.Default)
					return setting.LabelEdit;
			}
			return DefaultableBoolean.Default;
		}

		private NodeStyle StyleOf(UltraTreeNode node)
		{
			foreach (Override setting in OverridesOf(node))
			{
				if (setting != null && setting.NodeStyle != NodeStyle.Default)
					return setting.NodeStyle;
			}
			return NodeStyle.Default;
		}
		#endregion

		#region Events
		public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
		public new event AfterNodeChangedEventHandler AfterLabelEdit;
		public new event AfterNodeChangedEventHandler AfterCollapse;
		public new event AfterNodeChangedEventHandler AfterCheck;

		/// <summary>
		/// A label edit started by the user needs LabelEdit True; one started by BeginEdit asks
		/// BeforeLabelEdit first, whose handler may allow it.
		/// </summary>
		protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
		{
			UltraTreeNode node = (UltraTreeNode)e.Node.Tag;
			if (!_ExplicitEdit && LabelEditOf(node) != DefaultableBoolean.True)
			{
				e.CancelEdit = true;
				return;
			}
			CancelableNodeEventArgs args = new CancelableNodeEventArgs(node);
			if (BeforeLabelEdit != null)
				BeforeLabelEdit(this, args);
			e.CancelEdit = args.Cancel || LabelEditOf(node) == DefaultableBoolean.False;
		}

		/// <summary>The new text is put into the node before AfterLabelEdit, whose handler may change it again.</summary>
		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			UltraTreeNode node = (UltraTreeNode)e.Node.Tag;
			if (e.Label != null)
				node.Text = e.Label;
			e.CancelEdit = true;
			if (AfterLabelEdit != null)
				AfterLabelEdit(this, new NodeEventArgs(node));
		}

		/// <summary>
		/// A left click on a check box ticks or clears it (AfterCheck follows); elsewhere it selects the node
		/// under it before MouseDown is raised, so the handlers find it selected.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			TreeViewHitTestInfo hit = HitTest(e.Location);
			if (e.Button == MouseButtons.Left && hit.Location == TreeViewHitTestLocations.StateImage && StyleOf((UltraTreeNode)hit.Node.Tag) == NodeStyle.CheckBox)
				hit.Node.Checked = !hit.Node.Checked;
			else if (e.Button == MouseButtons.Left && hit.Node != null && hit.Location != TreeViewHitTestLocations.PlusMinus)
				SelectedNode = hit.Node;
			base.OnMouseDown(e);
		}

		protected override void OnAfterCollapse(TreeViewEventArgs e)
		{
			base.OnAfterCollapse(e);
			if (AfterCollapse != null)
				AfterCollapse(this, new NodeEventArgs((UltraTreeNode)e.Node.Tag));
		}

		/// <summary>A shown check box follows the node's checked state, whoever changed it.</summary>
		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			if (e.Node.StateImageIndex != -1)
				e.Node.StateImageIndex = e.Node.Checked ? 1 : 0;
			base.OnAfterCheck(e);
			if (AfterCheck != null)
				AfterCheck(this, new NodeEventArgs((UltraTreeNode)e.Node.Tag));
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
		}

		public void EndInit()
		{
			Refresh();
		}
		#endregion
	}

	/// <summary>The selected nodes of a tree.</summary>
	public class SelectedNodesCollection
	{
		private readonly ArrayList _Nodes = new ArrayList();

		internal SelectedNodesCollection(UltraTreeNode selected)
		{
			if (selected != null)
				_Nodes.Add(selected);
		}

		public int Count { get { return _Nodes.Count; } }
		public UltraTreeNode this[int index] { get { return (UltraTreeNode)_Nodes[index]; } }
	}

	/// <summary>The element of the whole tree; ElementFromPoint finds the node (or its expansion indicator) under a point.</summary>
	public class UltraTreeUIElement : UIElement
	{
		private readonly UltraTree _Tree;

		internal UltraTreeUIElement(UltraTree tree) : base(tree)
		{
			_Tree = tree;
		}

		public UIElement ElementFromPoint(Point point)
		{
			TreeViewHitTestInfo hit = _Tree.HitTest(point);
			UltraTreeNode node = hit.Node == null ? null : (UltraTreeNode)hit.Node.Tag;
			if (hit.Location == TreeViewHitTestLocations.PlusMinus)
				return new ExpansionIndicatorUIElement(node);
			return new UIElement(node);
		}
	}

	/// <summary>The plus/minus sign in front of a node.</summary>
	public class ExpansionIndicatorUIElement : UIElement
	{
		internal ExpansionIndicatorUIElement(UltraTreeNode node) : base(node)
		{
		}
	}
}
