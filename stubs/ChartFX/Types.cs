// Stand-in for the small value types and helper classes of the chart library core that part 002
// uses: 3D points, Win32-style rectangles, line info, text drawing, number formats, label lists and
// layouts, paint info, links. Written from their uses in 002.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX.Design
{
	/// <summary>Names the resource that describes a property.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class SfxDescriptionAttribute : Attribute
	{
		private string _Key;

		public SfxDescriptionAttribute(string key)
		{
			_Key = key;
		}

		public string Key { get { return _Key; } }
	}
}

namespace SysaVo.ChartFX
{
	/// <summary>A point in the 3D view.</summary>
	internal struct Point3D
	{
		public int x;
		public int y;
		public int z;

		public Point3D(int x, int y, int z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>A rectangle by its edges.</summary>
	internal struct RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		public RECT(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		public int Width { get { return right - left; } }
		public int Height { get { return bottom - top; } }

		public bool IsEmpty()
		{
			return right <= left || bottom <= top;
		}

		public bool Contains(Point pt)
		{
			return pt.X >= left && pt.X < right && pt.Y >= top && pt.Y < bottom;
		}

		public int X { get { return left; } }
		public int Y { get { return top; } }
		public int Left { get { return left; } }
		public int Top { get { return top; } }
		public int Right { get { return right; } }
		public int Bottom { get { return bottom; } }

		public void Inflate(int dx, int dy)
		{
			left -= dx;
			right += dx;
			top -= dy;
			bottom += dy;
		}

		public static implicit operator Rectangle(RECT r)
		{
			return Rectangle.FromLTRB(r.left, r.top, r.right, r.bottom);
		}

		public bool Equals(RECT r)
		{
			return left == r.left && top == r.top && right == r.right && bottom == r.bottom;
		}
	}

	/// <summary>Colour, width and style of a line.</summary>
	internal struct LineInfo
	{
		public Color Color;
		public int Width;
		public DashStyle Style;

		public Pen CreatePen(Color defaultColor)
		{
			Pen pen = new Pen(Color.IsEmpty ? defaultColor : Color, Width < 1 ? 1 : Width);
			pen.DashStyle = Style;
			return pen;
		}
	}

	/// <summary>A line of the chart (axis line, gridline) with its settings.</summary>
	public class Line
	{
		internal ElementColor elementColor;
		internal LineInfo lineInfo;

		public Color Color { get { return lineInfo.Color; } set { lineInfo.Color = value; } }
		public int Width { get { return lineInfo.Width; } set { lineInfo.Width = value; } }
		public DashStyle Style { get { return lineInfo.Style; } set { lineInfo.Style = value; } }

		internal Pen CreatePen(Color defaultColor)
		{
			return lineInfo.CreatePen(defaultColor);
		}
	}

	/// <summary>Draws text with a colour and alignment.</summary>
	internal sealed class DrawText : IDisposable
	{
		internal Color Color;
		internal StringFormat Format;
		internal int Angle;

		public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment)
		{
			Color = color;
			Format = new StringFormat();
			Format.Alignment = alignment;
			Format.LineAlignment = lineAlignment;
		}

		public DrawText(Color color, StringAlignment alignment, StringAlignment lineAlignment, DT flags, int angle, int reserved, bool noClip)
			: this(color, alignment, lineAlignment)
		{
			Angle = angle;
			if (noClip || (flags & DT.NoClip) != 0)
				Format.FormatFlags |= StringFormatFlags.NoClip;
		}

		public DrawText(DrawText other, Color color)
		{
			Color = color;
			Format = (StringFormat)other.Format.Clone();
			Angle = other.Angle;
		}

		/// <summary>Builds a DrawText from DT alignment bits.</summary>
		public static DrawText FromDT(Color color, DT dt, int angle, int reserved)
		{
			StringAlignment h = (dt & DT.Right) != 0 ? StringAlignment.Far : (dt & DT.Center) != 0 ? StringAlignment.Center : StringAlignment.Near;
			StringAlignment v = (dt & DT.Bottom) != 0 ? StringAlignment.Far : (dt & DT.VCenter) != 0 ? StringAlignment.Center : StringAlignment.Near;
			DrawText text = new DrawText(color, h, v);
			text.Angle = angle;
			if ((dt & DT.NoClip) != 0)
				text.Format.FormatFlags |= StringFormatFlags.NoClip;
			return text;
		}

		public void DrawString(IGraphicsEx gx, Font font, string text, ref Rectangle rect)
		{
			using (SolidBrush brush = new SolidBrush(Color))
				gx.Graphics.DrawString(text, font, brush, rect, Format);
		}

		public void DrawString(IGraphicsEx gx, Font font, string text, Point pt)
		{
			using (SolidBrush brush = new SolidBrush(Color))
				gx.Graphics.DrawString(text, font, brush, pt, Format);
		}

		public void Dispose()
		{
			if (Format != null)
				Format.Dispose();
			Format = null;
		}
	}

