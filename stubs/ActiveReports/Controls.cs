// Stand-in for the report controls of DataDynamics.ActiveReports (labels, text boxes, lines,
// pictures, shapes, page breaks). Own code written from the callers in 012.
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports.Data;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	/// <summary>How a side of a control's border is drawn.</summary>
	public enum BorderLineStyle
	{
		None,
		Solid
	}

	/// <summary>How a picture's frame is drawn.</summary>
	public enum LineStyle
	{
		Solid
	}

	/// <summary>The four sides of a control's border.</summary>
	public class Border
	{
		public Color TopColor = Color.Black, BottomColor = Color.Black, LeftColor = Color.Black, RightColor = Color.Black;
		public BorderLineStyle TopStyle, BottomStyle, LeftStyle, RightStyle;

		internal void Render(Page page, RectangleF r)
		{
			Side(page, TopStyle, TopColor, r.Left, r.Top, r.Right, r.Top);
			Side(page, BottomStyle, BottomColor, r.Left, r.Bottom, r.Right, r.Bottom);
			Side(page, LeftStyle, LeftColor, r.Left, r.Top, r.Left, r.Bottom);
			Side(page, RightStyle, RightColor, r.Right, r.Top, r.Right, r.Bottom);
		}

		private static void Side(Page page, BorderLineStyle style, Color color, float x1, float y1, float x2, float y2)
		{
			if (style != BorderLineStyle.None)
				page.Items.Add(ARControl.LineItem(x1, y1, x2, y2, color, 1F));
		}
	}

	/// <summary>Base of all report controls. Positions and sizes are in inches within the section.</summary>
	public abstract class ARControl : ISupportInitialize
	{
		private float _Left, _Top, _Width, _Height;
		private string _Name;
		private bool _Visible = true;
		private string _Style = "";
		private Border _Border = new Border();

		public float Left { get { return _Left; } set { _Left = value; } }
		public float Top { get { return _Top; } set { _Top = value; } }
		public float Width { get { return _Width; } set { _Width = value; } }
		public float Height { get { return _Height; } set { _Height = value; } }

		public SizeF Size
		{
			get { return new SizeF(_Width, _Height); }
			set { _Width = value.Width; _Height = value.Height; }
		}

		public string Name { get { return _Name; } set { _Name = value; } }
		public bool Visible { get { return _Visible; } set { _Visible = value; } }

		/// <summary>CSS declarations on top of the report's "Normal" style.</summary>
		public string Style { get { return _Style; } set { _Style = value ?? ""; } }

		public Border Border { get { return _Border; } }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Takes the current record's values (controls with a DataField).</summary>
		internal virtual void Bind(FieldCollection fields)
		{
		}

		/// <summary>Adds what the control draws, placed at (x, y) inches on the page.</summary>
		internal virtual void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			_Border.Render(page, new RectangleF(x + _Left, y + _Top, _Width, _Height));
		}

		internal PageItem BoxItem(PageItemKind kind, float x, float y)
		{
			PageItem item = new PageItem();
			item.Kind = kind;
			item.Left = x + _Left;
			item.Top = y + _Top;
			item.Width = _Width;
			item.Height = _Height;
			return item;
		}

		internal static PageItem LineItem(float x1, float y1, float x2, float y2, Color color, float weight)
		{
			PageItem item = new PageItem();
			item.Kind = PageItemKind.Line;
			item.Left = x1;
			item.Top = y1;
			item.Width = x2 - x1;
			item.Height = y2 - y1;
			item.Color = color;
			item.LineWeight = weight;
			return item;
		}
	}

	/// <summary>A control that prints text, either its own or the value of its DataField.</summary>
	public abstract class TextControl : ARControl
	{
		private string _Text;
		private string _DataField;

		public string Text { get { return _Text; } set { _Text = value; } }

		/// <summary>Name of the field whose value the control shows; empty shows Text.</summary>
		public string DataField { get { return _DataField; } set { _DataField = value; } }

		/// <summary>Colour of the text where it is set; else the style's colour.</summary>
		internal virtual Color TextColor { get { return Color.Empty; } }

		internal override void Bind(FieldCollection fields)
		{
			if (string.IsNullOrEmpty(_DataField))
				return;
			Field field = fields[_DataField];
			_Text = field == null || field.Value == null ? "" : field.Value.ToString();
		}

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			TextStyle style = TextStyle.Parse(styleSheet.CssOf("Normal") + ";" + Style);
			PageItem item = BoxItem(PageItemKind.Text, x, y);
			item.Text = _Text ?? "";
			item.FontName = style.FontName;
			item.FontSize = style.FontSize;
			item.Bold = style.Bold;
			item.Italic = style.Italic;
			item.Underline = style.Underline;
			item.Align = style.Align;
			item.VAlign = style.VAlign;
			item.Color = TextColor.IsEmpty ? style.Color : TextColor;
			item.BackColor = style.BackColor;
			page.Items.Add(item);
			base.Render(page, x, y, styleSheet);
		}
	}

	/// <summary>Fixed or field-bound text.</summary>
	public class Label : TextControl
	{
		private string _HyperLink;
		private Color _ForeColor = Color.Empty;

		public string HyperLink { get { return _HyperLink; } set { _HyperLink = value; } }
		public Color ForeColor { get { return _ForeColor; } set { _ForeColor = value; } }

		internal override Color TextColor { get { return _ForeColor; } }
	}

	/// <summary>Field-bound or fixed text.</summary>
	public class TextBox : TextControl
	{
	}

	/// <summary>A straight line from (X1, Y1) to (X2, Y2), in inches within the section.</summary>
	public class Line : ARControl
	{
		private float _X1, _X2, _Y1, _Y2;
		private float _LineWeight = 1F;
		private Color _LineColor = Color.Black;

		public float X1 { get { return _X1; } set { _X1 = value; } }
		public float X2 { get { return _X2; } set { _X2 = value; } }
		public float Y1 { get { return _Y1; } set { _Y1 = value; } }
		public float Y2 { get { return _Y2; } set { _Y2 = value; } }

		/// <summary>Weight in points.</summary>
		public float LineWeight { get { return _LineWeight; } set { _LineWeight = value; } }
		public Color LineColor { get { return _LineColor; } set { _LineColor = value; } }

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			page.Items.Add(LineItem(x + _X1, y + _Y1, x + _X2, y + _Y2, _LineColor, _LineWeight));
		}
	}

	/// <summary>An image stretched over the control's box, with a frame where LineWeight is above 0.</summary>
	public class Picture : ARControl
	{
		private System.Drawing.Image _Image;
		private System.IO.Stream _ImageData;
		private Color _LineColor = Color.Black;
		private float _LineWeight;
		private LineStyle _LineStyle;

		public System.Drawing.Image Image { get { return _Image; } set { _Image = value; } }

		/// <summary>The image as encoded data; used when Image is not set.</summary>
		public System.IO.Stream ImageData { get { return _ImageData; } set { _ImageData = value; } }

		public Color LineColor { get { return _LineColor; } set { _LineColor = value; } }
		public float LineWeight { get { return _LineWeight; } set { _LineWeight = value; } }
		public LineStyle LineStyle { get { return _LineStyle; } set { _LineStyle = value; } }

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			if (_Image == null && _ImageData != null)
			{
				_ImageData.Position = 0;
				_Image = System.Drawing.Image.FromStream(_ImageData);
			}
			if (_Image != null)
			{
				PageItem item = BoxItem(PageItemKind.Image, x, y);
				item.Image = _Image;
				page.Items.Add(item);
			}
			if (_LineWeight > 0)
			{
				PageItem frame = BoxItem(PageItemKind.Rectangle, x, y);
				frame.Color = _LineColor;
				frame.LineWeight = _LineWeight;
				page.Items.Add(frame);
			}
			base.Render(page, x, y, styleSheet);
		}
	}

	/// <summary>A filled rectangle with a thin black outline (drawn with square corners whatever
	/// RoundingRadius says).</summary>
	public class Shape : ARControl
	{
		private Color _BackColor = Color.Transparent;
		private float _RoundingRadius;

		public Color BackColor { get { return _BackColor; } set { _BackColor = value; } }
		public float RoundingRadius { get { return _RoundingRadius; } set { _RoundingRadius = value; } }

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			PageItem item = BoxItem(PageItemKind.Rectangle, x, y);
			item.BackColor = _BackColor;
			item.LineWeight = 0.5F;
			page.Items.Add(item);
			base.Render(page, x, y, styleSheet);
		}
	}

	/// <summary>Ends the page after the section that holds it, while it is enabled and visible.</summary>
	public class PageBreak : ARControl
	{
		private bool _Enabled = true;

		public bool Enabled { get { return _Enabled; } set { _Enabled = value; } }

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
		}
	}
}
