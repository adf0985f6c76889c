// Stand-in for Infragistics.Win.UltraWinTabControl (the vendor's Windows Forms control library cannot
// be had): UltraTabControl shows a tab strip (a Windows Forms TabControl with empty pages) above the
// page control of the selected tab; the page controls and the shared controls page are its children,
// and the shared page's controls are moved onto whichever page is shown.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	#region Event arguments, handlers and enumerations
	/// <summary>Raised after another tab was selected.</summary>
	public class SelectedTabChangedEventArgs : EventArgs
	{
		private readonly UltraTab _Tab;
		public SelectedTabChangedEventArgs(UltraTab tab) { _Tab = tab; }
		public UltraTab Tab { get { return _Tab; } }
	}

	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	/// <summary>How the tabs are drawn (the stand-in draws them one way).</summary>
	public enum UltraTabControlStyle { Default, Enhanced, Excel, PropertyPage, VisualStudio2005 }
	#endregion

	/// <summary>
	/// One tab: its caption, key and the page control shown when it is selected.
	/// </summary>
	public class UltraTab
	{
		private UltraTabControl _Owner;
		private string _Text = "";
		private UltraTabPageControl _TabPage;

		public UltraTab()
		{
		}

		/// <summary>Designer code passes true for the tabs it made first; the flag changes nothing here.</summary>
		public UltraTab(bool designerCreated)
		{
		}

		public string Key { get; set; }

		public string Text
		{
			get { return _Text; }
			set
			{
				_Text = value ?? "";
				if (_Owner != null)
					_Owner.ShowCaptions();
			}
		}

		/// <summary>The page control shown under this tab.</summary>
		public UltraTabPageControl TabPage
		{
			get { return _TabPage; }
			set { _TabPage = value; }
		}

		/// <summary>The tab's position in its control's tabs, or -1.</summary>
		public int Index { get { return _Owner == null ? -1 : _Owner.Tabs.IndexOf(this); } }

		/// <summary>Whether the tab is the selected one; setting true selects it.</summary>
		public bool Selected
		{
			get { return _Owner != null && _Owner.SelectedTab == this; }
			set
			{
				if (value && _Owner != null)
					_Owner.SelectedTab = this;
			}
		}

		internal UltraTabControl Owner { get { return _Owner; } set { _Owner = value; } }
	}

	/// <summary>The tabs of a tab control, by index or key.</summary>
	public class UltraTabsCollection : CollectionBase
	{
		private readonly UltraTabControl _Owner;

		internal UltraTabsCollection(UltraTabControl owner)
		{
			_Owner = owner;
		}

		public UltraTab this[int index] { get { return (UltraTab)List[index]; } }

		/// <summary>The tab with the key, or null.</summary>
		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab tab in List)
				{
					if (tab.Key == key)
						return tab;
				}
				return null;
			}
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				tab.Owner = _Owner;
				List.Add(tab);
			}
			_Owner.ShowCaptions();
		}

		internal int IndexOf(UltraTab tab)
		{
			return List.IndexOf(tab);
		}
	}

	/// <summary>The page of controls shown under one tab.</summary>
	public class UltraTabPageControl : Panel
	{
	}

	/// <summary>The page of controls shown under every tab.</summary>
	public class UltraTabSharedControlsPage : Panel
	{
	}

	/// <summary>
	/// The tab control.
	/// </summary>
	public class UltraTabControl : Control, ISupportInitialize
	{
		#region Fields
		private readonly TabControl _Strip = new TabControl();
		private readonly UltraTabsCollection _Tabs;
		private UltraTabSharedControlsPage _SharedControlsPage;
		private UltraTab _SelectedTab;
		private readonly ArrayList _SharedControls = new ArrayList();
		private bool _Showing;
		#endregion

		public UltraTabControl()
		{
			_Tabs = new UltraTabsCollection(this);
			_Strip.SelectedIndexChanged += delegate
			{
				if (!_Showing && _Strip.SelectedIndex >= 0 && _Strip.SelectedIndex < _Tabs.Count)
					SelectedTab = _Tabs[_Strip.SelectedIndex];
			};
			Controls.Add(_Strip);
		}

		#region Properties
		public UltraTabsCollection Tabs { get { return _Tabs; } }
		public UltraTabControlStyle Style { get; set; }

		/// <summary>The page whose controls are shown under every tab.</summary>
		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return _SharedControlsPage; }
			set { _SharedControlsPage = value; ShowSelectedPage(); }
		}

		/// <summary>The controls shown under every tab (those of the shared page).</summary>
		public Control.ControlCollection SharedControls
		{
			get
			{
				if (_SharedControlsPage == null)
				{
					_SharedControlsPage = new UltraTabSharedControlsPage();
					// Laid out never: a docked control only passes through, keeping its anchored children in place.
					_SharedControlsPage.SuspendLayout();
					Controls.Add(_SharedControlsPage);
				}
				return _SharedControlsPage.Controls;
			}
		}

		/// <summary>The selected tab; setting another one shows its page and raises SelectedTabChanged.</summary>
		public UltraTab SelectedTab
		{
			get { return _SelectedTab ?? (_Tabs.Count > 0 ? _Tabs[0] : null); }
			set
			{
				if (value == null || value == _SelectedTab)
					return;
				_SelectedTab = value;
				ShowSelectedPage();
				OnSelectedTabChanged(new SelectedTabChangedEventArgs(value));
			}
		}

		/// <summary>The tab the user works in: the selected one.</summary>
		public UltraTab ActiveTab { get { return SelectedTab; } }
		#endregion

		#region Showing
		/// <summary>Gives the tab strip one empty page per tab, with the tabs' captions.</summary>
		internal void ShowCaptions()
		{
			_Showing = true;
			while (_Strip.TabPages.Count < _Tabs.Count)
				_Strip.TabPages.Add(new TabPage());
			for (int i = 0; i < _Tabs.Count; i++)
				_Strip.TabPages[i].Text = _Tabs[i].Text;
			_Showing = false;
			ShowSelectedPage();
		}

		/// <summary>Shows the selected tab's page (with the shared controls on it) and hides the other pages.</summary>
		private void ShowSelectedPage()
		{
			UltraTab selected = SelectedTab;
			if (selected == null)
				return;
			_Showing = true;
			if (selected.Index >= 0 && selected.Index < _Strip.TabPages.Count)
				_Strip.SelectedIndex = selected.Index;
			_Showing = false;
			if (_SharedControlsPage != null)
			{
				_SharedControlsPage.Visible = false;
				foreach (Control control in _SharedControlsPage.Controls)
					_SharedControls.Add(control);
			}
			foreach (UltraTab tab in _Tabs)
			{
				if (tab.TabPage != null && tab != selected)
					tab.TabPage.Visible = false;
			}
			UltraTabPageControl page = selected.TabPage;
			if (page != null)
			{
				if (page.Parent != this)
					Controls.Add(page);
				foreach (Control control in _SharedControls)
				{
					if (control.Parent != page)
					{
						page.Controls.Add(control);
						control.SendToBack();
					}
				}
				page.Visible = true;
				page.BringToFront();
			}
			PerformLayout();
		}

		/// <summary>Puts the tab strip at the top and the pages in the room below it.</summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int stripHeight = Math.Max(_Strip.ItemSize.Height, Font.Height + 6) + 4;
			_Strip.SetBounds(0, 0, ClientSize.Width, stripHeight);
			foreach (Control control in Controls)
			{
				if (control is UltraTabPageControl)
					control.SetBounds(0, stripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - stripHeight));
			}
		}
		#endregion

		#region Events
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
		{
			if (SelectedTabChanged != null)
				SelectedTabChanged(this, e);
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
		}

		public void EndInit()
		{
			ShowSelectedPage();
		}
		#endregion
	}
}