	/// <summary>How axis values are formatted.</summary>
	public sealed class ValueFormat : IValueFormat
	{
		internal AxisBase ownerAxis;
		internal int decimals = -1;
		internal string customFormat;
		internal bool ban;
		internal bool bap;
		private AxisFormat _Format;

		public ValueFormat(AxisBase axis)
		{
			ownerAxis = axis;
		}

		/// <summary>Number of decimals; -1 for automatic.</summary>
		public int Decimals { get { return decimals; } set { decimals = value; ban = value >= 0; bap = ban; } }
		public AxisFormat Format { get { return _Format; } set { _Format = value; } }
		public string CustomFormat { get { return customFormat; } set { customFormat = value; } }

		/// <summary>
		/// FormatNumber ignores Format, so the Currency, Percentage, Date, Time and DateTime
		/// settings give plain numbers in this stub. ChartFX, unlike this stub, formats axis labels
		/// by that setting; here only CustomFormat and Decimals change the text.
		/// </summary>
		public string FormatNumber(double value)
		{
			if (customFormat != null)
				return value.ToString(customFormat, CultureInfo.CurrentCulture);
			return decimals >= 0 ? value.ToString("N" + decimals, CultureInfo.CurrentCulture) : value.ToString(CultureInfo.CurrentCulture);
		}
	}

	/// <summary>A list of axis labels.</summary>
	public sealed class LabelList : ILabelList
	{
		private ArrayList _Labels = new ArrayList();
		internal bool isAuto;
		internal int arj;
		private object _Owner;

		internal LabelList(object owner, bool auto)
		{
			_Owner = owner;
			isAuto = auto;
		}

		internal static LabelList CreateEmpty()
		{
			return new LabelList(null, false);
		}

		public int Count { get { return _Labels.Count; } }

		public string this[int index]
		{
			get { return index >= 0 && index < _Labels.Count ? (string)_Labels[index] : null; }
			set
			{
				while (_Labels.Count <= index)
					_Labels.Add(null);
				_Labels[index] = value;
			}
		}

		public void Clear()
		{
			_Labels.Clear();
		}

		Size ILabelList.GetTextExtent(IGraphicsEx gx, Font font, bool vertical, out bool multiLine)
		{
			multiLine = false;
			Size max = Size.Empty;
			foreach (string s in _Labels)
			{
				if (s == null)
					continue;
				if (s.IndexOf('\n') >= 0)
					multiLine = true;
				Size sz = gx.MeasureString(s, font).ToSize();
				max = new Size(Math.Max(max.Width, sz.Width), Math.Max(max.Height, sz.Height));
			}
			arj = max.Width;
			return max;
		}
	}

	/// <summary>Measured layout of axis labels.</summary>
	internal struct LabelLayout
	{
		internal int age;
		internal int agf;
		internal int agg;
		internal int agh;
		internal bool agj;
		internal Size agl;
		internal int agm;
		internal bool agn;
		internal bool ago;
	}

	/// <summary>State for drawing percentage labels.</summary>
	internal sealed class PercLabelInfo
	{
		internal ILabelList m_pLabel;
		internal int m_nLabelCount;
		internal string m_sFormat;
		internal StringBuilder m_sb;
		internal Size m_szSizeLabel;
	}

	/// <summary>The adornment part of a paint pass.</summary>
	internal struct AdornmentInfo
	{
		internal IAdornment adornmentBack;
		internal bool bNoBack;
		internal Color clrBack;
		internal Color clrExternal;
		internal ChartCore host;
		internal Point ptOffset;
		internal Rectangle rBack;
		internal ToolBorder toolBorder;
	}

	/// <summary>What one paint pass draws and where.</summary>
	internal struct PaintInfo
	{
		internal IAdornment adornment;
		internal AdornmentInfo adornmentInfo;
		internal IGraphicsEx gx;
		internal PaintBar paintBar;
		internal Rectangle r;
		internal Rectangle rAll;
		internal Rectangle rClient;
		internal Rectangle rMain;
	}

	/// <summary>A hot link (URL) of a title or stripe.</summary>
	public sealed class Link : ILink
	{
		private object _Owner;
		private ChartDisplayInfo _Display;
		private string _Url;

		internal Link(Title owner, ChartDisplayInfo display, bool changedEvents)
		{
			Attach(owner, display);
		}

		internal Link(Stripe owner, ChartDisplayInfo display, bool changedEvents)
		{
			Attach(owner, display);
		}

		internal void Attach(Title owner, ChartDisplayInfo display)
		{
			_Owner = owner;
			_Display = display;
		}

		internal void Attach(Stripe owner, ChartDisplayInfo display)
		{
			_Owner = owner;
			_Display = display;
		}

		public string Url { get { return _Url; } set { _Url = value; } }

		string ILink.FinalUrl { get { return _Url; } }
	}

	/// <summary>Attributes of one point.</summary>
	public sealed class PointAttributes
	{
		private object _Tag;
		private Color _Color = Color.Empty;

		public object Tag { get { return _Tag; } set { _Tag = value; } }
		public Color Color { get { return _Color; } set { _Color = value; } }
	}
}
