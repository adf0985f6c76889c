// Stand-in for Infragistics.Win.UltraWinStatusBar (the vendor's Windows Forms control library cannot
// be had): a status bar built on the Windows Forms StatusStrip, one label per panel.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>How a panel's width is chosen.</summary>
	public enum PanelSizingMode
	{
		Fixed,
		Automatic,
		Spring
	}

	/// <summary>What a panel shows.</summary>
	public enum PanelStyle
	{
		Text,
		KeyState
	}

	/// <summary>
	/// One panel of a status bar.
	/// </summary>
	public class UltraStatusPanel
	{
		private readonly ToolStripStatusLabel _Label = new ToolStripStatusLabel();
		private PanelSizingMode _SizingMode = PanelSizingMode.Fixed;
		private PanelStyle _Style = PanelStyle.Text;
		private UIElementBorderStyle _BorderStyle = UIElementBorderStyle.Default;
		private int _Width = 100;

		public UltraStatusPanel()
		{
			_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			_Label.BorderSides = ToolStripStatusLabelBorderSides.All;
			_Label.BorderStyle = Border3DStyle.SunkenOuter;
			Apply();
		}

		/// <summary>The text shown.</summary>
		public string Text { get { return _Label.Text; } set { _Label.Text = value; } }

		/// <summary>The tooltip of the panel.</summary>
		public string ToolTipText { get { return _Label.ToolTipText; } set { _Label.ToolTipText = value; } }

		/// <summary>The width of the panel (the least width when sized automatically).</summary>
		public int Width { get { return _Width; } set { _Width = value; Apply(); } }

		/// <summary>How the width is chosen.</summary>
		public PanelSizingMode SizingMode { get { return _SizingMode; } set { _SizingMode = value; Apply(); } }

		/// <summary>What the panel shows.</summary>
		public PanelStyle Style { get { return _Style; } set { _Style = value; UpdateKeyState(); } }

		/// <summary>The border of the panel.</summary>
		public UIElementBorderStyle BorderStyle
		{
			get { return _BorderStyle; }
			set
			{
				_BorderStyle = value;
				_Label.BorderSides = value == UIElementBorderStyle.None ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
			}
		}

		/// <summary>Whether long text wraps (it is cut here).</summary>
		public DefaultableBoolean WrapText { get; set; }

		internal ToolStripStatusLabel Label { get { return _Label; } }

		private void Apply()
		{
			_Label.Spring = _SizingMode == PanelSizingMode.Spring;
			_Label.AutoSize = _SizingMode == PanelSizingMode.Automatic;
			if (_SizingMode != PanelSizingMode.Spring)
				_Label.Width = _Width;
		}

		/// <summary>Shows the Num Lock state in a key state panel.</summary>
		internal void UpdateKeyState()
		{
			if (_Style != PanelStyle.KeyState)
				return;
			bool on;
			try
			{
				on = Control.IsKeyLocked(Keys.NumLock);
			}
			catch (NotSupportedException)
			{
				on = false;
			}
			catch (NotImplementedException)
			{
				on = false;
			}
			_Label.Text = "NUM";
			_Label.Enabled = on;
		}
	}

	/// <summary>
	/// The panels of a status bar.
	/// </summary>
	public class StatusPanelsCollection : IEnumerable
	{
		private readonly ArrayList _List = new ArrayList();
		private readonly UltraStatusBar _Owner;

		internal StatusPanelsCollection(UltraStatusBar owner)
		{
			_Owner = owner;
		}

		public int Count { get { return _List.Count; } }

		public UltraStatusPanel this[int index] { get { return (UltraStatusPanel)_List[index]; } }

		public void Add(UltraStatusPanel panel)
		{
			_List.Add(panel);
			_Owner.Items.Add(panel.Label);
		}

		public void AddRange(UltraStatusPanel[] panels)
		{
			foreach (UltraStatusPanel panel in panels)
				Add(panel);
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}

	/// <summary>
	/// A status bar docked at the bottom of its form.
	/// </summary>
	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		private readonly StatusPanelsCollection _Panels;
		private readonly Timer _KeyStateTimer = new Timer();

		public UltraStatusBar()
		{
			_Panels = new StatusPanelsCollection(this);
			Dock = DockStyle.Bottom;
			SizingGrip = false;
			LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			_KeyStateTimer.Interval = 500;
			_KeyStateTimer.Tick += new EventHandler(KeyStateTimer_Tick);
		}

		/// <summary>The panels.</summary>
		public StatusPanelsCollection Panels { get { return _Panels; } }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			foreach (UltraStatusPanel panel in _Panels)
			{
				if (panel.Style == PanelStyle.KeyState)
				{
					_KeyStateTimer.Start();
					break;
				}
			}
		}

		private void KeyStateTimer_Tick(object sender, EventArgs e)
		{
			foreach (UltraStatusPanel panel in _Panels)
				panel.UpdateKeyState();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_KeyStateTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
