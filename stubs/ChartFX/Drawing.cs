// Stand-in for the drawing helpers of the chart library core that part 002 uses: the drawing surface
// (GraphicsEx over System.Drawing), the offscreen bitmap, the default border and background
// adornments, the scroll slider, the zoom overlay, the label renderers, paint and state helpers.
// Drawing is plain System.Drawing; written from their uses in 002.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	/// <summary>The drawing surface over a System.Drawing.Graphics.</summary>
	internal sealed class GraphicsEx : IGraphicsEx
	{
		private Graphics _Graphics;
		private object _CurrentObject;
		private SmoothFlags _Smooth;

		public GraphicsEx(Graphics graphics)
		{
			_Graphics = graphics;
		}

		public GraphicsEx(IGraphicsEx gx) : this(gx.Graphics)
		{
		}

		public Graphics Graphics { get { return _Graphics; } }
		public object CurrentObject { get { return _CurrentObject; } set { _CurrentObject = value; } }
		public Region Clip { get { return _Graphics.Clip; } set { _Graphics.Clip = value; } }

		public SmoothFlags Smooth
		{
			get { return _Smooth; }
			set
			{
				_Smooth = value;
				_Graphics.SmoothingMode = value == SmoothFlags.None ? SmoothingMode.None : SmoothingMode.AntiAlias;
			}
		}

		public int GetFontHeight(Font font) { return font.Height; }
		public SizeF MeasureString(string text, Font font) { return _Graphics.MeasureString(text, font); }
		public void DrawArc(Pen pen, int x, int y, int w, int h, double start, double sweep) { if (w > 0 && h > 0) _Graphics.DrawArc(pen, x, y, w, h, (float)start, (float)sweep); }
		public void DrawEllipse(Pen pen, int x, int y, int w, int h) { _Graphics.DrawEllipse(pen, x, y, w, h); }
		public void DrawImage(Image image, Rectangle rect) { _Graphics.DrawImage(image, rect); }
		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2) { _Graphics.DrawLine(pen, x1, y1, x2, y2); }
		public void DrawPath(Pen pen, GraphicsPath path) { _Graphics.DrawPath(pen, path); }
		public void DrawPolygon(Pen pen, Point[] points) { _Graphics.DrawPolygon(pen, points); }
		public void DrawRectangle(Pen pen, int x, int y, int w, int h) { _Graphics.DrawRectangle(pen, x, y, w, h); }
		public void DrawString(string text, Font font, Brush brush, int x, int y, StringFormat format) { _Graphics.DrawString(text, font, brush, x, y, format); }
		public void FillEllipse(Brush brush, int x, int y, int w, int h) { _Graphics.FillEllipse(brush, x, y, w, h); }
		public void FillPath(Brush brush, GraphicsPath path) { _Graphics.FillPath(brush, path); }
		public void FillPolygon(Brush brush, Point[] points) { _Graphics.FillPolygon(brush, points); }
		public void FillRectangle(Brush brush, Rectangle rect) { _Graphics.FillRectangle(brush, rect); }
		public void FillRectangle(Brush brush, int x, int y, int w, int h) { _Graphics.FillRectangle(brush, x, y, w, h); }

		public void Dispose()
		{
		}
	}

	/// <summary>An offscreen bitmap to paint on.</summary>
	internal sealed class BitmapGenerator : IDisposable
	{
		private Bitmap _Bitmap;
		private Graphics _Graphics;

		/// <summary>Creates the bitmap and returns its graphics.</summary>
		internal Graphics CreateBitmapGraphics(Graphics reference, int width, int height)
		{
			_Bitmap = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
			_Graphics = Graphics.FromImage(_Bitmap);
			return _Graphics;
		}

		/// <summary>Ends painting and hands the bitmap over (detach: the caller owns it).</summary>
		internal Bitmap TakeBitmap(bool detach)
		{
			if (_Graphics != null)
				_Graphics.Dispose();
			_Graphics = null;
			Bitmap bitmap = _Bitmap;
			if (detach)
				_Bitmap = null;
			return bitmap;
		}

		public void Dispose()
		{
			if (_Graphics != null)
				_Graphics.Dispose();
			if (_Bitmap != null)
				_Bitmap.Dispose();
			_Graphics = null;
			_Bitmap = null;
		}
	}

	/// <summary>Draws raised or sunken edges.</summary>
	internal static class DefaultBorderCore
	{
		internal static void DrawEdge(IGraphicsEx gx, ref Rectangle rect, BorderCoreType type, BorderCoreFlag flags, Color color, bool sunken)
		{
			if ((flags & BorderCoreFlag.Fill) != 0)
			{
				using (SolidBrush brush = new SolidBrush(color))
					gx.FillRectangle(brush, rect);
			}
			ControlPaint.DrawBorder3D(gx.Graphics, rect, sunken ? Border3DStyle.Sunken : Border3DStyle.Raised);
		}
	}

	/// <summary>Draws and drags the scroll slider of an axis.</summary>
	internal sealed class SliderTracker
	{
		[Flags]
		internal enum SliderFlags
		{
			None = 0,
			Horizontal = 1,
			Draw = 2
		}

		private Rectangle _Bar;
		private bool _Horizontal;
		private int _Position;
		private int _Range;
		private int _Start;
		private int _StartPosition;
		private bool _Dragging;

		public int Position { get { return _Position; } }

		/// <summary>Draws the slider in rect for the visible fraction at the position.</summary>
		internal void DrawSlider(IGraphicsEx gx, SliderFlags flags, Color back, Color fore, ref Rectangle rect, double fraction, double position, double range)
		{
			_Bar = rect;
			_Horizontal = (flags & SliderFlags.Horizontal) != 0;
			_Range = (int)range;
			_Position = (int)position;
			if ((flags & SliderFlags.Draw) == 0 || gx == null)
				return;
			using (SolidBrush b = new SolidBrush(back))
				gx.FillRectangle(b, rect);
			int length = _Horizontal ? rect.Width : rect.Height;
			int thumb = Math.Max(4, (int)(length * Math.Min(1.0, Math.Max(fraction, 0))));
			int offset = range > 0 ? (int)((length - thumb) * position / range) : 0;
			using (SolidBrush f = new SolidBrush(fore))
			{
				if (_Horizontal)
					gx.FillRectangle(f, rect.X + offset, rect.Y, thumb, rect.Height);
				else
					gx.FillRectangle(f, rect.X, rect.Y + offset, rect.Width, thumb);
			}
		}

		/// <summary>Starts a drag at x, y.</summary>
		internal void BeginDrag(int x, int y)
		{
			_Start = _Horizontal ? x : y;
			_StartPosition = _Position;
			_Dragging = true;
		}

		/// <summary>Follows the drag; true when the position changed.</summary>
		internal bool UpdatePosition(int x, int y)
		{
			if (!_Dragging)
				return false;
			int length = Math.Max(1, _Horizontal ? _Bar.Width : _Bar.Height);
			int pos = _StartPosition + (int)((long)((_Horizontal ? x : y) - _Start) * Math.Max(_Range, 1) / length);
			pos = Math.Max(0, Math.Min(_Range, pos));
			if (pos == _Position)
				return false;
			_Position = pos;
			return true;
		}

		internal void EndDrag()
		{
			_Dragging = false;
		}
	}

	/// <summary>Shows the zoom overlay over the chart area.</summary>
	internal sealed class ZoomOverlayHost : IDisposable
	{
		private ChartOverlayControl _Owner;
		private object _StatusBar;
		private int _Mode;

		internal ZoomOverlayHost(ChartOverlayControl owner, object statusBar, int mode)
		{
			_Owner = owner;
			_StatusBar = statusBar;
			_Mode = mode;
		}

		internal void Paint(Graphics g)
		{
		}

		public void Dispose()
		{
			_Owner = null;
		}
	}

	/// <summary>Computes the label values of an axis.</summary>
	internal abstract class LabelRenderer
	{
		protected AxisBase _Axis;

		protected LabelRenderer(AxisBase axis)
		{
			_Axis = axis;
		}

		/// <summary>Adjusts the data range (plain: kept as it is).</summary>
		internal virtual void AdjustRange(ref double min, ref double max)
		{
		}

		/// <summary>The value of label n after value, stepping by step.</summary>
		internal virtual double NextLabelValue(double value, double step, int n, double unit)
		{
			return value + step;
		}
	}

	/// <summary>Labels at custom steps.</summary>
	internal sealed class CustomLabelRenderer : LabelRenderer
	{
		internal CustomLabelRenderer(AxisBase axis) : base(axis)
		{
		}
	}

	/// <summary>Labels from the format of the axis.</summary>
	internal sealed class FormatLabelRenderer : LabelRenderer
	{
		private IDataArrayEx _Labels;

		internal FormatLabelRenderer(AxisBase axis, object manager, IDataArrayEx labels) : base(axis)
		{
			_Labels = labels;
		}
	}

	/// <summary>Labels from the data.</summary>
	internal sealed class DataLabelRenderer : LabelRenderer
	{
		private IDataArrayEx _Labels;

		internal DataLabelRenderer(AxisBase axis, object manager, IDataArrayEx labels) : base(axis)
		{
			_Labels = labels;
		}
	}

	/// <summary>Repaints the charts (plain: each chart repaints itself).</summary>
	internal static class ChartPainter
	{
		internal static void RepaintCharts()
		{
		}
	}

	/// <summary>Reads persisted chart state from serialization info.</summary>
	internal sealed class StateReader
	{
		internal SerializationInfo Info;
		internal StreamingContext Context;

		internal StateReader(SerializationInfo info, StreamingContext context)
		{
			Info = info;
			Context = context;
		}
	}

	/// <summary>Writes chart state into serialization info.</summary>
	internal sealed class StateWriter
	{
		internal SerializationInfo Info;
		internal StreamingContext Context;

		internal StateWriter(SerializationInfo info, StreamingContext context)
		{
			Info = info;
			Context = context;
		}
	}

	/// <summary>The state of a bar (toolbar, legend) in its frame.</summary>
	internal sealed class BarState
	{
		internal Docked dockPosition = Docked.Top;
		internal ToolBorder WN;
		internal bool autoSize;
		internal TitleCollection titles;
		internal int id;
		internal Rectangle outerRect;
		internal Size WU;
		internal Rectangle paintRect;
		internal int fixedWidth;
		internal int fixedHeight;
		internal IAdornment borderObject;
		internal IDisplayInfo displayInfo;
		internal BarFlags flags = BarFlags.Visible;
		internal BarStateFlags stateFlags;
		internal int externalGap;
		internal Size internalGap;
		internal bool compact;
		internal ToolBorder toolBorder;
		internal bool drawingArea;

		/// <summary>Resets the state.</summary>
		internal void Reset()
		{
			stateFlags = 0;
		}

		/// <summary>Reads or writes the state.</summary>
		internal void Serialize(bool write, IPersistBase persist, ref IBarClient client)
		{
			int docked = (int)dockPosition;
			persist.Serialize("Docked", ref docked, (int)Docked.Top);
			dockPosition = (Docked)docked;
		}

		/// <summary>True when the bar paints in this pass.</summary>
		internal bool IsPainted(PaintBar paint)
		{
			return (flags & BarFlags.Visible) != 0;
		}

		/// <summary>Paints the bar client.</summary>
		internal bool PaintClient(PaintBar paint, ref PaintInfo info, IBarClient client)
		{
			return client != null && client.PaintClient(paint, ref info);
		}

		/// <summary>Margins around the client.</summary>
		internal Size GetMargins()
		{
			return new Size(4, 4);
		}

		/// <summary>Lays out the bar; true to suppress the client's own layout.</summary>
		internal bool Layout(IBarClient client, BarLayoutEventArgs args, Size size)
		{
			paintRect = new Rectangle(args.m_rect.Location, size);
			return false;
		}

		/// <summary>True when a property change touches the bar.</summary>
		internal bool IsAffectedBy(SetPropFlag flag, IBarClient client)
		{
			return flag != SetPropFlag.None && client != null;
		}

		internal void GetPaintRect(ref Rectangle rect, bool client)
		{
			rect = paintRect;
		}

		internal void SetDocked(Docked docked)
		{
			dockPosition = docked;
		}
	}

	/// <summary>Mouse handling shared by the bars of a chart.</summary>
	internal class BarAmbient
	{
		internal virtual void OnMouseDown(MouseEventArgsX e)
		{
		}

		internal virtual void OnMouseUp(MouseEventArgsX e)
		{
		}
	}
}

