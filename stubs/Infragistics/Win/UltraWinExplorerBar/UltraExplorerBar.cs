// Stand-in for Infragistics.Win.UltraWinExplorerBar (the vendor's Windows Forms control library cannot
// be had): a scrolling panel of groups, each a header and a list of items; a click on an item makes
// it the active item and raises ItemClick.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinExplorerBar
{
	#region Enumerations
	/// <summary>The drawing style of the bar.</summary>
	public enum UltraExplorerBarViewStyle
	{
		Default,
		XP,
		Office2003,
		Office2007
	}

	/// <summary>How the items of a group are laid out.</summary>
	public enum GroupStyle
	{
		Default,
		ListView,
		LargeImagesWithText,
		LargeImagesWithTextBelow
	}

	/// <summary>How an item shows that the mouse is over it.</summary>
	public enum ItemHotTrackStyle
	{
		Default,
		HighlightEntireItem,
		HighlightTextAndImage,
		UnderlineHand
	}
	#endregion

	#region Settings
	/// <summary>
	/// The appearances of a group or an item in one size.
	/// </summary>
	public class AppearancesHolder
	{
		private Appearance _Appearance;
		private Appearance _HotTrackAppearance;
		private Appearance _ActiveAppearance;
		private Appearance _HeaderAppearance;
		private Appearance _HeaderHotTrackAppearance;

		private static Appearance Get(ref Appearance field)
		{
			if (field == null)
				field = new Appearance();
			return field;
		}

		public Appearance Appearance { get { return Get(ref _Appearance); } set { _Appearance = value; } }
		public Appearance HotTrackAppearance { get { return Get(ref _HotTrackAppearance); } set { _HotTrackAppearance = value; } }
		public Appearance ActiveAppearance { get { return Get(ref _ActiveAppearance); } set { _ActiveAppearance = value; } }
		public Appearance HeaderAppearance { get { return Get(ref _HeaderAppearance); } set { _HeaderAppearance = value; } }
		public Appearance HeaderHotTrackAppearance { get { return Get(ref _HeaderHotTrackAppearance); } set { _HeaderHotTrackAppearance = value; } }

		internal Appearance AppearanceOrNull { get { return _Appearance; } }
		internal Appearance ActiveAppearanceOrNull { get { return _ActiveAppearance; } }
		internal Appearance HeaderAppearanceOrNull { get { return _HeaderAppearance; } }
	}

	/// <summary>Settings of a group (or the default of every group).</summary>
	public class GroupSettings
	{
		private readonly AppearancesHolder _AppearancesLarge = new AppearancesHolder();

		public AppearancesHolder AppearancesLarge { get { return _AppearancesLarge; } }
		public GroupStyle Style { get; set; }
		public DefaultableBoolean AllowItemUncheck { get; set; }
		public DefaultableBoolean HeaderVisible { get; set; }
	}

	/// <summary>Settings of an item (or the default of the items of a group or bar).</summary>
	public class ItemSettings
	{
		private readonly AppearancesHolder _AppearancesSmall = new AppearancesHolder();
		private readonly AppearancesHolder _AppearancesLarge = new AppearancesHolder();

		public AppearancesHolder AppearancesSmall { get { return _AppearancesSmall; } }
		public AppearancesHolder AppearancesLarge { get { return _AppearancesLarge; } }
		public ItemHotTrackStyle HotTrackStyle { get; set; }
	}

	/// <summary>The space kept free around the groups.</summary>
	public class Margins
	{
		private readonly UltraExplorerBar _Owner;
		private int _Left;
		private int _Right;
		private int _Top;
		private int _Bottom;

		internal Margins(UltraExplorerBar owner)
		{
			_Owner = owner;
		}

		public int Left { get { return _Left; } set { _Left = value; _Owner.Rebuild(); } }
		public int Right { get { return _Right; } set { _Right = value; _Owner.Rebuild(); } }
		public int Top { get { return _Top; } set { _Top = value; _Owner.Rebuild(); } }
		public int Bottom { get { return _Bottom; } set { _Bottom = value; _Owner.Rebuild(); } }
	}

	/// <summary>The data of ItemClick: the item clicked.</summary>
	public class ItemEventArgs : EventArgs
	{
		private readonly UltraExplorerBarItem _Item;

		public ItemEventArgs(UltraExplorerBarItem item)
		{
			_Item = item;
		}

		public UltraExplorerBarItem Item { get { return _Item; } }
	}

	/// <summary>Handles ItemClick.</summary>
	public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
	#endregion

	#region Items and groups
	/// <summary>
	/// An item of a group.
	/// </summary>
	public class UltraExplorerBarItem
	{
		private string _Key = string.Empty;
		private string _Text = string.Empty;
		private string _ToolTipText = string.Empty;
		private bool _Checked;
		private readonly ItemSettings _Settings = new ItemSettings();
		internal UltraExplorerBarGroup _Group;
		internal Control _Shown;

		public UltraExplorerBarItem()
		{
		}

		public string Key { get { return _Key; } set { _Key = value == null ? string.Empty : value; } }
		public string Text { get { return _Text; } set { _Text = value == null ? string.Empty : value; Changed(); } }
		public string ToolTipText { get { return _ToolTipText; } set { _ToolTipText = value == null ? string.Empty : value; Changed(); } }
		public ItemSettings Settings { get { return _Settings; } }

		/// <summary>Whether the item is checked (drawn as selected).</summary>
		public bool Checked { get { return _Checked; } set { _Checked = value; Changed(); } }

		/// <summary>Whether this is the active item of its bar.</summary>
		public bool Active
		{
			get { return Bar != null && Bar.ActiveItem == this; }
			set
			{
				if (Bar == null)
					return;
				if (value)
					Bar.ActiveItem = this;
				else if (Bar.ActiveItem == this)
					Bar.ActiveItem = null;
			}
		}

		/// <summary>Scrolls the bar so that the item is seen (expanding its group).</summary>
		public void EnsureItemInView()
		{
			if (_Group == null)
				return;
			if (!_Group.Expanded)
				_Group.Expanded = true;
			if (Bar != null && _Shown != null)
				Bar.ScrollControlIntoView(_Shown);
		}

		internal UltraExplorerBar Bar { get { return _Group == null ? null : _Group._Bar; } }

		private void Changed()
		{
			if (Bar != null)
				Bar.Rebuild();
		}
	}

	/// <summary>
	/// The items of a group, found by index or key.
	/// </summary>
	public class ItemsCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly UltraExplorerBarGroup _Group;

		internal ItemsCollection(UltraExplorerBarGroup group)
		{
			_Group = group;
		}

		public int Count { get { return _List.Count; } }

		public UltraExplorerBarItem this[int index] { get { return (UltraExplorerBarItem)_List[index]; } }

		/// <summary>The item with the given key; throws if there is none.</summary>
		public UltraExplorerBarItem this[string key]
		{
			get
			{
				foreach (UltraExplorerBarItem item in _List)
				{
					if (string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase))
						return item;
				}
				throw new ArgumentException("No item with key '" + key + "'.", "key");
			}
		}

		public UltraExplorerBarItem Add(UltraExplorerBarItem item)
		{
			item._Group = _Group;
			_List.Add(item);
			_Group.Changed();
			return item;
		}

		/// <summary>Adds a new item with the given key and text and returns it.</summary>
		public UltraExplorerBarItem Add(string key, string text)
		{
			UltraExplorerBarItem item = new UltraExplorerBarItem();
			item.Key = key;
			item.Text = text;
			return Add(item);
		}

		public void AddRange(UltraExplorerBarItem[] items)
		{
			foreach (UltraExplorerBarItem item in items)
				Add(item);
		}

		public void Clear()
		{
			UltraExplorerBar bar = _Group._Bar;
			foreach (UltraExplorerBarItem item in _List)
			{
				if (bar != null && bar.ActiveItem == item)
					bar.ActiveItem = null;
				item._Group = null;
			}
			_List.Clear();
			_Group.Changed();
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}

	/// <summary>
	/// A group of items under a header.
	/// </summary>
	public class UltraExplorerBarGroup
	{
		private string _Key = string.Empty;
		private string _Text = string.Empty;
		private bool _Expanded = true;
		private readonly ItemsCollection _Items;
		private readonly GroupSettings _Settings = new GroupSettings();
		private readonly ItemSettings _ItemSettings = new ItemSettings();
		internal UltraExplorerBar _Bar;

		public UltraExplorerBarGroup()
		{
			_Items = new ItemsCollection(this);
		}

		public string Key { get { return _Key; } set { _Key = value == null ? string.Empty : value; } }
		public string Text { get { return _Text; } set { _Text = value == null ? string.Empty : value; Changed(); } }
		public ItemsCollection Items { get { return _Items; } }
		public GroupSettings Settings { get { return _Settings; } }
		public ItemSettings ItemSettings { get { return _ItemSettings; } }

		/// <summary>Whether the items are shown.</summary>
		public bool Expanded { get { return _Expanded; } set { _Expanded = value; Changed(); } }

		internal void Changed()
		{
			if (_Bar != null)
				_Bar.Rebuild();
		}
	}

	/// <summary>
	/// The groups of a bar.
	/// </summary>
	public class GroupsCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly UltraExplorerBar _Bar;

		internal GroupsCollection(UltraExplorerBar bar)
		{
			_Bar = bar;
		}

		public int Count { get { return _List.Count; } }

		public UltraExplorerBarGroup this[int index] { get { return (UltraExplorerBarGroup)_List[index]; } }

		public UltraExplorerBarGroup Add(UltraExplorerBarGroup group)
		{
			group._Bar = _Bar;
			_List.Add(group);
			_Bar.Rebuild();
			return group;
		}

		public void AddRange(UltraExplorerBarGroup[] groups)
		{
			foreach (UltraExplorerBarGroup group in groups)
				Add(group);
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}
	#endregion

	/// <summary>
	/// A bar of groups and items, shown as headers and clickable item rows.
	/// </summary>
	public class UltraExplorerBar : Panel, ISupportInitialize
	{
		#region Fields
		private const int HeaderHeight = 22;
		private const int ItemHeight = 22;
		private readonly GroupsCollection _Groups;
		private readonly GroupSettings _GroupSettings = new GroupSettings();
		private readonly ItemSettings _ItemSettings = new ItemSettings();
		private readonly Margins _Margins;
		private readonly ToolTip _ToolTip = new ToolTip();
		private UltraExplorerBarItem _ActiveItem;
		private int _GroupSpacing = 4;
		private bool _Initializing;
		private Font _HeaderFont;
		#endregion

		/// <summary>Raised when an item is clicked.</summary>
		public event ItemClickEventHandler ItemClick;

		public UltraExplorerBar()
		{
			_Groups = new GroupsCollection(this);
			_Margins = new Margins(this);
			AutoScroll = true;
			BackColor = SystemColors.Window;
		}

		#region Properties
		public GroupsCollection Groups { get { return _Groups; } }
		public GroupSettings GroupSettings { get { return _GroupSettings; } }
		public ItemSettings ItemSettings { get { return _ItemSettings; } }
		public Margins Margins { get { return _Margins; } }
		public UltraExplorerBarViewStyle ViewStyle { get; set; }

		/// <summary>The space between groups.</summary>
		public int GroupSpacing { get { return _GroupSpacing; } set { _GroupSpacing = value; Rebuild(); } }

		/// <summary>The item last clicked or made active, or null.</summary>
		internal UltraExplorerBarItem ActiveItem
		{
			get { return _ActiveItem; }
			set { _ActiveItem = value; Rebuild(); }
		}
		#endregion

		#region Showing
		/// <summary>Lays the groups and items out again.</summary>
		internal void Rebuild()
		{
			if (_Initializing)
				return;
			SuspendLayout();
			Point scroll = AutoScrollPosition;
			ArrayList old = new ArrayList(Controls);
			Controls.Clear();
			// A click handler of an old row may still be running: dispose the old rows afterwards.
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(delegate { foreach (Control control in old) control.Dispose(); }));
			else
				foreach (Control control in old)
					control.Dispose();
			if (_HeaderFont == null)
				_HeaderFont = new Font(Font, FontStyle.Bold);
			_ToolTip.RemoveAll();
			int width = Math.Max(0, ClientSize.Width - _Margins.Left - _Margins.Right);
			int y = _Margins.Top + _GroupSpacing + scroll.Y;
			foreach (UltraExplorerBarGroup group in _Groups)
			{
				if (group.Settings.HeaderVisible != DefaultableBoolean.False)
				{
					Label header = new Label();
					header.Text = group.Text;
					header.Font = _HeaderFont;
					header.TextAlign = ContentAlignment.MiddleLeft;
					header.SetBounds(_Margins.Left, y, width, HeaderHeight);
					header.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
					ApplyColors(header, group.Settings.AppearancesLarge.HeaderAppearanceOrNull, SystemColors.ActiveCaption, SystemColors.ActiveCaptionText);
					header.Cursor = Cursors.Hand;
					UltraExplorerBarGroup clicked = group;
					header.Click += delegate(object sender, EventArgs e) { clicked.Expanded = !clicked.Expanded; };
					Controls.Add(header);
					y += HeaderHeight;
				}
				if (group.Expanded)
				{
					foreach (UltraExplorerBarItem item in group.Items)
					{
						Label row = new Label();
						row.Text = item.Text;
						row.TextAlign = ContentAlignment.MiddleLeft;
						row.ImageAlign = ContentAlignment.MiddleLeft;
						Image image = item.Settings.AppearancesSmall.AppearanceOrNull == null ? null : item.Settings.AppearancesSmall.AppearanceOrNull.ResolveImage(null);
						if (image != null)
						{
							row.Image = image;
							row.Padding = new Padding(image.Width + 4, 0, 0, 0);
						}
						row.SetBounds(_Margins.Left + 8, y, Math.Max(0, width - 8), ItemHeight);
						row.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
						row.Cursor = Cursors.Hand;
						if (item == _ActiveItem || item.Checked)
						{
							Appearance active = _ItemSettings.AppearancesLarge.ActiveAppearanceOrNull;
							ApplyColors(row, active, SystemColors.Highlight, SystemColors.HighlightText);
						}
						if (item.ToolTipText.Length > 0)
							_ToolTip.SetToolTip(row, item.ToolTipText);
						UltraExplorerBarItem clicked = item;
						row.Click += delegate(object sender, EventArgs e) { OnItemClicked(clicked); };
						item._Shown = row;
						Controls.Add(row);
						y += ItemHeight;
					}
				}
				y += _GroupSpacing;
			}
			ResumeLayout();
		}

		private static void ApplyColors(Control control, Appearance appearance, Color back, Color fore)
		{
			control.BackColor = appearance != null && !appearance.BackColor.IsEmpty ? appearance.BackColor : back;
			control.ForeColor = appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : fore;
		}

		/// <summary>Makes the item active and raises ItemClick.</summary>
		internal void OnItemClicked(UltraExplorerBarItem item)
		{
			ActiveItem = item;
			ItemClickEventHandler handler = ItemClick;
			if (handler != null)
				handler(this, new ItemEventArgs(item));
		}

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			Rebuild();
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
			Rebuild();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_ToolTip.Dispose();
				if (_HeaderFont != null)
					_HeaderFont.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
