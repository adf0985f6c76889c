/*
 * Hosts a dockable bar as a Windows Forms control. Layout and docking data live in a BarState, and
 * painting, hit testing, tooltip text and most bar events are forwarded to an attached IBarClient.
 * Size changes are reported to the owning IFrame. Mouse input first goes to the frame's
 * BarAmbient, then to the current IBarClientMouse; during a splitter drag that is a
 * SplitterDragger, which resizes the bar on release. LayoutSuppressDepth is raised around bounds
 * and visibility changes made during layout or loading, so the resulting events do not start
 * another frame layout. A client must be attached, through the constructor or by loading, before
 * events arrive, because handlers such as OnResize and SetVisibleCore call Client directly.
 */
namespace SysaVo.ChartFX
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using SysaVo.ChartFX.Base;

	#pragma warning disable 1591

	/// <summary>
	/// One object plays several roles: it is the Windows Forms control, the bar seen by the frame,
	/// and a pass-through IBarClient in front of the real client.
	/// </summary>
	internal sealed class BarControl: Control, IToolTipProvider, IBarImpl, IBar, IBarClient,
		IPersistable, IHitTest, IDisplayInfo, IRequiresDisplayInfo
	{
		/// <summary>
		/// Nesting counter for loading and layout-driven changes. While it is non-zero,
		/// OnParentChanged and RecalcFrameLayoutIfIdle do not start a frame layout, and OnResize
		/// tells the client false. Every increment in this class is matched by a decrement in the
		/// same method.
		/// </summary>
		internal int LayoutSuppressDepth;

		internal BarState State;

		internal IFrame Frame;

		internal BarAmbient Ambient;

		internal IBarClient Client;

		/// <summary>
		/// This is the client cast to IBarClientMouse, or null if the client does not implement it.
		/// BeginSplitterDrag replaces it with a SplitterDragger, and EndSplitterDrag restores it.
		/// </summary>
		internal IBarClientMouse MouseClient;

		/// <summary>
		/// Location of the last bar rectangle from the latest RecalcLayout; OnPaint passes it as
		/// the adornment offset.
		/// </summary>
		internal Point LastBarLocation;

		internal ToolTipHelper ToolTips;

		public BarControl(): base()
			{
				ToolTips = new ToolTipHelper(this);
				State = new BarState();
				State.Reset();
				// Double buffering with all painting done in WM_PAINT, together with the empty
				// OnPaintBackground, avoids flicker; ResizeRedraw repaints after every size
				// change.
				SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
					| ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
				// The control only becomes selectable when the client later sends
				// BarEvent.EnabledChanged with true.
				SetStyle(ControlStyles.Selectable, false);
			}

		public BarControl(IBarClient client): this()
			{
				AttachClient(client);
			}

		protected override void Dispose(bool disposing)
			{
				if (disposing)
					ToolTips.Dispose();
				base.Dispose(disposing);
			}

		private void AttachClient(IBarClient client)
			{
				Client = client;
				// Create is sent before MouseClient is looked up. During loading an existing
				// client is attached again, so it receives Create a second time.
				Client.BarEvent(BarEvent.Create, this);
				MouseClient = Client as IBarClientMouse;
			}

		//Implementation of interface IToolTipProvider
		bool IToolTipProvider.__n31489056e0916d59fe3add79(Point point, ref string text)
			{
				return Client.GetToolTipText(point, ref text);
			}

		//Implementation of interface IToolTipProvider
		bool IToolTipProvider.__n98010bd9270f9b100b6214a2()
			{
				return Client.ShowToolTips();
			}

		#region IBarClient Members

		bool IBarClient.GetToolTipText(Point point, ref string text)
			{
				return Client.GetToolTipText(point, ref text);
			}

		bool IBarClient.ShowToolTips()
			{
				return Client.ShowToolTips();
			}

		#endregion
		
		#region IBarClient Members
		
		object IBarClient.HitTest(bool mouse, int x, int y, ref object item, ref HitType 
			hitType)
			{
				// In compact mode a point outside paintRect is a miss without asking the client.
				// Mouse handlers then build no MouseEventArgsX, and the ambient is skipped.
				if (State.compact && !State.paintRect.Contains(x, y))
					return null;
				return Client.HitTest(mouse, x, y, ref item, ref hitType);
			}

		#endregion
		#region IPersistable Members
		
		void IPersistable.Serialize(bool write, IPersistBase persist)
			{
				int width;
				int height;
				bool visible;
				// Reduced persistence drops the size of an auto-sized bar on write, since layout
				// recomputes it.
				bool reduced = (persist.Flags & PersistFlags.Reduced) != 0;
				width = Width;
				height = Height;
				visible = Visible;
				// On read, width and height start at -1, the default passed to persist. A size
				// that was not stored therefore stays -1 and is skipped when sizes are applied
				// below.
				if (reduced && !write)
					width = height = -1;
				// The size keys are always read, and are written unless the bar is both reduced
				// and auto-sized.
				if (!reduced || !write || !State.autoSize)
				{
					persist.Serialize("Width", ref width, -1);
					persist.Serialize("Height", ref height, -1);
				}
				persist.Serialize("Visible", ref visible, true);
				// Read before State.Serialize, which may replace Client by reference.
				bool noClient = (object)Client == null;
				// An existing client is re-attached before loading, so it gets Create again ahead
				// of State.Serialize.
				if (!write && !noClient)
					AttachClient(Client);
				State.Serialize(write, persist, ref Client);
				// After loading, the title collection is bound to this control again.
				if (!write)
					BarHelper.SetupClient(State.titles, this);
				// A client created during loading is attached only after State.Serialize has supplied it.
				if (noClient)
					AttachClient(Client);
				if (!write)
				{
					// Raised so that applying the loaded size and visibility does not trigger
					// frame layouts through OnVisibleChanged and OnParentChanged; OnResize reports
					// false to the client meanwhile.
					LayoutSuppressDepth++;
					// Saved sizes are applied in reduced mode or when auto size is off.
					// ApplyFixedSize also switches AutoSize off for the loaded bar.
					if (reduced || !State.autoSize)
					{
						if (width >= 0)
							ApplyFixedSize(width, true);
						if (height >= 0)
							ApplyFixedSize(height, false);
					}
					Visible = visible;
					LayoutSuppressDepth--;
				}
			}

		object IHitTest.HitTest(int x, int y, ref object item)
			{
				// HitType starts at 0 and its result is discarded; only the hit object and item
				// are returned.
				HitType hitType = (HitType)0;
				return ((IBarClient)this).HitTest(false, x, y, ref item, 
					ref hitType);
			}

		#endregion

		protected override void OnKeyDown(KeyEventArgs e)
			{
				base.OnKeyDown(e);
				// Escape during a drag first lets the SplitterDragger erase its feedback bar, then
				// ends the drag. The dragger focuses the bar so that keys reach this handler.
				if ((State.stateFlags & BarStateFlags.SplitterDrag) != 0 && e.KeyCode == Keys.Escape)
				{
					MouseClient.OnCancel();
					EndSplitterDrag();
				}
			}

		protected override void OnMouseDown(MouseEventArgs e)
			{
				// Hit testing runs first. When nothing is hit, mouseArgs is null and the ambient
				// never sees the press.
				MouseEventArgsX mouseArgs = CreateMouseEventArgs(e);
				if (Ambient != null && mouseArgs != null)
				{
					Ambient.OnMouseDown(mouseArgs);
					if (mouseArgs.handled)
						return;
				}
				// If neither the ambient nor the mouse client consumes the press, a resizable bar
				// checks whether it landed on the splitter.
				if ((object)MouseClient != null && MouseClient.OnMouseDown(e))
					return;
				if ((State.flags & BarFlags.Resize) != 0)
					BeginSplitterDrag(e);
			}

		protected override void OnMouseMove(MouseEventArgs e)
			{
				ToolTips.RestartPolling();
				// Outside a drag, hovering the splitter of a resizable bar only changes the
				// cursor, and the client does not see that move. During a drag the move reaches
				// the SplitterDragger through MouseClient.
				if ((State.flags & BarFlags.Resize) !=
					0 && (State.stateFlags & BarStateFlags.SplitterDrag) == 0 && UpdateSplitterCursor(e))
					return;
				if ((object)MouseClient != null)
					MouseClient.OnMouseMove(e);
			}

		protected override void OnMouseUp(MouseEventArgs e)
			{
				MouseEventArgsX mouseArgs = CreateMouseEventArgs(e);
				if (Ambient != null && mouseArgs != null)
				{
					Ambient.OnMouseUp(mouseArgs);
					if (mouseArgs.handled)
						return;
				}
				bool handled = false;
				if ((object)MouseClient != null)
				{
					// During a drag MouseClient is the SplitterDragger, whose OnMouseUp applies
					// the new size. EndSplitterDrag then restores the client's handler; outside a
					// drag it changes nothing.
					handled = MouseClient.OnMouseUp(e);
					EndSplitterDrag();
				}
				// A right-button release that nobody handled is reported with the point in control
				// coordinates.
				if (!handled && e.Button == MouseButtons.Right)
					Client.BarEvent(BarEvent.RightClick, new Point(e.X, e.Y));
			}

		protected override void OnParentChanged(EventArgs
			ev)
			{
				// Only auto-sized bars inside a frame that is not ignoring layout relayout here,
				// and never inside a suppressed section.
				if (LayoutSuppressDepth == 0 && (State.stateFlags &
					BarStateFlags.AutoSize) != 0 && (object)Frame != null && Frame.IgnoreLayout == (byte)0)
					Frame.RecalcLayout(null, LayoutFlag.None);
			}

		protected override void OnResize(EventArgs e)
			{
				// True means the resize came from outside layout or loading; false means it
				// happened inside a suppressed section.
				Client.BarEvent(BarEvent.Resize, LayoutSuppressDepth == 0);
			}

		protected override void OnPaint(PaintEventArgs e)
			{
				PaintInfo info;
				info = new PaintInfo();
				info.gx = new GraphicsEx(e.Graphics);
				// Client, full and paint rectangles all start as the whole client area.
				info.rClient = info.rAll = info.r = ClientRectangle;
				if ((object)Frame != null)
					info.adornment = Frame.GetAdornmentInfo(ref info.
						adornmentInfo);
				info.adornmentInfo.clrExternal = info.adornmentInfo.clrBack;
				// The offset comes from the last RecalcLayout, and the border from State.WN.
				info.adornmentInfo.ptOffset = LastBarLocation;
				info.adornmentInfo.toolBorder = State.WN;
				((IBar)this).Paint(PaintBar.Default, ref info);
			}

		protected override void OnPaintBackground(PaintEventArgs e)
			{
				// Do nothing - we don't want anything to flash
			}

		void IBar.AddToFrame(IFrame frame, bool allowDock)
			{
				Frame = frame;
				Client.BarEvent(BarEvent.Add, frame);
				// When the frame's ambient is not a BarAmbient this becomes null, and mouse
				// handlers skip the ambient step.
				Ambient = Frame.Ambient as BarAmbient;
				if (allowDock)
					State.flags |= BarFlags.AllowDock;
			}

		bool IBar.PaintTest(PaintBar paint)
			{
				return State.IsPainted(paint);
			}

		bool IBar.Paint(PaintBar paint, ref PaintInfo info)
			{
				return State.PaintClient(paint, ref info, Client);
			}

		void IBar.RecalcLayout(BarLayoutEventArgs args)
			{
				// State.Layout returns whether the following SetBounds should be suppressed. It
				// always uses the current outer size.
				bool suppress = State.Layout(Client, args, State.outerRect.Size);
				LastBarLocation = args.m_rectLastBar.Location;
				// The first pass only measures; bounds and repaint are applied in later passes.
				if ((args.m_flags &
					BarLayoutEventFlags.FirstPass) == 0)
				{
					if (suppress)
						LayoutSuppressDepth++;
					SetBounds(args.m_rectLastBarClient.X, args.m_rectLastBarClient.Y,
						args.m_rectLastBarClient.Width, args.m_rectLastBarClient.Height);
					if (suppress)
						LayoutSuppressDepth--;
					Invalidate(true);
				}
			}

		int IBarClient.BarEvent(BarEvent barEvent, object 
			data)
			{
				int result;
				// Do not overload OnEnabledChanged since it gets called in the 
				//constructor
				switch (barEvent)
				{
					case BarEvent.EnabledChanged:
						SetStyle(ControlStyles.Selectable,
							(bool)data);
						return 0;

					// The Shown flag decides whether IBarClient.Visible reports the control's
					// Visible or the stored BarFlags.Visible.
					case BarEvent.Show:
						if ((bool)data)
							State.stateFlags |= BarStateFlags.Shown;
						else
							State.stateFlags &= ~BarStateFlags.Shown;
						return 0;

					case BarEvent.Invalidate:
						Invalidate();
						return 0;

					// A non-zero answer from the client wins; otherwise 1000 is returned.
					case BarEvent.QueryResize:
						result = Client.BarEvent(barEvent, data);
						if (result != 0)
							return result;
						return 1000;

					default:
						// Every other event goes to the client unchanged, and its result is
						// returned.
						return Client.BarEvent(barEvent, data);
				}
			}

		/// <summary>
		/// Stores the outer size: the requested client size plus the margin. Example: size 100 with
		/// margin width 6 gives outerRect.Width 106. Also switches AutoSize off.
		/// </summary>
		internal void ApplyFixedSize(int size, bool isWidth)
			{
				// This clears BarStateFlags.AutoSize but, unlike setting it true, starts no frame
				// layout.
				AutoSize = false;
				Size margin = State.GetMargins();
				if (isWidth)
				{
					State.outerRect.Width = size + margin.Width;
					State.fixedWidth = State.outerRect.Width;
				}
				else
				{
					State.outerRect.Height = size + margin.Height;
					State.fixedHeight = State.outerRect.Height;
				}
			}

		#region IBarClient Members

		int IBarClient.Width
			{
				get
					{
						return Width;
					}
				set
					{
						// Setting the width through the client interface fixes it and relayouts
						// the frame at once, if there is one.
						ApplyFixedSize(value, true);
						if ((object)Frame != null)
							Frame.RecalcLayout(null, LayoutFlag.None);
					}
			}

		int IBarClient.Height
			{
				get
					{
						return Height;
					}
				set
					{
						ApplyFixedSize(value, false);
						if ((object)Frame != null)
							Frame.RecalcLayout(null, LayoutFlag.None);
					}
			}

		bool IBarClient.PaintClient(PaintBar paint, ref 
			PaintInfo info)
			{
				// The control draws nothing of its own here; painting goes through
				// State.PaintClient with the real client.
				return false;
			}

		void IBarClient.GetCompactDisplay(Docked docked, ref Rectangle bounds, ref Size 
			size, ref Size extraSize)
			{
				//No compact display when using Windows Forms
			}

		#endregion

		#region IBarClient Members

		Color IBarClient.BackColor
			{
				get
					{
						return Client.BackColor;
					}
				set
					{
						Client.BackColor = value;
					}
			}

		#endregion

		#region IBar Members

		IFrame IBar.Frame
			{
				get
					{
						return Frame;
					}
			}

		#endregion

		#region IBarClient Members

		IBarImpl IBarClient.Bar
			{
				get
					{
						return null;
					}
			}

		bool IBarClient.Visible
			{
				get
					{
						// Once shown, the real control visibility is reported. Before that, the
						// value SetVisibleCore stored in BarFlags.Visible is reported.
						if ((State.stateFlags & BarStateFlags.Shown) != 0)
							return Visible;
						else
							return (State.flags & BarFlags.Visible) !=
								0;
					}
				set
					{
						Visible = value;
					}
			}

		#endregion

		#region IBarImpl Members

		Font IBarImpl.MyFont
			{
				get
					{
						return Font;
					}
			}

		void IBarImpl.RecalcFrameLayout(bool force)
			{
				// With force, an auto-sized bar gets the X7 and AutoSize state flags before the
				// layout. This method expects Frame to be set.
				if (force && State.autoSize)
					State.stateFlags |= BarStateFlags.X7 | BarStateFlags.AutoSize;
				Frame.RecalcLayout(null, LayoutFlag.None);
			}

		void IBarImpl.InvalidateRect(Rectangle rect)
			{
				Invalidate(rect);
			}

		void IBarImpl.
			ResetMouseEventArgs()
			{
				ResetMouseEventArgs();
			}

		object IBarImpl.TitleCollection
			{
				get
					{
						// Created lazily and passed to BarHelper.SetupClient once, when first requested.
						if ((object)State.titles == null)
						{
							State.titles = new TitleCollection();
							BarHelper.SetupClient(State.titles, this);
						}
						return State.titles;
					}
			}

		int IBarImpl.ExternalGap
			{
				get
					{
						// The gap reads as 0 unless BarFlags.ExtGap is set, although the setter
						// stores it either way.
						if ((State.flags &
							BarFlags.ExtGap) == 0)
							return 0;
						return State.externalGap;
					}
				set
					{
						State.externalGap = value;
					}
			}

		Size IBarImpl.InternalGap
			{
				get
					{
						return State.internalGap;
					}
				set
					{
						State.internalGap = value;
					}
			}

		object IBarImpl.Control
			{
				get
					{
						return this;
					}
			}

		Rectangle IBarImpl.PaintRectangle
			{
				get
					{
						return State.paintRect;
					}
			}

		#endregion

		public Docked Docked
			{
				get
					{
						return State.dockPosition;
					}
				set
					{
						State.SetDocked(value);
						if ((object)Frame != null)
							((IBarImpl)this).
								RecalcFrameLayout(true);
					}
			}

		public bool AutoSize
			{
				get
					{
						return State.autoSize;
					}
				set
					{
						// Turning auto size on relayouts the frame at once; turning it off only
						// clears the state flag.
						State.autoSize = value;
						if (value)
						{
							State.stateFlags |= BarStateFlags.AutoSize;
							if ((object)Frame != null)
							{
								Frame.RecalcLayout(null,
									LayoutFlag.None);
							}
						}
						else
							State.stateFlags &= ~BarStateFlags.AutoSize;
					}
			}

		public bool DrawingArea
			{
				get
					{
						return State.drawingArea;
					}
				set
					{
						State.drawingArea = value;
						Invalidate();
					}
			}

		public bool Compact
			{
				get
					{
						return State.compact;
					}
				set
					{
						State.compact = value;
						Invalidate();
					}
			}

		public ToolBorder ToolBorder
			{
				get
					{
						return State.toolBorder;
					}
				set
					{
						State.toolBorder = value;
						Invalidate();
					}
			}

		public IAdornment BorderObject
			{
				get
					{
						return State.borderObject;
					}
				set
					{
						State.borderObject = value;
					}
			}

		/// <summary>
		/// Reads and writes the same State.flags as Flags.
		/// </summary>
		public BarFlags StateFlags
			{
				get
					{
						return State.flags;
					}
				set
					{
						State.flags = value;
					}
			}

		public int ID
			{
				get
					{
						return State.id;
					}
				set
					{
						State.id = value;
					}
			}

		public BarFlags Flags
			{
				get
					{
						return State.flags;
					}
				set
					{
						State.flags = value;
					}
			}

		private void EndSplitterDrag()
			{
				// Acts only while a drag is running, so calling it on every mouse up has no effect
				// outside a drag.
				if ((State.stateFlags & BarStateFlags.SplitterDrag) != 0)
				{
					MouseClient = Client as IBarClientMouse;
					State.stateFlags &= ~BarStateFlags.SplitterDrag;
				}
			}


		private Rectangle GetDisplayRectangle()
			{
				Rectangle rect = ClientRectangle;
				// An empty client area is returned as is and not passed to State.GetPaintRect.
				if (rect.Width == 0 || rect.Height == 0)
					return rect;
				// An area with a width and height is narrowed by State.GetPaintRect.
				State.GetPaintRect(ref rect, false);
				return rect;
			}

		private bool IsOnSplitter(int x, int y)
			{
				// The edge is 0 except with Right docking (WU.Width) or Bottom docking
				// (WU.Height). Vertical docking measures along x, the other dockings along y.
				int edge = 0;
				int position;
				bool vertical = (State.dockPosition & Docked.Vertical) != 0;
				if (vertical)
				{
					if (State.dockPosition == Docked.Right)
						edge = State.WU.Width;
					position = x;
				}
				else
				{
					if (State.dockPosition == Docked.Bottom)
						edge = State.WU.Height;
					position = y;
				}
				// A coordinate less than 4 pixels from the edge hits. For example, Right docking
				// with WU.Width 120 accepts x from 117 to 123.
				return Math.Abs(position - edge) < 4;
			}

		private void RecalcFrameLayoutIfIdle()
			{
				// Shared guard: no layout while suppressed, without a frame, or while the frame
				// ignores layout.
				if (LayoutSuppressDepth == 0 && (object)Frame != null && Frame.IgnoreLayout ==
					(byte)0)
					Frame.RecalcLayout(null, LayoutFlag.None);
			}

		protected override void OnVisibleChanged(EventArgs args)
			{
				RecalcFrameLayoutIfIdle();
			}

		protected override void SetVisibleCore(bool visible)
			{
				// The requested visibility is stored before the control changes, so
				// IBarClient.Visible can report it before the bar is shown. The client hears
				// VisibleChanged before the base call.
				if (visible)
					State.flags |= BarFlags.Visible;
				else
					State.flags &= ~BarFlags.Visible;
				Client.BarEvent(BarEvent.VisibleChanged, visible);
				base.SetVisibleCore(visible);
			}


		protected override void OnMouseEnter(EventArgs e)
			{
				if ((object)MouseClient != null)
					MouseClient.OnMouseEnter();
			}

		protected override void OnMouseLeave(EventArgs e)
			{
				// Leaving stops the pending tooltip timer and forgets the current text, so the
				// next text found is shown again.
				ToolTips.CancelToolTip();
				if ((object)MouseClient != null)
					MouseClient.OnMouseLeave();
			}

		protected override void OnMouseHover(EventArgs e)
			{
				if ((object)MouseClient != null)
					MouseClient.OnMouseHover();
			}


		protected override void OnHandleDestroyed(EventArgs e)
			{
				// Disposes the tooltip timer; after this, RestartPolling and CancelToolTip find no
				// timer and do nothing.
				ToolTips.StopPolling(e);
			}

		public override Rectangle DisplayRectangle
			{
				get
					{
						return GetDisplayRectangle();
					}
			}

		private void BeginSplitterDrag(MouseEventArgs e)
			{
				if (IsOnSplitter(e.X, e.Y))
				{
					// The dragger draws the feedback bar in its constructor and takes over mouse
					// moves and release. The flag makes OnMouseMove skip the cursor check and lets
					// Escape cancel the drag.
					MouseClient = new SplitterDragger(this, e.X, e.Y);
					State.stateFlags |= BarStateFlags.SplitterDrag;
				}
			}

		private bool UpdateSplitterCursor(MouseEventArgs e)
			{
				if (IsOnSplitter(e.X, e.Y))
				{
					Cursor = (State.dockPosition & Docked.Vertical) != 0 ? Cursors.VSplit :
						Cursors.HSplit;
					return true;
				}
				else
					Cursor = Cursors.Arrow;
				return false;
			}

		private MouseEventArgsX CreateMouseEventArgs(MouseEventArgs args)
			{
				object item = null;
				HitType hitType = (HitType)0;
				// The call goes through this control's own HitTest, so the compact-mode check
				// applies. A miss returns null.
				object hit = ((IBarClient)this).HitTest(true, args.X, args.Y,
					 ref item, ref hitType);
				if (hit == null)
					return null;
				return new MouseEventArgsX(args, hit, item, hitType);
			}

		#region IRequiresDisplayInfo Members

		void IRequiresDisplayInfo.
			SetDisplayInfo(IDisplayInfo displayInfo)
			{
				State.displayInfo = displayInfo;
				// The display info is stored for Font, GetElementColor and XScrToPrn, and is also
				// handed to the client.
				BarHelper.SetupClient(Client, displayInfo);
			}

		#endregion

		#region IDisplayInfo Members

		Font IDisplayInfo.Font
			{
				get
					{
						// Without display info, Font is null.
						if (State.displayInfo != null)
							return State.displayInfo.Font;
						return null;
					}
			}

		void IDisplayInfo.Repaint()
			{
				Invalidate();
			}

		void IDisplayInfo.UpdateMargin(SetPropFlag flag)
			{
				if (State.IsAffectedBy(flag, Client))
					Invalidate();
			}

		void IDisplayInfo.GetMargins(ref Size margin, ref Size 
			extraMargin)
			{
				// The control reports zero margin and extra margin of its own.
				margin.Width = margin.Height = 0;
				extraMargin.Width = extraMargin.Height = 0;
			}

		Color IDisplayInfo.GetElementColor(ElementColor element, 
			Color defaultColor)
			{
				// Color lookups and screen-to-printer conversion go to the stored display info.
				return State.displayInfo.GetElementColor(element, defaultColor);
			}

		int IDisplayInfo.XScrToPrn(int value)
			{
				return State.displayInfo.XScrToPrn(value);
			}

		#endregion

		#region IBarImpl Members

		Graphics IBarImpl.CreateGraphics()
			{
				return CreateGraphics();
			}

		bool IBarImpl.Capture
			{
				get
					{
						return Capture;
					}
				set
					{
						Capture = value;
					}
			}

		void IBarClient.Invalidate()
			{
				Invalidate();
			}
		
		#endregion
	}

	#pragma warning restore 1591
}