namespace SysaVo.ChartFX
{
	/// <summary>The default border of the chart: a one-pixel frame.</summary>
	internal sealed class DefaultBorder : IAdornment
	{
		private IAdornmentHost _Host;

		public AdornmentFlag Flags { get { return AdornmentFlag.Printable | AdornmentFlag.Covering; } }
		public IAdornmentHost Host { set { _Host = value; } }

		public void Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paint)
		{
			gx.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
		}

		public void RecalcLayout(AdornmentItem item, ref Rectangle rect, ref Rectangle inner, int flags)
		{
			inner = Rectangle.Inflate(rect, -1, -1);
		}

		public void Dispose()
		{
		}
	}
}

namespace SysaVo.ChartFX.Borders
{
	/// <summary>The default background of the chart: a plain fill.</summary>
	internal sealed class DefaultBackground : IAdornment
	{
		private IAdornmentHost _Host;

		public AdornmentFlag Flags { get { return AdornmentFlag.Printable; } }
		public IAdornmentHost Host { set { _Host = value; } }

		public void Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paint)
		{
			using (SolidBrush brush = new SolidBrush(info.clrBack.IsEmpty ? SystemColors.Window : info.clrBack))
				gx.FillRectangle(brush, rect);
		}

		public void RecalcLayout(AdornmentItem item, ref Rectangle rect, ref Rectangle inner, int flags)
		{
			inner = rect;
		}

		public void Dispose()
		{
		}
	}
}
