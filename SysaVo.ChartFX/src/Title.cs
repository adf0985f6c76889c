using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Security;

using SysaVo.ChartFX.Base;
using SysaVo.ChartFX.Design;

namespace SysaVo.ChartFX {
	/// <summary>
	/// Represents the Title of a chart.
	/// </summary>
	[DefaultProperty("Text")]
	public class Title : MarshalByRefObject, 
		IRequiresDisplayInfo, IPersistable, IUIObject, IPositionable, IDisposable {

		internal string               TextValue;				// the actual title text.
		internal Color                TextColorValue;			// the text color.

		internal Color                BackColorValue;			// the background color.
		internal StringAlignment      AlignmentValue;			// the text alignment.
		internal StringAlignment      LineAlignmentValue;		// the line alignment.
		internal StringAlignment      DefaultLineAlignment;		// the default line alignment.
		internal DockArea             DockAreaValue;			// the area of the chart.
		internal DockArea             DefaultDockArea;			// the default area of the chart.
		internal Font                 FontValue;				// the text font.
		internal TitleFlag            FlagsValue;				// certain attributes.
		internal Size                 Spacing;					// the text gap inside the title (width, height).
		internal Link                 LinkValue;				// the hot link - URL - at this title.
		Rectangle                     m_rcText;				// the region containing the text; used for in-place editing.
		int                           m_nPosition;			// the index of this Title in Titles collection

		internal IDisplayInfo         DisplayInfo;			// the display this object is in

		void IDisposable.Dispose() {
			ChartUtil.ReleaseFont(ref FontValue, false);
		}
		
		void IRequiresDisplayInfo.SetDisplayInfo(IDisplayInfo display) {
			DisplayInfo = display;
			if (LinkValue != null)
				LinkValue.Attach(this, display as ChartDisplayInfo);
		}

		void IPersistable.Serialize(bool bLoad, IPersistBase persist) {
			persist.Serialize("Text", ref TextValue, string.Empty);
			persist.Serialize("Color", ref TextColorValue, Color.Empty);
			persist.Serialize("BackColor", ref BackColorValue, Color.Transparent);
			DockAreaValue = (DockArea) persist.Serialize("Area",(Enum) DockAreaValue, DockArea.Top);
			AlignmentValue = (StringAlignment) persist.Serialize("Alignment",(Enum) AlignmentValue, StringAlignment.Center);
			LineAlignmentValue = (StringAlignment) persist.Serialize("LineAlignment",(Enum) LineAlignmentValue, StringAlignment.Far);
			FontValue = (Font) persist.SerializeAsFont("Font", FontValue, 0);
			FlagsValue = (TitleFlag) persist.Serialize("Flags",(Enum) FlagsValue, TitleFlag.DrawingArea);

			// Token-style persistence stores DrawingArea as its own token on top of the Flags
			// value saved above.
			bool bChangedEvents = ChartUtil.SerializeBegin(bLoad, persist);
			if ((persist.Flags & ObjFlags.Token) != 0)
				FlagsValue = (TitleFlag) ChartUtil.SerializeToken(persist, "DrawingArea", (uint) FlagsValue, (uint) TitleFlag.DrawingArea, true, true);

			LinkValue = ChartUtil.SerializeLink(bLoad, persist, LinkValue, bChangedEvents, 9);
		}

		int IPositionable.Position {
			set {
				m_nPosition = value;
			}
		}

		string IUIObject.GetString(UIString type) {
			switch (type) {
				case UIString.Text:
					return TextValue;
				case UIString.Name:
					// -1 marks a title with no position in a collection; it then has no UI name.
					if (m_nPosition == -1)
						return null;
					return string.Format(((ChartDisplayInfo) DisplayInfo).ChartOwner.m_cultureInvariant, 
						"Title{0}", m_nPosition);
			}
			return null;
		}

		object IUIObject.GetValue(UIValue type) {
			switch (type) {
				case UIValue.Link:
					return LinkValue;
				case UIValue.ObjectFont:
					return Font;
				case UIValue.ObjectColor:
					return TextColor;
			}
			return null;
		}

		void IUIObject.OnCommandEvent(object sender, CommandsEventArgs e) {
			ChartDisplayInfo display = DisplayInfo as ChartDisplayInfo;
			if (display == null)
				return;
			switch ((CommandID) e.nID) {
				case CommandID.ObjectFont:
					Font = ChartUtil.ChooseFont(Font);
					return;
				case CommandID.ObjectColor:
					// The picked palette colour keeps the current text alpha, so a translucent
					// text colour stays translucent.
					TextColor = ChartUtil.ApplyAlpha(TextColor.A, display.ChartOwner.m_crgb.p_colors[e.nID2]);
					return;
				case CommandID.TitleEdit:
					Edit(display);
					return;
			}
			// Commands not handled here go on to other handlers.
			e.bContinue = true;
		}

		int IUIObject.GetCommandMenu(object sender, int x, int y) {
			return 39;
		}

		HitType IUIObject.HitType {
			get {
				return HitType.Title;
			}
		}

		bool IUIObject.MouseTrack(int x, int y) {
			return false;
		}

		private void OnKey(object sender, KeyEventArgs e) {
			ChartDisplayInfo display = DisplayInfo as ChartDisplayInfo;
			// Enter moves focus to the chart, which fires OnLostFocus and commits the text.
			if (e.KeyCode == Keys.Return) {
				// Enter - complete editing
				display.ChartOwner.Focus();
				return;
			}
			if (e.KeyCode == Keys.Escape) {
				// Escape
				TextBox textbox = (TextBox) sender;
				// Escape restores the old text before focus leaves, so OnLostFocus commits the
				// unchanged value.
				textbox.Text = TextValue;
				display.ChartOwner.Focus();
			}
		}

		private void OnLostFocus(object sender, EventArgs e) {
			TextBox textbox = (TextBox) sender;
			ChartDisplayInfo display = DisplayInfo as ChartDisplayInfo;
			// Committing through the Text property recomputes the margin, since the new text may
			// have a different size.
			Text = textbox.Text;
			display.ChartOwner.Focus();
			textbox.Hide();
			// The box is detached and disposed after each edit; Edit always creates a fresh one.
			textbox.Parent = null;
			textbox.Dispose();
		}

		internal void StartEditing() {
			ChartDisplayInfo display = (ChartDisplayInfo) DisplayInfo;
			if (display == null)
				return;
			// An empty title gets a default string and the panel is repainted at once, so m_rcText
			// holds a real rectangle before the edit box is sized from it.
			if (string.IsNullOrEmpty(TextValue)) {
				// chart first title
				Text = display.ChartOwner.LoadString("Title");
				display.ChartOwner.m_panel.Update();
			}
			Edit(display);
		}

		private void Edit(ChartDisplayInfo display) {
			// For Left and Right docks m_rcText is tall and narrow, so the box is laid out with
			// width and height swapped.
			bool vertical = (DockAreaValue == DockArea.Left) || (DockAreaValue == DockArea.Right);
			TextBox textbox = new TextBox();
			textbox.Text = TextValue;
			textbox.BorderStyle = BorderStyle.FixedSingle;
			textbox.ForeColor = TextColor;
			Color backColor = BackColor;
			try {
				// An edit box cannot take a translucent background, so a non-opaque title colour
				// falls back to the chart's background.
				textbox.BackColor = (backColor.A == 255) ? backColor : display.ChartOwner.BackColor;
			} catch (SecurityException) {}
			textbox.RightToLeft = (AlignmentValue == StringAlignment.Far) 
				? RightToLeft.Yes : RightToLeft.Inherit;
			if (vertical) {
				textbox.Left = (DockAreaValue == DockArea.Left) ? m_rcText.X : m_rcText.Right - m_rcText.Height;
				textbox.Top = (m_rcText.Y + m_rcText.Bottom) / 2;
				textbox.Size = new Size(m_rcText.Height, m_rcText.Width);
			}
			else {
				textbox.Left = m_rcText.X;
				textbox.Top = m_rcText.Y;
				textbox.Size = new Size(m_rcText.Width, m_rcText.Height);
			}
			textbox.Font = Font;
			textbox.Parent = display.ChartOwner.m_panel;
			textbox.Show();
			// Focus calls can throw a SecurityException under partial trust; the box is then left
			// shown without key handling.
			try {
				textbox.Focus();
				textbox.SelectAll();
				textbox.LostFocus += new EventHandler(OnLostFocus);
				textbox.KeyDown += new KeyEventHandler(OnKey);
			} catch (SecurityException) {}
		}

		/// <summary>
		/// Fallback order is the title's own font, then the display font, then the library default;
		/// Font returns this, so reading it never yields null.
		/// </summary>
		internal Font EffectiveFont {
			get {
				if (FontValue != null)
					return FontValue;
				if (DisplayInfo != null)
					return DisplayInfo.Font;
				return ChartUtil.GetDefaultFont();
			}
		}

		// core methods
		internal void DrawTitle(MarkerPainter painter, Rectangle[] ary, ref Rectangle coord, 
			bool isPrint) {
			// While printing only DoNotPrint hides the title; on screen either DoNotDisplay or
			// DoNotPrint hides it, so a print-only title is never shown on screen.
			TitleFlag checkBits =
				(isPrint ? TitleFlag.DoNotPrint : TitleFlag.DoNotDisplay | TitleFlag.DoNotPrint);
			IGraphicsEx gx = painter.m_gx;
			if ((FlagsValue & checkBits) != 0)
				return;
			gx.CurrentObject = this;
			int    nIndex = (int) DockAreaValue;
			bool   bVert = (DockAreaValue == DockArea.Left) || (DockAreaValue == DockArea.Right);
			
			// get the head/top/left area...
			Rectangle rcStart;
			// An empty coord means the title is placed from its dock slot in ary; DrawAll and
			// HitTest always pass an empty rectangle here.
			if (coord.IsEmpty) {
				// get coordinates for drawing
				// <<-- don't copy - we don't want to modify Margin (which is 'ary')
				rcStart = new Rectangle(ary[nIndex].X, ary[nIndex].Y,
					ary[nIndex].Width, ary[nIndex].Height);
				// Without DrawingArea the title spans the Margin rectangle along its edge, not the
				// whole dock slot, so it lines up with the plot area instead of the chart corners.
				if ((FlagsValue & TitleFlag.DrawingArea) == 0) {
					// <<-- don't do this if user wants the title to 
					//      be used as the drawing area
					if (bVert) {
						rcStart.Y = ary[(int) DockArea.Margin].Top;
						rcStart.Height = ary[(int) DockArea.Margin].Height;
					}
					else {
						rcStart.X = ary[(int) DockArea.Margin].Left;
						rcStart.Width = ary[(int) DockArea.Margin].Width;
					}
				}
			}
			else
				rcStart = coord;

			// find region containing current inner title (reserved area)
			Size szText = MeasureTitle(gx, true);
			// apply text clearing rectangle
			int nRotate = (DockAreaValue == DockArea.Left) ? 900
				: ((DockAreaValue == DockArea.Right) ? 2700 : 0);
			// For vertical docks the two alignments swap roles, because the text runs along the
			// height of the slot; the flag keeps Top and Left titles at the outer edge.
			Rectangle rcText = ChartUtil.Get(ref rcStart, ref szText,
				bVert ? LineAlignmentValue : AlignmentValue,
				bVert ? AlignmentValue : LineAlignmentValue,
				(DockAreaValue == DockArea.Top) || (DockAreaValue == DockArea.Left),
				false);
			// Only the thickness across the dock edge is narrowed to the text; the length along
			// the edge stays as computed above.
			if (bVert) {
				rcStart.Width = rcText.Width;
				rcStart.X = rcText.X;
			}
			else {
				rcStart.Height = rcText.Height;
				rcStart.Y = rcText.Y;
			}
	
			// In hit-detection mode only the text rectangle is filled with the detection brush, so
			// a hit counts only over the text, not over the background band.
			if (painter.m_bDetecting)
				painter.m_gx.FillRectangle(painter.m_brushFill, rcText);
			else {
				Color clrText = TextColor, clrBack = BackColor;
				// Night mode forces black on white-on-black for opaque backgrounds and black text
				// when transparent, overriding the configured colours.
				if (painter.IsTypeEx(ChartTypeEx.NightMode)) {
					if (clrBack != Color.Transparent) {
						clrBack = Color.Black;
						clrText = Color.White;
					}
					else
						clrText = Color.Black;
				}
				if (clrBack != Color.Transparent) {
					Brush br = new SolidBrush(clrBack);
					gx.FillRectangle(br, rcStart);
					br.Dispose();
				}
				// Stored before Turn so that Edit works from the unrotated screen rectangle; Edit
				// does the vertical swap itself.
				m_rcText = rcStart;		// for editing
				if (bVert)
					ChartUtil.Turn(ref rcStart);
				// draw text
				DrawText dt = new DrawText(clrText, AlignmentValue, StringAlignment.Near, 
					DT.NoClip, nRotate, nRotate, true);
				dt.DrawString(gx, EffectiveFont, TextValue, ref rcStart);
				dt.Dispose();
			}

			// update container...
			if (ary != null) {
				// Each drawn title takes its measured thickness out of its dock slot, so the next
				// title in the same area stacks beside it. Far shrinks from the outer side for
				// Left and Top, Near from the outer side for Right and Bottom; Center leaves the
				// slot unchanged.
				if (LineAlignmentValue == StringAlignment.Far)
					switch (DockAreaValue) {
						case DockArea.Left:
							ary[nIndex].X += szText.Width;
							ary[nIndex].Width -= szText.Width;
							break;
						case DockArea.Top:
							ary[nIndex].Y += szText.Height;
							ary[nIndex].Height -= szText.Height;
							break;
						case DockArea.Right:
							ary[nIndex].Width -= szText.Width;
							break;
						case DockArea.Bottom:
							ary[nIndex].Height -= szText.Height;
							break;
					}
				else if (LineAlignmentValue == StringAlignment.Near)
					switch (DockAreaValue) {
						case DockArea.Left:
							ary[nIndex].Width -= szText.Width;
							break;
						case DockArea.Top:
							ary[nIndex].Height -= szText.Height;
							break;
						case DockArea.Right:
							ary[nIndex].X += szText.Width;
							ary[nIndex].Width -= szText.Width;
							break;
						case DockArea.Bottom:
							ary[nIndex].Y += szText.Height;
							ary[nIndex].Height -= szText.Height;
							break;
					}
			}
			gx.CurrentObject = null;
		}

		// The function returns the extents of the title...
		internal Size MeasureTitle(IGraphicsEx g, bool isDrawing) {
			// Spacing is given in screen units and converted with XScrToPrn, so a Gap of 2 adds
			// two screen pixels' worth of printer units to the width, and LineGap adds the same
			// way to the height.
			Size ret = g.MeasureString(TextValue, EffectiveFont).ToSize();
			// add gap...
			if (DisplayInfo != null) {
				ret.Width += DisplayInfo.XScrToPrn(Spacing.Width);
				ret.Height += DisplayInfo.XScrToPrn(Spacing.Height);
			}
			// reverse extents if vertically docked...
			if (isDrawing)
				if ((DockAreaValue == DockArea.Left) || (DockAreaValue == DockArea.Right))
					ChartUtil.Swap(ref ret);
			return ret;
		}

		// The function returns height of the title...
		internal int GetHeight(IGraphicsEx g) {
			// Unswapped height is the title's thickness across any dock edge, which is what
			// ReserveSpace needs for every side.
			return MeasureTitle(g, false).Height;
		}

		/// <summary>
		/// Called when the UI needs to be updated...
		/// </summary>
		// GROUP:Appearance
		protected void UpdateMargin() {
			if (DisplayInfo != null)
				DisplayInfo.UpdateMargin(ChartUtil.DockAreaToFlag(DockAreaValue));
		}

		// GROUP:Appearance
		/// <summary>
		/// Called when the UI needs to be updated...
		/// </summary>
		protected void UpdateDisplay() {
			if (DisplayInfo != null)
				DisplayInfo.Repaint();
		}

		// GROUP:Appearance
		/// <summary>
		/// The color of title's text.
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("Title.TextColor")]
		public Color TextColor {
			get {
				// The display may replace the colour for the Titles element, so reading can differ
				// from what was set.
				if (DisplayInfo != null)
					return DisplayInfo.GetElementColor(ElementColor.Titles, TextColorValue);
				return TextColorValue;
			}
			set {
				TextColorValue = value;
				UpdateDisplay();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// The text of the title.
		/// </summary>
		[SfxDescription("Title.Text")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text {
			get {
				return TextValue;
			}
			set {
				TextValue = value;
				// Text changes the title size, so the margin is recalculated rather than only
				// repainted.
				UpdateMargin();
			}
		}

		/// <summary>
		/// Indicates whether the color of title's text should be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeTextColor() {
			return !TextColorValue.IsEmpty;
		}

		// GROUP:Appearance
		/// <summary>
		/// The color of title's background.
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("Title.BackColor")]
		public Color BackColor {
			get {
				return BackColorValue;
			}
			set {
				BackColorValue = value;
				UpdateDisplay();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// The alignment of title.
		/// </summary>
		[DefaultValue(StringAlignment.Center)]
		[SfxDescription("Title.Alignment")]
		[NotifyParentProperty(true)]
		public StringAlignment Alignment {
			get {
				return AlignmentValue;
			}
			set {
				AlignmentValue = value;
				UpdateDisplay();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// The font to use to display this title.
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("Title.Font")]
		public Font Font {
			get {
				return EffectiveFont;
			}
			set {
				// The previous font is released before being replaced so the title does not keep
				// it.
				ChartUtil.ReleaseFont(ref FontValue, false);
				FontValue = value;
				UpdateMargin();
			}
		}

		/// <summary>
		/// Hyperlink associated with this title.
		/// </summary>
		[Obsolete("Use Link.Url")]
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string URL {
			get {
				return Link.Url;
			}
			set {
				Link.Url = value;
			}
		}

		/// <summary>
		/// An Instance of the Link class that determines chart link-specific attributes.<br>
		/// This class allows you to specify and control URLs that can be visited by accessing this title on the client side (ASP+).
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Link Link {
			get {
				// Created on first access, so reading Link or URL always attaches a link to this
				// title.
				if (LinkValue == null)
					LinkValue = new Link(this, DisplayInfo as ChartDisplayInfo, false);
				return LinkValue;
			}
		}

		// GROUP:L
		/// <summary>
		/// The TitleFlags for this Title.
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TitleFlag Flags {
			get {
				return FlagsValue;
			}
			set {
				FlagsValue = value;
				UpdateDisplay();
			}
		}
		
		// GROUP:Behavior
		/// <summary>
		/// True if the margin around the title should belong to
		/// the 3D surface area of the chart, false if it should
		/// belong to the title (indentation will occur).
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("Title.DrawingArea")]
		[DefaultValue(true)]
		public bool DrawingArea {
			get {
				return (FlagsValue & TitleFlag.DrawingArea) != 0;
			}
			set {
				if (value)
					FlagsValue |= TitleFlag.DrawingArea;
				else
					FlagsValue &= ~TitleFlag.DrawingArea;
				UpdateDisplay();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// Specifies the space between two lines of text.
		/// </summary>
		[SfxDescription("Title.LineGap")]
		[NotifyParentProperty(true)]
		[DefaultValue(2)]
		public int LineGap {
			get {
				return Spacing.Height;
			}
			set {
				Spacing.Height = value;
				UpdateMargin();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// Gap between the text box and the chart or container edge.
		/// </summary>
		[SfxDescription("Title.Gap")]
		[DefaultValue(2)]
		[NotifyParentProperty(true)]
		public int Gap {
			get {
				return Spacing.Width;
			}
			set {
				Spacing.Width = value;
				// Gap only repaints, although MeasureTitle adds it to the width.
				UpdateDisplay();
			}
		}

		/// <summary>
		/// Indicates whether the title's background color should be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeBackColor() {
			// Fully transparent backgrounds, which include the Transparent default, are not
			// persisted.
			return (BackColorValue.A != 0);
		}

		/// <summary>
		/// Indicates whether the title's font should be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeFont() {
			return (FontValue != null);
		}
		
		/// <summary>
		/// Returns the title's text.
		/// </summary>
		/// <returns>Title's text.</returns>
		public override string ToString() {
			return TextValue;
		}
	}

	/// <summary>
	/// Dockable title.
	/// </summary>
	[DefaultProperty("Text")]
	[TypeConverter("SysaVo.ChartFX.Designer.InstanceDescriptorConverter,ChartFX.Designer, Version=6.2.1342.0")]
	public class TitleDockable : Title {
		/// <summary>
		/// Creates an instance.
		/// </summary>
		public TitleDockable() { }

		// GROUP:Appearance
		/// <summary>
		/// The area where this title should be displayed.
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("TitleDockable.DockArea")]
		public DockArea DockArea {
			get {
				return DockAreaValue;
			}
			set {
				// Titles flagged DoNotChangeDockArea silently ignore dock changes.
				if ((FlagsValue & TitleFlag.DoNotChangeDockArea) != 0)
					return;
				DockAreaValue = value;
				UpdateMargin();
			}
		}

		// GROUP:Appearance
		/// <summary>
		/// The alignment of title along its reserved area.
		/// </summary>
		[NotifyParentProperty(true)]
		[SfxDescription("TitleDockable.LineAlignment")]
		public StringAlignment LineAlignment {
			get {
				return LineAlignmentValue;
			}
			set {
				LineAlignmentValue = value;
				UpdateDisplay();
			}
		}

		/// <summary>
		/// Indicates whether the title's line alignment value should be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeLineAlignment() {
			return (LineAlignmentValue != DefaultLineAlignment);
		}

		/// <summary>
		/// Indicates whether the title's area value should be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDockArea() {
			return (DockAreaValue != DefaultDockArea);
		}
	}

	/// <summary>
	/// TitleCollection
	/// </summary>
	public sealed class TitleCollection : DisplayBaseCollection {
		/// <summary>
		/// Creates a new item for the collection.
		/// </summary>
		protected override IRequiresDisplayInfo NewItem() {
			return new TitleDockable();
		}

		// core methods
		internal void DrawAll(MarkerPainter painter, Rectangle[] ary) {
			if (Count == 0)
				return;
			Rectangle coord = new Rectangle(0,0,0,0);
			foreach (TitleDockable title in List) {
				// <<-- let the title handle all the drawing...
				title.DrawTitle(painter, ary, ref coord, false);
			}
		}

		internal void ReserveSpace(SetPropFlag flag, ref Rectangle coordSrc, 
			IGraphicsEx gx) {
			SetPropFlag sf;
			// Every visible title docked on a side in flag adds its full height to coordSrc, so
			// several titles on one side add up.
			foreach (TitleDockable title in List)
				if (title != null) {
					sf = ChartUtil.DockAreaToFlag(title.DockAreaValue);
					if (((sf & flag) != 0) && ((title.FlagsValue 
						& (TitleFlag.DoNotDisplay | TitleFlag.DoNotPrint)) == 0))
						ChartUtil.Set(ref coordSrc, sf, title.GetHeight(gx));
				}
		}

		// get the title for the given area not containing the given flags in its flags
		internal TitleDockable FindFirstByArea(DockArea area, TitleFlag flags) {
			// Flags lists the bits that exclude a title; pass none to get the first title in the
			// area.
			foreach (TitleDockable title in List)
				if ((title.DockAreaValue == area) && ((title.FlagsValue & flags) == 0))
					return title;
			return null;
		}

		// hit test...
		internal IUIObject HitTest(MarkerPainter painter, Rectangle[] arys) {
			if (Count == 0)
				return null;
			Rectangle coord = new Rectangle(0,0,0,0);
			foreach (TitleDockable title in List) {
				// <<-- let the title handle all the drawing...
				title.DrawTitle(painter, arys, ref coord, false);
				// HitTest draws in the order of DrawAll so each title sees the same slot as when
				// painted; the first title whose text was hit wins.
				if (painter.DetectCheck())
					return title;
			}
			return null;
		}

		/// <summary>
		/// The zero-based index of Title to retrieve.
		/// </summary>
		/// <returns>The Title at the specified index.</returns>
		public TitleDockable this[int n] {
			get {
				// Reading past the end adds new titles up to index n rather than throwing.
				AppendNewItems(n);
				return (TitleDockable) List[n];
			}
		}

		/// <summary>
		/// Adds new Title items to the collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void AddRange(TitleDockable[] items) {
			// Adding titles changes the reserved space, so the margin is updated for docked
			// titles.
			AddItems(items);
			if (displayInfo != null)
				displayInfo.UpdateMargin(SetPropFlag.DockedTitle);
		}

		/// <summary>
		/// Adds new Title to the collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void Add(TitleDockable title) {
			AddRange(new TitleDockable[] { title });
		}

		/// <summary> 
		/// Copies the collection (or portions of it) to a simple array. 
		/// <para>
		/// <b>CopyTo</b> overrides <b>System.Collections.
		/// CollectionBase.CopyTo</b>. 
		/// </para>
		/// </summary>
		/// <param name="items"> 
		/// An array of Titles that is the destination of the elements copied 
		/// from the collection. The array must have zero-based indexing.
		/// </param>
		/// <param name="index"> 
		/// An integer representing the index of the array at which to place the 
		/// first copied element.
		/// </param>
		public void CopyTo(Title[] items, int index) {
			List.CopyTo(items, index);
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of a Title 
		/// in the collection, if found; otherwise, -1.
		/// </summary> 
		/// <param name="title">
		/// The Title to retrieve.
		/// </param>
		/// <returns> 
		/// The zero-based index of the first occurrence of the Title.
		/// </returns>
		public int IndexOf(Title title) {
			return base.IndexOf(title);
		}
	}
}
