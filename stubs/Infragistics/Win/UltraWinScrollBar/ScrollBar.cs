// Stand-in for Infragistics.Win.UltraWinScrollBar (the vendor's Windows Forms control library cannot
// be had): the scroll bar look settings that grids and scroll bars take, and a horizontal scroll bar
// built on the Windows Forms one.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinScrollBar
{
	/// <summary>Where a scroll bar draws its arrow buttons.</summary>
	public enum ScrollBarArrowStyle
	{
		Default,
		None,
		BothAtRight,
		RightArrowAtBottom,
		DiagonalArrows,
		InProgramColors,
		Office2007UsingExplorerBarColors,
		SegmentedWithEndArrows,
		VerticalThemed,
		WindowsVistaStyle
	}

	/// <summary>
	/// The appearances of the parts of a scroll bar (track, thumb, buttons), for both orientations or each.
	/// </summary>
	public class ScrollBarLook
	{
		private Appearance _Appearance;
		private Appearance _AppearanceHorizontal;
		private Appearance _AppearanceVertical;
		private Appearance _ButtonAppearance;
		private Appearance _ButtonAppearanceHorizontal;
		private Appearance _ButtonAppearanceVertical;
		private Appearance _ThumbAppearance;
		private Appearance _ThumbAppearanceHorizontal;
		private Appearance _ThumbAppearanceVertical;
		private Appearance _TrackAppearance;
		private Appearance _TrackAppearanceHorizontal;
		private Appearance _TrackAppearanceVertical;

		private static Appearance Get(ref Appearance field)
		{
			if (field == null)
				field = new Appearance();
			return field;
		}

		public Appearance Appearance { get { return Get(ref _Appearance); } set { _Appearance = value; } }
		public Appearance AppearanceHorizontal { get { return Get(ref _AppearanceHorizontal); } set { _AppearanceHorizontal = value; } }
		public Appearance AppearanceVertical { get { return Get(ref _AppearanceVertical); } set { _AppearanceVertical = value; } }
		public Appearance ButtonAppearance { get { return Get(ref _ButtonAppearance); } set { _ButtonAppearance = value; } }
		public Appearance ButtonAppearanceHorizontal { get { return Get(ref _ButtonAppearanceHorizontal); } set { _ButtonAppearanceHorizontal = value; } }
		public Appearance ButtonAppearanceVertical { get { return Get(ref _ButtonAppearanceVertical); } set { _ButtonAppearanceVertical = value; } }
		public Appearance ThumbAppearance { get { return Get(ref _ThumbAppearance); } set { _ThumbAppearance = value; } }
		public Appearance ThumbAppearanceHorizontal { get { return Get(ref _ThumbAppearanceHorizontal); } set { _ThumbAppearanceHorizontal = value; } }
		public Appearance ThumbAppearanceVertical { get { return Get(ref _ThumbAppearanceVertical); } set { _ThumbAppearanceVertical = value; } }
		public Appearance TrackAppearance { get { return Get(ref _TrackAppearance); } set { _TrackAppearance = value; } }
		public Appearance TrackAppearanceHorizontal { get { return Get(ref _TrackAppearanceHorizontal); } set { _TrackAppearanceHorizontal = value; } }
		public Appearance TrackAppearanceVertical { get { return Get(ref _TrackAppearanceVertical); } set { _TrackAppearanceVertical = value; } }

		public ScrollBarArrowStyle ScrollBarArrowStyle { get; set; }
	}

	/// <summary>
	/// The behaviour settings of a scroll bar.
	/// </summary>
	public class ScrollBarInfo
	{
		private readonly UltraScrollBar _Owner;
		private ScrollBarLook _ScrollBarLook;

		internal ScrollBarInfo(UltraScrollBar owner)
		{
			_Owner = owner;
		}

		/// <summary>Whether the scroll bar can be used.</summary>
		public bool Enabled
		{
			get { return _Owner.Enabled; }
			set { _Owner.Enabled = value; }
		}

		/// <summary>The look of the parts.</summary>
		public ScrollBarLook ScrollBarLook
		{
			get
			{
				if (_ScrollBarLook == null)
					_ScrollBarLook = new ScrollBarLook();
				return _ScrollBarLook;
			}
			set { _ScrollBarLook = value; }
		}

		/// <summary>Whether a click gives the scroll bar the focus.</summary>
		public bool SetFocusOnClick
		{
			get { return _Owner.TabStop; }
			set { _Owner.TabStop = value; }
		}
	}

	/// <summary>
	/// A horizontal scroll bar whose value runs from Minimum to Maximum inclusive.
	/// </summary>
	public class UltraScrollBar : HScrollBar, ISupportInitialize
	{
		private readonly AppearancesCollection _Appearances = new AppearancesCollection();
		private readonly ScrollBarInfo _ScrollBarInfo;
		private Size _NonAutoSize;

		public UltraScrollBar()
		{
			_ScrollBarInfo = new ScrollBarInfo(this);
			LargeChange = 1;
		}

		/// <summary>Appearances the scroll bar's parts may use.</summary>
		public AppearancesCollection Appearances { get { return _Appearances; } }

		/// <summary>The behaviour and look settings.</summary>
		public ScrollBarInfo ScrollBarInfo { get { return _ScrollBarInfo; } }

		/// <summary>The size the control keeps when it is not sized to its content.</summary>
		public Size NonAutoSize
		{
			get { return _NonAutoSize; }
			set { _NonAutoSize = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
