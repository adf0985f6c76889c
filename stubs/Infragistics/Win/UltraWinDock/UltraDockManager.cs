// Stand-in for Infragistics.Win.UltraWinDock (the vendor's Windows Forms control library cannot be
// had): a dock manager that shows the panes of its dock areas docked at an edge of its host control
// (a panel per area with a splitter to resize it), and the placeholder controls designer code puts
// in the host for unpinned (auto-hidden) panes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>The edge a dock area docks to.</summary>
	public enum DockedLocation
	{
		DockedLeft,
		DockedRight,
		DockedTop,
		DockedBottom,
		Floating
	}

	/// <summary>
	/// The base of the panes of a dock manager.
	/// </summary>
	public abstract class DockablePaneBase
	{
		private string _Text = string.Empty;
		private Size _Size;
		internal DockableGroupPane _ParentPane;

		/// <summary>The caption of the pane.</summary>
		public string Text
		{
			get { return _Text; }
			set { _Text = value == null ? string.Empty : value; Changed(); }
		}

		/// <summary>The size of the pane when docked.</summary>
		public Size Size
		{
			get { return _Size; }
			set { _Size = value; Changed(); }
		}

		/// <summary>The dock area this pane lies in, or null.</summary>
		internal DockAreaPane DockArea
		{
			get
			{
				DockablePaneBase pane = this;
				while (pane != null && !(pane is DockAreaPane))
					pane = pane._ParentPane;
				return (DockAreaPane)pane;
			}
		}

		internal void Changed()
		{
			DockAreaPane area = DockArea;
			if (area != null)
				area.UpdateHost();
		}
	}

	/// <summary>
	/// A pane that shows one control.
	/// </summary>
	public class DockableControlPane : DockablePaneBase
	{
		private Control _Control;
		private Rectangle _OriginalControlBounds;
		private bool _Closed;

		public DockableControlPane()
		{
		}

		/// <summary>Creates a pane with the identifiers designer code keeps (the pane's id, its parent ids and indexes).</summary>
		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
		{
		}

		/// <summary>The control the pane shows.</summary>
		public Control Control
		{
			get { return _Control; }
			set { _Control = value; Changed(); }
		}

		/// <summary>The bounds the control had before it was docked.</summary>
		public Rectangle OriginalControlBounds
		{
			get { return _OriginalControlBounds; }
			set { _OriginalControlBounds = value; }
		}

		/// <summary>Whether the pane is closed (hidden).</summary>
		public bool Closed { get { return _Closed; } }

		/// <summary>Shows the pane again.</summary>
		public void Show()
		{
			_Closed = false;
			Changed();
		}

		/// <summary>Hides the pane.</summary>
		public void Close()
		{
			_Closed = true;
			Changed();
		}
	}

	/// <summary>
	/// The panes of a group pane.
	/// </summary>
	public class DockablePanesCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly DockableGroupPane _Owner;

		internal DockablePanesCollection(DockableGroupPane owner)
		{
			_Owner = owner;
		}

		public int Count { get { return _List.Count; } }

		public DockablePaneBase this[int index] { get { return (DockablePaneBase)_List[index]; } }

		public void Add(DockablePaneBase pane)
		{
			pane._ParentPane = _Owner;
			_List.Add(pane);
			_Owner.Changed();
		}

		public void AddRange(DockablePaneBase[] panes)
		{
			foreach (DockablePaneBase pane in panes)
				Add(pane);
		}

		public void Clear()
		{
			foreach (DockablePaneBase pane in _List)
				pane._ParentPane = null;
			_List.Clear();
			_Owner.Changed();
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}

	/// <summary>
	/// A pane that holds other panes.
	/// </summary>
	public class DockableGroupPane : DockablePaneBase
	{
		private readonly DockablePanesCollection _Panes;

		public DockableGroupPane()
		{
			_Panes = new DockablePanesCollection(this);
		}

		/// <summary>The panes in the group.</summary>
		public DockablePanesCollection Panes { get { return _Panes; } }

		/// <summary>The control panes in this group and the groups below it, in order.</summary>
		internal void CollectControlPanes(ArrayList list)
		{
			foreach (DockablePaneBase pane in _Panes)
			{
				if (pane is DockableControlPane)
					list.Add(pane);
				else if (pane is DockableGroupPane)
					((DockableGroupPane)pane).CollectControlPanes(list);
			}
		}
	}

	/// <summary>
	/// A group of panes docked at one edge of the host control.
	/// </summary>
	public class DockAreaPane : DockableGroupPane
	{
		private readonly DockedLocation _DockedLocation;
		internal UltraDockManager _Manager;
		private Panel _HostPanel;
		private Splitter _Splitter;

		public DockAreaPane(DockedLocation dockedLocation)
		{
			_DockedLocation = dockedLocation;
		}

		/// <summary>Creates an area with the id designer code keeps.</summary>
		public DockAreaPane(DockedLocation dockedLocation, Guid id) : this(dockedLocation)
		{
		}

		/// <summary>The edge the area docks to.</summary>
		public DockedLocation DockedLocation { get { return _DockedLocation; } }

		private DockStyle DockStyle
		{
			get
			{
				switch (_DockedLocation)
				{
					case DockedLocation.DockedRight: return DockStyle.Right;
					case DockedLocation.DockedTop: return DockStyle.Top;
					case DockedLocation.DockedBottom: return DockStyle.Bottom;
					case DockedLocation.Floating: return DockStyle.None;
					default: return DockStyle.Left;
				}
			}
		}

		/// <summary>Puts the area's panel (and splitter) into the host control, inside the edges docked already.</summary>
		internal void AttachTo(Control host)
		{
			if (_HostPanel != null && _HostPanel.Parent == host)
			{
				UpdateHost();
				return;
			}
			Detach();
			_HostPanel = new Panel();
			_HostPanel.Name = "DockArea" + _DockedLocation;
			_HostPanel.Dock = DockStyle;
			_Splitter = new Splitter();
			_Splitter.Dock = DockStyle == DockStyle.None ? DockStyle.Left : DockStyle;
			host.SuspendLayout();
			host.Controls.Add(_HostPanel);
			host.Controls.Add(_Splitter);
			// Docking runs from the last control to the first: place the area just before the control
			// that fills the rest, so that toolbars and status bars keep the outer edges.
			int fillIndex = -1;
			for (int i = 0; i < host.Controls.Count; i++)
			{
				if (host.Controls[i].Dock == DockStyle.Fill && host.Controls[i] != _HostPanel)
				{
					fillIndex = i;
					break;
				}
			}
			if (fillIndex >= 0)
			{
				host.Controls.SetChildIndex(_Splitter, fillIndex + 1);
				host.Controls.SetChildIndex(_HostPanel, fillIndex + 2);
			}
			UpdateHost();
			host.ResumeLayout(true);
		}

		/// <summary>Takes the area's panel out of the host control.</summary>
		internal void Detach()
		{
			if (_HostPanel == null)
				return;
			Control host = _HostPanel.Parent;
			_HostPanel.Controls.Clear();
			if (host != null)
			{
				host.Controls.Remove(_Splitter);
				host.Controls.Remove(_HostPanel);
			}
			_Splitter.Dispose();
			_HostPanel.Dispose();
			_Splitter = null;
			_HostPanel = null;
		}

		/// <summary>Shows the area's control panes in its panel, one above the other; closed ones hidden.</summary>
		internal void UpdateHost()
		{
			if (_HostPanel == null)
				return;
			ArrayList panes = new ArrayList();
			CollectControlPanes(panes);
			ArrayList open = new ArrayList();
			foreach (DockableControlPane pane in panes)
			{
				if (!pane.Closed && pane.Control != null)
					open.Add(pane);
			}
			_HostPanel.SuspendLayout();
			_HostPanel.Controls.Clear();
			for (int i = panes.Count - 1; i >= 0; i--)
			{
				DockableControlPane pane = (DockableControlPane)panes[i];
				Control control = pane.Control;
				if (control == null)
					continue;
				control.Dock = open.Count > 0 && pane == open[open.Count - 1] ? DockStyle.Fill : DockStyle.Top;
				if (control.Dock == DockStyle.Top && pane.Size.Height > 0)
					control.Height = pane.Size.Height;
				control.Visible = !pane.Closed;
				_HostPanel.Controls.Add(control);
				if (pane.Text.Length > 0 && !pane.Closed)
				{
					Label caption = new Label();
					caption.Text = pane.Text;
					caption.Dock = DockStyle.Top;
					caption.Height = 18;
					caption.BackColor = SystemColors.ActiveCaption;
					caption.ForeColor = SystemColors.ActiveCaptionText;
					_HostPanel.Controls.Add(caption);
				}
			}
			Size size = Size;
			if (size.IsEmpty && open.Count > 0)
				size = ((DockableControlPane)open[0]).Size;
			if (_HostPanel.Dock == DockStyle.Left || _HostPanel.Dock == DockStyle.Right)
				_HostPanel.Width = size.Width;
			else if (_HostPanel.Dock == DockStyle.Top || _HostPanel.Dock == DockStyle.Bottom)
				_HostPanel.Height = size.Height;
			else
				_HostPanel.Size = size;
			_HostPanel.Visible = open.Count > 0;
			_Splitter.Visible = open.Count > 0;
			_HostPanel.ResumeLayout(true);
		}
	}

	/// <summary>
	/// The dock areas of a manager.
	/// </summary>
	public class DockAreasCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly UltraDockManager _Manager;

		internal DockAreasCollection(UltraDockManager manager)
		{
			_Manager = manager;
		}

		public int Count { get { return _List.Count; } }

		public DockAreaPane this[int index] { get { return (DockAreaPane)_List[index]; } }

		public void Add(DockAreaPane area)
		{
			area._Manager = _Manager;
			_List.Add(area);
			_Manager.HostArea(area);
		}

		public void AddRange(DockAreaPane[] areas)
		{
			foreach (DockAreaPane area in areas)
				Add(area);
		}

		/// <summary>Removes every area (and takes their panels out of the host).</summary>
		public void Clear()
		{
			foreach (DockAreaPane area in _List)
			{
				area.Detach();
				area._Manager = null;
			}
			_List.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}

	/// <summary>
	/// Docks panes of controls at the edges of its host control.
	/// </summary>
	public class UltraDockManager : Component, ISupportInitialize
	{
		private readonly DockAreasCollection _DockAreas;
		private Control _HostControl;
		private bool _Initializing;
		private bool _ShowCloseButton = true;
		private bool _ShowPinButton = true;

		public UltraDockManager()
		{
			_DockAreas = new DockAreasCollection(this);
		}

		public UltraDockManager(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}

		/// <summary>The form or control the panes dock in.</summary>
		public Control HostControl
		{
			get { return _HostControl; }
			set
			{
				_HostControl = value;
				foreach (DockAreaPane area in _DockAreas)
					HostArea(area);
			}
		}

		/// <summary>The dock areas.</summary>
		public DockAreasCollection DockAreas { get { return _DockAreas; } }

		/// <summary>Whether pane captions offer a close button (panes here have none).</summary>
		public bool ShowCloseButton { get { return _ShowCloseButton; } set { _ShowCloseButton = value; } }

		/// <summary>Whether pane captions offer a pin button (panes here are always pinned).</summary>
		public bool ShowPinButton { get { return _ShowPinButton; } set { _ShowPinButton = value; } }

		/// <summary>The pane showing the given control, or null.</summary>
		public DockableControlPane PaneFromControl(Control control)
		{
			foreach (DockAreaPane area in _DockAreas)
			{
				ArrayList panes = new ArrayList();
				area.CollectControlPanes(panes);
				foreach (DockableControlPane pane in panes)
				{
					if (pane.Control == control)
						return pane;
				}
			}
			return null;
		}

		internal void HostArea(DockAreaPane area)
		{
			if (!_Initializing && _HostControl != null)
				area.AttachTo(_HostControl);
		}

		public void BeginInit()
		{
			_Initializing = true;
		}

		public void EndInit()
		{
			_Initializing = false;
			foreach (DockAreaPane area in _DockAreas)
				HostArea(area);
		}
	}

	/// <summary>
	/// The strip at an edge of the host that shows the tabs of unpinned panes (panes here stay pinned,
	/// so it stays empty).
	/// </summary>
	public class UnpinnedTabArea : Control
	{
		/// <summary>The dock manager whose unpinned panes it shows.</summary>
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>
	/// The control that slides out an unpinned pane (panes here stay pinned, so it stays empty).
	/// </summary>
	public class AutoHideControl : Control
	{
		/// <summary>The dock manager whose panes it shows.</summary>
		public UltraDockManager Owner { get; set; }
	}
}
