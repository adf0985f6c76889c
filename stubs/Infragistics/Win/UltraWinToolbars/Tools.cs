// Stand-in for the tools of Infragistics.Win.UltraWinToolbars (the vendor's Windows Forms control
// library cannot be had): buttons, state buttons and popup menus, kept by key. A tool placed in a menu
// or toolbar is an instance of the root tool with the same key in the manager's Tools collection, and
// reads its shared settings (caption, enabled, visible...) and its child tools from that root tool.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	#region Enumerations
	/// <summary>How a state button shows its checked state in a menu.</summary>
	public enum StateButtonMenuDisplayStyle
	{
		Default,
		DisplayCheckmark,
		DisplayToolImage
	}
	#endregion

	/// <summary>
	/// The small and large appearances of a tool.
	/// </summary>
	public class ToolAppearancesHolder
	{
		private Appearance _Appearance;
		private readonly SharedProps _Owner;

		internal ToolAppearancesHolder(SharedProps owner)
		{
			_Owner = owner;
		}

		/// <summary>The appearance (its Image is the tool's image).</summary>
		public Appearance Appearance
		{
			get
			{
				if (_Appearance == null)
					Appearance = new Appearance();
				return _Appearance;
			}
			set
			{
				if (_Appearance != null)
					_Appearance.Changed -= _Owner.OnAppearanceChanged;
				_Appearance = value;
				if (_Appearance != null)
					_Appearance.Changed += _Owner.OnAppearanceChanged;
				_Owner.OnChanged();
			}
		}

		internal Image Image
		{
			get { return _Appearance == null ? null : _Appearance.ResolveImage(null); }
		}
	}

	/// <summary>
	/// The settings every instance of a tool shares.
	/// </summary>
	public class SharedProps
	{
		private string _Caption = string.Empty;
		private string _Category = string.Empty;
		private bool _Enabled = true;
		private bool _Visible = true;
		private Shortcut _Shortcut = Shortcut.None;
		private object _Tag;
		private bool _AllowMultipleInstances = true;
		private bool _Checked;
		private readonly ToolAppearancesHolder _AppearancesSmall;
		private readonly ToolBase _Tool;

		internal SharedProps(ToolBase tool)
		{
			_Tool = tool;
			_AppearancesSmall = new ToolAppearancesHolder(this);
		}

		/// <summary>The text shown (an ampersand marks the access key).</summary>
		public string Caption { get { return _Caption; } set { _Caption = value == null ? string.Empty : value; OnChanged(); } }

		/// <summary>The customizing group of the tool.</summary>
		public string Category { get { return _Category; } set { _Category = value == null ? string.Empty : value; } }

		/// <summary>Whether the tool can be clicked.</summary>
		public bool Enabled { get { return _Enabled; } set { _Enabled = value; OnChanged(); } }

		/// <summary>Whether the tool is shown.</summary>
		public bool Visible { get { return _Visible; } set { _Visible = value; OnChanged(); } }

		/// <summary>The keyboard shortcut that clicks the tool.</summary>
		public Shortcut Shortcut { get { return _Shortcut; } set { _Shortcut = value; OnChanged(); } }

		/// <summary>Free data of the caller.</summary>
		public object Tag { get { return _Tag; } set { _Tag = value; } }

		/// <summary>Whether the tool may be placed in more than one menu or toolbar.</summary>
		public bool AllowMultipleInstances { get { return _AllowMultipleInstances; } set { _AllowMultipleInstances = value; } }

		/// <summary>The small appearance (menu and toolbar image).</summary>
		public ToolAppearancesHolder AppearancesSmall { get { return _AppearancesSmall; } }

		/// <summary>The checked state of a state button (shared by its instances).</summary>
		internal bool Checked { get { return _Checked; } set { _Checked = value; OnChanged(); } }

		internal void OnAppearanceChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		internal void OnChanged()
		{
			UltraToolbarsManager manager = _Tool.Manager;
			if (manager != null)
				manager.OnToolsChanged();
		}
	}

	/// <summary>
	/// The settings of one placement of a tool.
	/// </summary>
	public class InstanceProps
	{
		private bool _IsFirstInGroup;
		private readonly ToolBase _Tool;

		internal InstanceProps(ToolBase tool)
		{
			_Tool = tool;
		}

		/// <summary>Whether a separator comes before the tool.</summary>
		public bool IsFirstInGroup
		{
			get { return _IsFirstInGroup; }
			set
			{
				_IsFirstInGroup = value;
				UltraToolbarsManager manager = _Tool.Manager;
				if (manager != null)
					manager.OnToolsChanged();
			}
		}
	}

	/// <summary>
	/// The base of every tool: a key, shared settings and the settings of this placement.
	/// </summary>
	public abstract class ToolBase
	{
		#region Fields
		private readonly string _Key;
		private readonly SharedProps _OwnSharedProps;
		private readonly InstanceProps _InstanceProps;
		internal ToolsCollection _OwnerCollection;
		#endregion

		protected ToolBase(string key)
		{
			_Key = key == null ? string.Empty : key;
			_OwnSharedProps = new SharedProps(this);
			_InstanceProps = new InstanceProps(this);
		}

		/// <summary>The key of the tool.</summary>
		public string Key { get { return _Key; } }

		/// <summary>The position of this placement in its collection, or -1.</summary>
		public int Index { get { return _OwnerCollection == null ? -1 : _OwnerCollection.IndexOf(this); } }

		/// <summary>The settings shared by every instance of the tool.</summary>
		public SharedProps SharedProps { get { return Root._OwnSharedProps; } }

		/// <summary>The shared settings (as designer code sets them).</summary>
		public SharedProps SharedPropsInternal { get { return Root._OwnSharedProps; } }

		/// <summary>The settings of this placement.</summary>
		public InstanceProps InstanceProps { get { return _InstanceProps; } }

		#region Stand-in internals
		/// <summary>The manager this tool belongs to, through its collection, or null.</summary>
		internal UltraToolbarsManager Manager
		{
			get { return _OwnerCollection == null ? null : _OwnerCollection.Manager; }
		}

		/// <summary>The root tool with this key in the manager's Tools, or this tool.</summary>
		internal ToolBase Root
		{
			get
			{
				UltraToolbarsManager manager = Manager;
				if (manager == null)
					return this;
				ToolBase root = manager.Tools.Find(_Key);
				return root == null ? this : root;
			}
		}

		/// <summary>A new instance of this tool (same type and key).</summary>
		internal abstract ToolBase CreateInstance();

		/// <summary>Called when the tool is clicked, before ToolClick is raised.</summary>
		internal virtual void OnClicked()
		{
		}
		#endregion
	}

	/// <summary>
	/// A tool that raises ToolClick when clicked.
	/// </summary>
	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}

		internal override ToolBase CreateInstance()
		{
			return new ButtonTool(Key);
		}
	}

	/// <summary>
	/// A button that is checked or not; a click toggles it.
	/// </summary>
	public class StateButtonTool : ToolBase
	{
		private StateButtonMenuDisplayStyle _MenuDisplayStyle;

		public StateButtonTool(string key) : base(key)
		{
		}

		/// <summary>Creates the tool; the second argument is the caption in the customizer.</summary>
		public StateButtonTool(string key, string customizerCaption) : base(key)
		{
		}

		/// <summary>Whether the button is checked (shared by every instance).</summary>
		public bool Checked
		{
			get { return SharedProps.Checked; }
			set { SharedProps.Checked = value; }
		}

		/// <summary>How the checked state shows in a menu.</summary>
		public StateButtonMenuDisplayStyle MenuDisplayStyle
		{
			get { return _MenuDisplayStyle; }
			set { _MenuDisplayStyle = value; }
		}

		internal override ToolBase CreateInstance()
		{
			StateButtonTool tool = new StateButtonTool(Key);
			tool._MenuDisplayStyle = _MenuDisplayStyle;
			return tool;
		}

		internal override void OnClicked()
		{
			Checked = !Checked;
		}
	}

	/// <summary>
	/// A tool that opens a menu of other tools.
	/// </summary>
	public class PopupMenuTool : ToolBase
	{
		private readonly ToolsCollection _OwnTools;

		public PopupMenuTool(string key) : base(key)
		{
			_OwnTools = new ToolsCollection(this);
		}

		/// <summary>The tools in the menu (those of the root tool with this key).</summary>
		public ToolsCollection Tools
		{
			get
			{
				PopupMenuTool root = Root as PopupMenuTool;
				return root == null ? _OwnTools : root._OwnTools;
			}
		}

		internal override ToolBase CreateInstance()
		{
			return new PopupMenuTool(Key);
		}
	}

	/// <summary>
	/// The tools of a menu or toolbar, found by index or key.
	/// </summary>
	public class ToolsCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly object _Owner;

		internal ToolsCollection(object owner)
		{
			_Owner = owner;
		}

		/// <summary>The manager the owning menu, toolbar or manager belongs to, or null.</summary>
		internal virtual UltraToolbarsManager Manager
		{
			get
			{
				if (_Owner is ToolBase)
					return ((ToolBase)_Owner).Manager;
				if (_Owner is UltraToolbar)
					return ((UltraToolbar)_Owner).Manager;
				return null;
			}
		}

		/// <summary>The number of tools.</summary>
		public int Count { get { return _List.Count; } }

		/// <summary>The tool at the given index.</summary>
		public ToolBase this[int index] { get { return (ToolBase)_List[index]; } }

		/// <summary>The tool with the given key; throws if there is none.</summary>
		public ToolBase this[string key]
		{
			get
			{
				ToolBase tool = Find(key);
				if (tool == null)
					throw new ArgumentException("No tool with key '" + key + "'.", "key");
				return tool;
			}
		}

		/// <summary>Whether a tool with the given key is held.</summary>
		public bool Exists(string key)
		{
			return Find(key) != null;
		}

		/// <summary>The position of the tool, or -1.</summary>
		public int IndexOf(ToolBase tool)
		{
			return _List.IndexOf(tool);
		}

		/// <summary>Adds a tool; a tool placed elsewhere already is added as a new instance. Returns the tool added.</summary>
		public virtual ToolBase Add(ToolBase tool)
		{
			if (tool == null)
				throw new ArgumentNullException("tool");
			if (tool._OwnerCollection != null)
				tool = tool.CreateInstance();
			tool._OwnerCollection = this;
			_List.Add(tool);
			Changed();
			return tool;
		}

		/// <summary>Adds the tools in order.</summary>
		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				Add(tool);
		}

		/// <summary>Adds an instance of the manager's root tool with this key and returns it.</summary>
		public ToolBase AddTool(string key)
		{
			UltraToolbarsManager manager = Manager;
			ToolBase root = manager == null ? null : manager.Tools.Find(key);
			if (root == null)
				throw new ArgumentException("The manager holds no tool with key '" + key + "'.", "key");
			ToolBase tool = root.CreateInstance();
			tool._OwnerCollection = this;
			_List.Add(tool);
			Changed();
			return tool;
		}

		/// <summary>Removes the tool.</summary>
		public virtual void Remove(ToolBase tool)
		{
			if (!_List.Contains(tool))
				return;
			_List.Remove(tool);
			tool._OwnerCollection = null;
			Changed();
		}

		/// <summary>Removes every tool.</summary>
		public void Clear()
		{
			foreach (ToolBase tool in _List)
				tool._OwnerCollection = null;
			_List.Clear();
			Changed();
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}

		internal ToolBase Find(string key)
		{
			foreach (ToolBase tool in _List)
			{
				if (string.Equals(tool.Key, key, StringComparison.OrdinalIgnoreCase))
					return tool;
			}
			return null;
		}

		/// <summary>Removes every instance with the given key from this collection.</summary>
		internal void RemoveInstances(string key)
		{
			for (int i = _List.Count - 1; i >= 0; i--)
			{
				ToolBase tool = (ToolBase)_List[i];
				if (string.Equals(tool.Key, key, StringComparison.OrdinalIgnoreCase))
				{
					tool._OwnerCollection = null;
					_List.RemoveAt(i);
				}
			}
		}

		private void Changed()
		{
			UltraToolbarsManager manager = Manager;
			if (manager != null)
				manager.OnToolsChanged();
		}
	}

	/// <summary>
	/// The root tools of a manager: one per key; menus and toolbars hold instances of them.
	/// </summary>
	public class RootToolsCollection : ToolsCollection
	{
		private readonly UltraToolbarsManager _Manager;

		internal RootToolsCollection(UltraToolbarsManager manager) : base(manager)
		{
			_Manager = manager;
		}

		internal override UltraToolbarsManager Manager { get { return _Manager; } }

		/// <summary>Adds a root tool; its key must not be held yet.</summary>
		public override ToolBase Add(ToolBase tool)
		{
			if (tool != null && Exists(tool.Key))
				throw new ArgumentException("A tool with key '" + tool.Key + "' exists already.", "tool");
			return base.Add(tool);
		}

		/// <summary>Removes the root tool and every instance of it in the menus and toolbars.</summary>
		public override void Remove(ToolBase tool)
		{
			if (tool == null || IndexOf(tool) < 0)
				return;
			foreach (ToolBase other in this)
			{
				if (other is PopupMenuTool)
					((PopupMenuTool)other).Tools.RemoveInstances(tool.Key);
			}
			foreach (UltraToolbar toolbar in _Manager.Toolbars)
				toolbar.Tools.RemoveInstances(tool.Key);
			base.Remove(tool);
		}
	}
}
