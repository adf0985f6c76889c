// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsManager, UltraToolbar and
// UltraToolbarsDockArea (the vendor's Windows Forms control library cannot be had). The manager keeps
// the tools and toolbars and shows them with Windows Forms: the main menu bar as a MenuStrip, other
// toolbars as ToolStrips inside the dock areas of its container, popup menus set on controls as
// ContextMenuStrips. A click on a shown tool raises ToolClick with that tool.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
	#region Enumerations and settings
	/// <summary>The edge of the container a toolbar area docks to.</summary>
	public enum DockedPosition
	{
		Top,
		Bottom,
		Left,
		Right,
		Floating
	}

	/// <summary>How menus open.</summary>
	public enum MenuAnimationStyle
	{
		Default,
		None,
		Random,
		Unfold,
		Slide,
		Fade
	}

	/// <summary>How popup menus look.</summary>
	public enum PopupStyle
	{
		Default,
		Menu,
		Toolbar
	}

	/// <summary>Menu settings of a manager.</summary>
	public class MenuSettings
	{
		/// <summary>How popup menus look.</summary>
		public PopupStyle PopupStyle { get; set; }
	}

	/// <summary>Toolbar settings (of a manager or one toolbar).</summary>
	public class ToolbarSettings
	{
		/// <summary>Whether the user may customize the toolbar.</summary>
		public DefaultableBoolean AllowCustomize { get; set; }
	}

	/// <summary>The data of ToolClick: the tool clicked.</summary>
	public class ToolClickEventArgs : EventArgs
	{
		private readonly ToolBase _Tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			_Tool = tool;
		}

		/// <summary>The tool (the instance) that was clicked.</summary>
		public ToolBase Tool { get { return _Tool; } }
	}

	/// <summary>Handles ToolClick.</summary>
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	#endregion

	/// <summary>
	/// A toolbar: a row of tool instances (the main menu bar when IsMainMenuBar).
	/// </summary>
	public class UltraToolbar
	{
		#region Fields
		private readonly string _Key;
		private readonly ToolsCollection _Tools;
		private readonly ToolbarSettings _Settings = new ToolbarSettings();
		private string _Text = string.Empty;
		private bool _Visible = true;
		private bool _IsMainMenuBar;
		internal UltraToolbarsManager _Manager;
		#endregion

		public UltraToolbar(string key)
		{
			_Key = key == null ? string.Empty : key;
			_Tools = new ToolsCollection(this);
		}

		/// <summary>The key of the toolbar.</summary>
		public string Key { get { return _Key; } }

		/// <summary>The tools on the toolbar.</summary>
		public ToolsCollection Tools { get { return _Tools; } }

		/// <summary>The tools placed on this toolbar itself (the same list here).</summary>
		public ToolsCollection NonInheritedTools { get { return _Tools; } }

		/// <summary>The toolbar's settings.</summary>
		public ToolbarSettings Settings { get { return _Settings; } }

		/// <summary>The caption of the toolbar.</summary>
		public string Text { get { return _Text; } set { _Text = value == null ? string.Empty : value; } }

		/// <summary>Whether the toolbar is shown.</summary>
		public bool Visible { get { return _Visible; } set { _Visible = value; Changed(); } }

		/// <summary>Whether this toolbar is the main menu bar.</summary>
		public bool IsMainMenuBar { get { return _IsMainMenuBar; } set { _IsMainMenuBar = value; Changed(); } }

		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }
		public bool ShowInToolbarList { get; set; }

		internal UltraToolbarsManager Manager { get { return _Manager; } }

		private void Changed()
		{
			if (_Manager != null)
				_Manager.OnToolsChanged();
		}
	}

	/// <summary>
	/// The toolbars of a manager, found by index or key.
	/// </summary>
	public class UltraToolbarsCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly UltraToolbarsManager _Manager;

		internal UltraToolbarsCollection(UltraToolbarsManager manager)
		{
			_Manager = manager;
		}

		public int Count { get { return _List.Count; } }

		public UltraToolbar this[int index] { get { return (UltraToolbar)_List[index]; } }

		/// <summary>The toolbar with the given key; throws if there is none.</summary>
		public UltraToolbar this[string key]
		{
			get
			{
				foreach (UltraToolbar toolbar in _List)
				{
					if (string.Equals(toolbar.Key, key, StringComparison.OrdinalIgnoreCase))
						return toolbar;
				}
				throw new ArgumentException("No toolbar with key '" + key + "'.", "key");
			}
		}

		public void Add(UltraToolbar toolbar)
		{
			toolbar._Manager = _Manager;
			_List.Add(toolbar);
			_Manager.OnToolsChanged();
		}

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar toolbar in toolbars)
				Add(toolbar);
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}

	/// <summary>
	/// Keeps tools and toolbars and shows them in its container and in context menus.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		#region Fields
		private readonly RootToolsCollection _Tools;
		private readonly UltraToolbarsCollection _Toolbars;
		private readonly MenuSettings _MenuSettings = new MenuSettings();
		private readonly ToolbarSettings _ToolbarSettings = new ToolbarSettings();
		private readonly ArrayList _DockAreas = new ArrayList();
		private readonly Hashtable _ContextMenus = new Hashtable();
		private Control _DockWithinContainer;
		private UltraToolbarsDockArea _OwnTopArea;
		private bool _Initializing;
		private int _ShowFullMenusDelay;
		private int _ClickDepth;
		private bool _RefreshPending;
		#endregion

		/// <summary>Raised when a shown tool is clicked.</summary>
		public event ToolClickEventHandler ToolClick;

		#region Constructors
		public UltraToolbarsManager()
		{
			_Tools = new RootToolsCollection(this);
			_Toolbars = new UltraToolbarsCollection(this);
		}

		public UltraToolbarsManager(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}
		#endregion

		#region Properties
		/// <summary>The root tools, one per key.</summary>
		public RootToolsCollection Tools { get { return _Tools; } }

		/// <summary>The toolbars.</summary>
		public UltraToolbarsCollection Toolbars { get { return _Toolbars; } }

		/// <summary>The form or control whose edges hold the toolbars.</summary>
		public Control DockWithinContainer
		{
			get { return _DockWithinContainer; }
			set { _DockWithinContainer = value; OnToolsChanged(); }
		}

		public Type DockWithinContainerBaseType { get; set; }
		public int DesignerFlags { get; set; }
		public bool LockToolbars { get; set; }
		public MenuAnimationStyle MenuAnimationStyle { get; set; }
		public MenuSettings MenuSettings { get { return _MenuSettings; } }
		public ToolbarSettings ToolbarSettings { get { return _ToolbarSettings; } }
		public bool ShowQuickCustomizeButton { get; set; }
		public bool ShowShortcutsInToolTips { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		/// <summary>Milliseconds before shortened menus show in full (menus show in full here).</summary>
		public int ShowFullMenusDelay
		{
			get { return _ShowFullMenusDelay; }
			set { _ShowFullMenusDelay = value; }
		}
		#endregion

		#region Context menus
		/// <summary>
		/// Shows the popup menu tool with the given key as the control's context menu; an empty key removes it.
		/// </summary>
		public void SetContextMenuUltra(Control control, string key)
		{
			if (control == null)
				return;
			ContextMenuStrip old = _ContextMenus[control] as ContextMenuStrip;
			if (string.IsNullOrEmpty(key))
			{
				if (old != null && control.ContextMenuStrip == old)
					control.ContextMenuStrip = null;
				_ContextMenus.Remove(control);
				return;
			}
			ContextMenuStrip strip = old;
			if (strip == null)
			{
				strip = new ContextMenuStrip();
				strip.Opening += new CancelEventHandler(ContextMenu_Opening);
				_ContextMenus[control] = strip;
			}
			strip.Tag = key;
			control.ContextMenuStrip = strip;
		}

		private void ContextMenu_Opening(object sender, CancelEventArgs e)
		{
			ContextMenuStrip strip = (ContextMenuStrip)sender;
			PopupMenuTool popup = _Tools.Find((string)strip.Tag) as PopupMenuTool;
			strip.Items.Clear();
			if (popup != null)
				ToolStripBuilder.AddItems(this, strip.Items, popup.Tools, true, 0);
			e.Cancel = strip.Items.Count == 0;
		}
		#endregion

		#region Showing the toolbars
		internal void RegisterDockArea(UltraToolbarsDockArea area)
		{
			if (!_DockAreas.Contains(area))
				_DockAreas.Add(area);
			OnToolsChanged();
		}

		internal void UnregisterDockArea(UltraToolbarsDockArea area)
		{
			_DockAreas.Remove(area);
		}

		/// <summary>Shows the current tools again (after any change of tools, toolbars or settings).</summary>
		internal void OnToolsChanged()
		{
			if (_Initializing)
				return;
			if (_ClickDepth > 0)
			{
				// Items are not replaced while one of them is handling its click; show the changes after it.
				_RefreshPending = true;
				return;
			}
			UltraToolbarsDockArea top = null;
			foreach (UltraToolbarsDockArea area in _DockAreas)
			{
				if (area.DockedPosition == DockedPosition.Top)
					top = area;
				else
					area.ShowToolbars(new ArrayList());
			}
			if (top == null && _DockWithinContainer != null && _Toolbars.Count > 0)
			{
				if (_OwnTopArea == null)
				{
					_OwnTopArea = new UltraToolbarsDockArea();
					_OwnTopArea.DockedPosition = DockedPosition.Top;
					_OwnTopArea.Name = "_Toolbars_Dock_Area_Top";
					_OwnTopArea.SetManagerOnly(this);
					_DockWithinContainer.Controls.Add(_OwnTopArea);
				}
				top = _OwnTopArea;
			}
			if (top == null)
				return;
			ArrayList shown = new ArrayList();
			// A toolbar without a visible tool takes no room.
			foreach (UltraToolbar toolbar in _Toolbars)
			{
				bool anyVisible = false;
				foreach (ToolBase tool in toolbar.Tools)
					anyVisible = anyVisible || tool.SharedProps.Visible;
				if (toolbar.Visible && anyVisible)
					shown.Add(toolbar);
			}
			top.ShowToolbars(shown);
		}

		/// <summary>Handles a click on a shown tool: toggles a state button, then raises ToolClick.</summary>
		internal void OnToolClicked(ToolBase tool)
		{
			if (!tool.SharedProps.Enabled)
				return;
			_ClickDepth++;
			try
			{
				tool.OnClicked();
				ToolClickEventHandler handler = ToolClick;
				if (handler != null)
					handler(this, new ToolClickEventArgs(tool));
			}
			finally
			{
				_ClickDepth--;
			}
			if (_ClickDepth == 0 && _RefreshPending)
			{
				_RefreshPending = false;
				if (_DockWithinContainer != null && _DockWithinContainer.IsHandleCreated)
					_DockWithinContainer.BeginInvoke(new MethodInvoker(OnToolsChanged));
				else
					OnToolsChanged();
			}
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
			_Initializing = true;
		}

		public void EndInit()
		{
			_Initializing = false;
			OnToolsChanged();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (ContextMenuStrip strip in _ContextMenus.Values)
					strip.Dispose();
				_ContextMenus.Clear();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// An edge of the container that holds the toolbars docked there.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		private DockedPosition _DockedPosition = DockedPosition.Top;
		private UltraToolbarsManager _ToolbarsManager;
		private readonly ArrayList _Strips = new ArrayList();
		private readonly ArrayList _StripToolbars = new ArrayList();

		public UltraToolbarsDockArea()
		{
			Dock = DockStyle.Top;
			Height = 0;
		}

		/// <summary>The edge this area docks to.</summary>
		public DockedPosition DockedPosition
		{
			get { return _DockedPosition; }
			set
			{
				_DockedPosition = value;
				switch (value)
				{
					case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
					case DockedPosition.Left: Dock = DockStyle.Left; break;
					case DockedPosition.Right: Dock = DockStyle.Right; break;
					case DockedPosition.Floating: Dock = DockStyle.None; break;
					default: Dock = DockStyle.Top; break;
				}
			}
		}

		/// <summary>The manager whose toolbars this area shows.</summary>
		public UltraToolbarsManager ToolbarsManager
		{
			get { return _ToolbarsManager; }
			set
			{
				if (_ToolbarsManager != null)
					_ToolbarsManager.UnregisterDockArea(this);
				_ToolbarsManager = value;
				if (_ToolbarsManager != null)
					_ToolbarsManager.RegisterDockArea(this);
			}
		}

		internal void SetManagerOnly(UltraToolbarsManager manager)
		{
			_ToolbarsManager = manager;
		}

		/// <summary>Shows the given toolbars, one strip each, the main menu bar first.</summary>
		internal void ShowToolbars(ArrayList toolbars)
		{
			ArrayList ordered = new ArrayList();
			foreach (UltraToolbar toolbar in toolbars)
			{
				if (toolbar.IsMainMenuBar)
					ordered.Add(toolbar);
			}
			foreach (UltraToolbar toolbar in toolbars)
			{
				if (!toolbar.IsMainMenuBar)
					ordered.Add(toolbar);
			}

			SuspendLayout();
			bool same = ordered.Count == _StripToolbars.Count;
			for (int i = 0; same && i < ordered.Count; i++)
				same = ordered[i] == _StripToolbars[i] && ((ToolStrip)_Strips[i] is MenuStrip) == ((UltraToolbar)ordered[i]).IsMainMenuBar;
			if (!same)
			{
				foreach (ToolStrip strip in _Strips)
				{
					Controls.Remove(strip);
					strip.Dispose();
				}
				_Strips.Clear();
				_StripToolbars.Clear();
				foreach (UltraToolbar toolbar in ordered)
				{
					ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
					strip.Name = toolbar.Key;
					strip.Text = toolbar.Text;
					strip.Dock = DockStyle.Top;
					strip.GripStyle = ToolStripGripStyle.Hidden;
					strip.Stretch = true;
					_Strips.Add(strip);
					_StripToolbars.Add(toolbar);
				}
				// Docked controls stack from the last in the collection, so add them in reverse.
				for (int i = _Strips.Count - 1; i >= 0; i--)
					Controls.Add((ToolStrip)_Strips[i]);
			}
			for (int i = 0; i < _Strips.Count; i++)
			{
				ToolStrip strip = (ToolStrip)_Strips[i];
				UltraToolbar toolbar = (UltraToolbar)_StripToolbars[i];
				strip.SuspendLayout();
				ToolStripBuilder.SyncItems(_ToolbarsManager, strip.Items, toolbar.Tools, toolbar.IsMainMenuBar, 0);
				strip.ResumeLayout();
			}
			int extent = 0;
			foreach (ToolStrip strip in _Strips)
				extent += strip.GetPreferredSize(Size.Empty).Height;
			if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
				Height = extent;
			else if (_Strips.Count == 0)
				Width = 0;
			ResumeLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _ToolbarsManager != null)
				_ToolbarsManager.UnregisterDockArea(this);
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Makes Windows Forms menu and toolbar items from tools.
	/// </summary>
	internal static class ToolStripBuilder
	{
		private const int MaxDepth = 16;

		/// <summary>Adds an item for each tool (and separators for the first of each group).</summary>
		internal static void AddItems(UltraToolbarsManager manager, ToolStripItemCollection items, ToolsCollection tools, bool asMenu, int depth)
		{
			if (depth > MaxDepth)
				return;
			foreach (ToolBase tool in tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
				{
					ToolStripItem separator = new ToolStripSeparator();
					separator.Visible = tool.SharedProps.Visible;
					items.Add(separator);
				}
				items.Add(CreateItem(manager, tool, asMenu, depth));
			}
		}

		/// <summary>
		/// Brings the items up to date with the tools: the settings in place where the same tools are
		/// shown, otherwise new items.
		/// </summary>
		internal static void SyncItems(UltraToolbarsManager manager, ToolStripItemCollection items, ToolsCollection tools, bool asMenu, int depth)
		{
			if (depth > MaxDepth)
				return;
			ArrayList expected = new ArrayList();
			foreach (ToolBase tool in tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && expected.Count > 0)
					expected.Add(null);
				expected.Add(tool);
			}
			bool same = expected.Count == items.Count;
			for (int i = 0; same && i < expected.Count; i++)
			{
				if (expected[i] == null)
					same = items[i] is ToolStripSeparator;
				else
					same = items[i].Tag == expected[i] && (items[i] is ToolStripDropDownItem) == (expected[i] is PopupMenuTool);
			}
			if (!same)
			{
				ClearItems(items);
				AddItems(manager, items, tools, asMenu, depth);
				return;
			}
			for (int i = 0; i < expected.Count; i++)
			{
				if (expected[i] == null)
				{
					items[i].Visible = ((ToolBase)expected[i + 1]).SharedProps.Visible;
					continue;
				}
				ToolBase tool = (ToolBase)expected[i];
				UpdateItem(items[i], tool);
				if (tool is PopupMenuTool)
					SyncItems(manager, ((ToolStripDropDownItem)items[i]).DropDownItems, ((PopupMenuTool)tool).Tools, true, depth + 1);
			}
		}

		internal static void ClearItems(ToolStripItemCollection items)
		{
			items.Clear();
		}

		private static void UpdateItem(ToolStripItem item, ToolBase tool)
		{
			SharedProps props = tool.SharedProps;
			item.Text = props.Caption.Length > 0 ? props.Caption : tool.Key;
			item.Image = props.AppearancesSmall.Image;
			item.Enabled = props.Enabled;
			item.Visible = props.Visible;
			if (tool is StateButtonTool)
			{
				if (item is ToolStripMenuItem)
					((ToolStripMenuItem)item).Checked = ((StateButtonTool)tool).Checked;
				else if (item is ToolStripButton)
					((ToolStripButton)item).Checked = ((StateButtonTool)tool).Checked;
			}
		}

		private static ToolStripItem CreateItem(UltraToolbarsManager manager, ToolBase tool, bool asMenu, int depth)
		{
			SharedProps props = tool.SharedProps;
			Image image = props.AppearancesSmall.Image;
			ToolStripItem item;
			if (tool is PopupMenuTool)
			{
				ToolStripDropDownItem dropDown = asMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
				AddItems(manager, dropDown.DropDownItems, ((PopupMenuTool)tool).Tools, true, depth + 1);
				dropDown.DropDownOpening += delegate(object sender, EventArgs e)
				{
					ToolStripDropDownItem owner = (ToolStripDropDownItem)sender;
					ClearItems(owner.DropDownItems);
					AddItems(manager, owner.DropDownItems, ((PopupMenuTool)tool).Tools, true, depth + 1);
				};
				item = dropDown;
			}
			else if (asMenu)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem();
				if (props.Shortcut != Shortcut.None)
					menuItem.ShortcutKeys = (Keys)props.Shortcut;
				item = menuItem;
			}
			else
			{
				ToolStripButton button = new ToolStripButton();
				if (image != null)
					button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				item = button;
			}
			item.Name = tool.Key;
			item.Tag = tool;
			UpdateItem(item, tool);
			if (!(tool is PopupMenuTool))
			{
				item.Click += delegate(object sender, EventArgs e)
				{
					manager.OnToolClicked(tool);
				};
			}
			return item;
		}
	}
}
