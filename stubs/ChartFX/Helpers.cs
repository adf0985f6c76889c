// Stand-in for the helper functions of the chart library core that part 002 calls: colours, pens,
// fonts, rectangles, angles, persistence helpers (ChartUtil and BarHelper)
// and the 3D bar drawing (Bar). Plain System.Drawing; written from their uses in 002.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	/// <summary>Shared helpers of the chart.</summary>
	internal static class ChartUtil
	{
		internal static Color ApplyAlpha(byte alpha, Color color)
		{
			return Color.FromArgb(alpha, color);
		}

		internal static double Ceil(double d) { return Math.Ceiling(d); }
		internal static double Floor(double d) { return Math.Floor(d); }

		internal static Font ChooseFont(Font font)
		{
			using (FontDialog dialog = new FontDialog())
			{
				dialog.Font = font;
				return dialog.ShowDialog() == DialogResult.OK ? dialog.Font : font;
			}
		}

		internal static void CopyRect(Rectangle[] from, Rectangle[] to)
		{
			Array.Copy(from, to, Math.Min(from.Length, to.Length));
		}

		internal static Pen CreatePen(Color color, int width)
		{
			return new Pen(color, width);
		}

		internal static void DisposeFont(Font font)
		{
			if (font != null && !ReferenceEquals(font, Control.DefaultFont))
				font.Dispose();
		}

		/// <summary>The margin that a title docked in the area changes.</summary>
		internal static SetPropFlag DockAreaToFlag(DockArea area)
		{
			switch (area)
			{
				case DockArea.Left: return SetPropFlag._MarginLeft;
				case DockArea.Right: return SetPropFlag._MarginRight;
				case DockArea.Bottom: return SetPropFlag._MarginBottom;
				case DockArea.Top: return SetPropFlag._MarginTop;
				default: return SetPropFlag.None;
			}
		}

		/// <summary>Places a text of size sz in rect by the alignments; outer puts it at the outer edge.</summary>
		internal static Rectangle Get(ref Rectangle rect, ref Size sz, StringAlignment alignment, StringAlignment lineAlignment, bool outer, bool vertical)
		{
			int x = Align(rect.X, rect.Width, sz.Width, alignment);
			int y = Align(rect.Y, rect.Height, sz.Height, lineAlignment);
			return new Rectangle(x, y, sz.Width, sz.Height);
		}

		private static int Align(int start, int space, int size, StringAlignment alignment)
		{
			switch (alignment)
			{
				case StringAlignment.Center: return start + (space - size) / 2;
				case StringAlignment.Far: return start + space - size;
				default: return start;
			}
		}

		internal static Font GetDefaultFont()
		{
			return Control.DefaultFont;
		}

		internal static bool MiddleButtonDown(MouseEventArgs e)
		{
			return e.Button == MouseButtons.Middle;
		}

		/// <summary>1 for the left button, 2 for the right one, 3 for the middle one, 0 otherwise.</summary>
		internal static int MouseButton(MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left: return 1;
				case MouseButtons.Right: return 2;
				case MouseButtons.Middle: return 3;
				default: return 0;
			}
		}

		internal static void ReleaseFont(ref Font font, bool dispose)
		{
			if (dispose)
				DisposeFont(font);
			font = null;
		}

		internal static Font ResetFont(Font font)
		{
			DisposeFont(font);
			return null;
		}

		/// <summary>True when changes raise events during this pass (not while loading).</summary>
		internal static bool SerializeBegin(bool load, IPersistBase persist)
		{
			return !load;
		}

		/// <summary>Reads or writes a link's address.</summary>
		internal static Link SerializeLink(bool load, IPersistBase persist, Link link, bool changedEvents, int version)
		{
			string url = link != null ? link.Url : null;
			persist.Serialize("Link", ref url, null);
			if (load && url != null)
			{
				if (link == null)
					link = new Link((Title)null, null, changedEvents);
				link.Url = url;
			}
			return link;
		}

		/// <summary>Reads or writes one bit of a flag word as a named boolean.</summary>
		internal static uint SerializeToken(IPersistBase persist, string name, uint value, uint mask, bool defaultValue, bool write)
		{
			bool b = (value & mask) != 0;
			persist.Serialize(name, ref b, defaultValue);
			return b ? (value | mask) : (value & ~mask);
		}

		/// <summary>Takes size off the side of rect that the margin flag names.</summary>
		internal static void Set(ref Rectangle rect, SetPropFlag side, int size)
		{
			if (side == SetPropFlag._MarginLeft) { rect.X += size; rect.Width -= size; }
			else if (side == SetPropFlag._MarginRight) rect.Width -= size;
			else if (side == SetPropFlag._MarginTop) { rect.Y += size; rect.Height -= size; }
			else if (side == SetPropFlag._MarginBottom) rect.Height -= size;
		}

		internal static void SetObjectPane(object element, int index)
		{
			IPositionable positionable = element as IPositionable;
			if (positionable != null)
				positionable.Position = index;
		}

		/// <summary>Hands the display info to an object that needs it.</summary>
		internal static void SetupClient(object obj, object display)
		{
			IRequiresDisplayInfo client = obj as IRequiresDisplayInfo;
			if (client != null)
				client.SetDisplayInfo(display as IDisplayInfo);
		}

		internal static void Swap(ref Size size)
		{
			size = new Size(size.Height, size.Width);
		}

		internal static void Swap<T>(ref T a, ref T b)
		{
			T t = a;
			a = b;
			b = t;
		}

		/// <summary>Turns a rectangle by a quarter (swaps width and height about its centre).</summary>
		internal static void Turn(ref Rectangle rect)
		{
			int cx = rect.X + rect.Width / 2, cy = rect.Y + rect.Height / 2;
			rect = new Rectangle(cx - rect.Height / 2, cy - rect.Width / 2, rect.Height, rect.Width);
		}
	}

	/// <summary>More helpers of the chart (colours, pens, scales).</summary>
	internal static class BarHelper
	{
		internal static Pen CreateBorderPen(Pen pen, Color color, BorderEffect effect)
		{
			return new Pen(effect == BorderEffect.None ? color : GetBorderEffectColor(effect, color));
		}

		internal static double DegreesToRadians(int degrees) { return degrees * Math.PI / 180.0; }

		internal static void GetBezelColors(Color color, out Color dark, out Color shade, out Color light, out Color highlight)
		{
			dark = ControlPaint.DarkDark(color);
			shade = ControlPaint.Dark(color);
			light = ControlPaint.Light(color);
			highlight = ControlPaint.LightLight(color);
		}

		internal static void GetSideColors(Color color, out Color mid, out Color light)
		{
			mid = ControlPaint.Dark(color, 0.1f);
			light = ControlPaint.Light(color);
		}

		internal static Color MakeColor(int alpha, int red, int green, int blue)
		{
			return Color.FromArgb(Clamp(alpha), Clamp(red), Clamp(green), Clamp(blue));
		}

		private static int Clamp(int v) { return v < 0 ? 0 : v > 255 ? 255 : v; }

		internal static int MulDiv(int a, int b, int c) { return c == 0 ? 0 : (int)((long)a * b / c); }

		internal static void NormalizeAngle(ref double angle)
		{
			angle %= 360;
			if (angle < 0)
				angle += 360;
		}

		internal static Pen PenFromBrush(Brush brush)
		{
			SolidBrush solid = brush as SolidBrush;
			return solid != null ? new Pen(solid.Color) : new Pen(brush);
		}

		/// <summary>Orders two values so the first is the smaller.</summary>
		internal static void OrderPair(ref int a, ref int b) { if (a > b) ChartUtil.Swap(ref a, ref b); }
		internal static void OrderPair(ref double a, ref double b) { if (a > b) ChartUtil.Swap(ref a, ref b); }

		internal static void SetupClient(object obj, object display) { ChartUtil.SetupClient(obj, display); }

		internal static uint SerializeToken(IPersistBase persist, string name, uint value, uint mask, bool defaultValue, bool write)
		{
			return ChartUtil.SerializeToken(persist, name, value, mask, defaultValue, write);
		}

		internal static double DegreesToRadians(double degrees) { return degrees * Math.PI / 180.0; }

		/// <summary>Fills a pane with its colour and adornment.</summary>
		internal static void FillPane(IGraphicsEx gx, ref Rectangle rect, IAdornment adornment, Color color, ChartCore chart)
		{
			using (SolidBrush brush = new SolidBrush(color))
				gx.FillRectangle(brush, rect);
		}

		/// <summary>Sets up the background of a paint pass.</summary>
		internal static void SetPaintBackground(ref PaintInfo info, ref Rectangle rect, IAdornment adornment, Color color)
		{
			info.adornmentInfo.adornmentBack = adornment;
			info.adornmentInfo.rBack = rect;
			info.adornmentInfo.clrBack = color;
		}

		/// <summary>The colour of a border effect on a colour.</summary>
		internal static Color GetBorderEffectColor(BorderEffect effect, Color color)
		{
			switch (effect)
			{
				case BorderEffect.None: return color;
				case BorderEffect.Dark: return ControlPaint.Dark(color);
				case BorderEffect.Etched: return ControlPaint.Light(color);
				default: return ControlPaint.Dark(color, 0.2f);
			}
		}

		/// <summary>Draws an image in rect with the given opacity.</summary>
		internal static void DrawImage(IGraphicsEx gx, ref Rectangle rect, Image image, ImageMode mode, Color back, float opacity)
		{
			if (image == null)
				return;
			int x = rect.X + (rect.Width - image.Width) / 2, y = rect.Y + (rect.Height - image.Height) / 2;
			gx.DrawImage(image, new Rectangle(x, y, image.Width, image.Height));
		}

		/// <summary>A picture resource; missing pictures are blank placeholders.</summary>
		internal static object LoadPicture(string name, bool bitmap)
		{
			return new Bitmap(16, 16);
		}

		internal static void SetRectSide(ref Rectangle rect, SetPropFlag side, int size) { ChartUtil.Set(ref rect, side, size); }

		/// <summary>The layout rectangles of the chart: control, chart and the reserved band.</summary>
		internal static Rectangle[] GetLayoutRectangles(ref RECT control, ref RECT chart, int reserved)
		{
			Rectangle rc = chart;
			return new Rectangle[] { control, rc, new Rectangle(rc.X, rc.Bottom, rc.Width, reserved) };
		}

		/// <summary>The bounding size of a size turned by angle degrees.</summary>
		internal static void RotateSize(ref Size size, short angle)
		{
			double a = Math.Abs(angle) * Math.PI / 180.0;
			int w = (int)Math.Ceiling(Math.Abs(size.Width * Math.Cos(a)) + Math.Abs(size.Height * Math.Sin(a)));
			int h = (int)Math.Ceiling(Math.Abs(size.Width * Math.Sin(a)) + Math.Abs(size.Height * Math.Cos(a)));
			size = new Size(w, h);
		}

		internal static double RoundHalfUp(double d) { return Math.Floor(d + 0.5); }
		internal static double Round(double d) { return Math.Round(d); }

		internal static bool SerializeBegin(bool load, IPersistBase persist) { return ChartUtil.SerializeBegin(load, persist); }

		internal static Link SerializeLink(bool load, IPersistBase persist, Link link, bool changedEvents, int version)
		{
			return ChartUtil.SerializeLink(load, persist, link, changedEvents, version);
		}

		/// <summary>A drawing surface for measuring in the chart.</summary>
		internal static IGraphicsEx CreateMeasureGraphics(ChartCore chart)
		{
			return new GraphicsEx(Graphics.FromImage(new Bitmap(1, 1)));
		}

		/// <summary>The screen resolution (dots per inch) the printer scale is taken against, and a
		/// handle (none here).</summary>
		internal static void GetScreenDpi(out int dpi, out int handle)
		{
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bitmap))
				dpi = (int)Math.Round(g.DpiX);
			if (dpi <= 0)
				dpi = 96;
			handle = 0;
		}

		internal static void ReleaseFont(ref Font font, bool dispose) { ChartUtil.ReleaseFont(ref font, dispose); }

		internal static double ToOADate(DateTime date) { return date.ToOADate(); }

		internal static Color ApplyAlpha(int alpha, Color color) { return Color.FromArgb(Clamp(alpha), color); }

		internal static Pen CreatePen(Color color, int width) { return new Pen(color, Math.Max(width, 1)); }

		internal static Pen ClonePen(Pen pen) { return (Pen)pen.Clone(); }

		/// <summary>The version text of the watermark (none set: the caller uses the assembly's).</summary>
		internal static string GetWatermarkText(ChartDisplayInfo info, CultureInfo culture) { return null; }

		/// <summary>The brightness of a colour, 0 to 1.</summary>
		internal static double GetBrightness(Color color) { return color.GetBrightness(); }

		/// <summary>The logarithm of d to the base.</summary>
		internal static double LogToBase(double d, double logBase) { return Math.Log(d) / Math.Log(logBase); }

		/// <summary>The depth of the 3D box, at least one pixel.</summary>
		internal static int ClampDepth(int depth) { return Math.Max(depth, 1); }

		internal static void Swap<T>(ref T a, ref T b) { ChartUtil.Swap(ref a, ref b); }
	}

	/// <summary>Draws the bars of the bar-like galleries.</summary>
	internal static class Bar
	{
		/// <summary>Draws a bar from (x, y) of width w down to yBottom at depth z..z+dz.</summary>
		internal static void DrawBar(PaintMarkBase pm, int x, int y, int w, int yBottom, int z, int dz, Face faces, double value)
		{
			if (pm.m_gx == null || pm.m_brushFill == null)
				return;
			int top = Math.Min(y, yBottom), height = Math.Abs(yBottom - y);
			pm.m_gx.FillRectangle(pm.m_brushFill, x, top, Math.Max(w, 1), Math.Max(height, 1));
			if (pm.m_penBorder != null)
				pm.m_gx.DrawRectangle(pm.m_penBorder, x, top, Math.Max(w, 1), Math.Max(height, 1));
		}

		internal static void DrawBar(PaintMarkBase pm, int x, int y, int w, int yBottom, int z, int dz, Color color, double value)
		{
			using (SolidBrush brush = new SolidBrush(color))
			{
				Brush old = pm.m_brushFill;
				pm.m_brushFill = brush;
				DrawBar(pm, x, y, w, yBottom, z, dz, Face.Front, value);
				pm.m_brushFill = old;
			}
		}
	}
}
