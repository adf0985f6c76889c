// Stand-in for DataDynamics.ActiveReports.Chart (the chart control of a report and the types
// that set it up). Own code written from the callers in 012 (rptAXTGraphical): the chart draws
// its frame and each series as a line through its points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DataDynamics.ActiveReports.Chart;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Chart.Graphics
{
	public enum AntiAliasMode { All }
	public enum BackdropStyle { Transparent }
	public enum GradientType { Vertical }
	public enum LineStyle { None, Solid }
	public enum PicturePutStyle { Stretched }

	/// <summary>A pen: colour, thickness in pixels and style.</summary>
	public class Line
	{
		private Color _Color;
		private int _Thickness;
		private LineStyle _Style;

		public Line(Color color, int thickness) : this(color, thickness, LineStyle.Solid)
		{
		}

		public Line(Color color, int thickness, LineStyle style)
		{
			_Color = color;
			_Thickness = thickness;
			_Style = style;
		}

		public Color Color { get { return _Color; } }
		public int Thickness { get { return _Thickness; } }
		public LineStyle Style { get { return _Style; } }
	}

	/// <summary>A point in the chart's 3D space (used to place its light).</summary>
	public struct Point3d
	{
		public float X, Y, Z;

		public Point3d(float x, float y, float z)
		{
			X = x;
			Y = y;
			Z = z;
		}
	}
}

namespace DataDynamics.ActiveReports.Chart
{
	using DataDynamics.ActiveReports.Chart.Graphics;

	public enum AxisType { Linear }
	public enum BarType { Bar }
	public enum ChartType { LineXY }
	public enum LightType { InfiniteDirectional }
	public enum UIOptions { ForceHitTesting }

	/// <summary>A background fill: gradient or hatch between two colours, or a picture.</summary>
	public class BackdropItem
	{
		public Color Color, Color2;

		public BackdropItem(GradientType gradient, Color color, Color color2)
		{
			Color = color;
			Color2 = color2;
		}

		public BackdropItem(BackdropStyle style, Color color, Color color2, GradientType gradient,
			System.Drawing.Drawing2D.HatchStyle hatch, System.Drawing.Image picture, PicturePutStyle picturePut)
		{
			Color = color;
			Color2 = color2;
		}
	}

	/// <summary>A frame: its line, shadow size and shadow colour.</summary>
	public class Border
	{
		public Graphics.Line Line;
		public int Shadow;
		public Color ShadowColor;

		public Border(Graphics.Line line, int shadow, Color shadowColor)
		{
			Line = line;
			Shadow = shadow;
			ShadowColor = shadowColor;
		}
	}

	/// <summary>A font with its colour and turn angle in degrees.</summary>
	public class FontInfo
	{
		public Color Color;
		public Font Font;
		public float Angle;

		public FontInfo(Color color, Font font) : this(color, font, 0F)
		{
		}

		public FontInfo(Color color, Font font, float angle)
		{
			Color = color;
			Font = font;
			Angle = angle;
		}
	}

	/// <summary>The tick marks of an axis: their lines, step and length.</summary>
	public class Tick
	{
		public Graphics.Line Line, GridLine;
		public double Step;
		public float Length;
		public bool Visible;

		public Tick(Graphics.Line line, Graphics.Line gridLine, double step, float length, bool visible)
		{
			Line = line;
			GridLine = gridLine;
			Step = step;
			Length = length;
			Visible = visible;
		}
	}

	/// <summary>A light on the chart area.</summary>
	public class Light
	{
		public Point3d Source;
		public LightType Type;
		public float Ambient;

		public Light(Point3d source, LightType type, float ambient)
		{
			Source = source;
			Type = type;
			Ambient = ambient;
		}
	}

	/// <summary>A named series property and its value.</summary>
	public class KeyValuePair
	{
		public string Key;
		public object Value;

		public KeyValuePair(string key, object value)
		{
			Key = key;
			Value = value;
		}
	}

	/// <summary>The named properties of a series; "Line" gives the pen the series is drawn with.</summary>
	public class CustomProperties
	{
		private Dictionary<string, object> _Values = new Dictionary<string, object>();

		public CustomProperties()
		{
		}

		public CustomProperties(KeyValuePair[] pairs)
		{
			foreach (KeyValuePair pair in pairs)
				_Values[pair.Key] = pair.Value;
		}

		internal object this[string key]
		{
			get
			{
				object value;
				_Values.TryGetValue(key, out value);
				return value;
			}
		}
	}

	/// <summary>Y values of a data point, read from text ("1.5" or "1.5;2").</summary>
	public class DoubleArray
	{
		private List<double> _Values = new List<double>();

		public DoubleArray(string values)
		{
			foreach (string part in (values ?? "").Split(';'))
			{
				double value;
				if (double.TryParse(part, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
					|| double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					_Values.Add(value);
			}
		}

		public int Count { get { return _Values.Count; } }
		public double this[int index] { get { return _Values[index]; } }
	}

	/// <summary>One point of a series: its X value and Y values; an empty point is not drawn.</summary>
	public class DataPoint
	{
		public double XValue;
		public DoubleArray YValues;
		public bool Empty;

		public DataPoint(double xValue, DoubleArray yValues, bool empty)
		{
			XValue = xValue;
			YValues = yValues;
			Empty = empty;
		}
	}

	public class DataPointCollection : List<DataPoint>
	{
	}

	/// <summary>Base of the axes of a chart area.</summary>
	public abstract class AxisBase
	{
	}

	/// <summary>An axis with its title, labels, ticks and line.</summary>
	public class Axis : AxisBase
	{
		public AxisType AxisType;
		public FontInfo LabelFont, TitleFont;
		public Tick MajorTick, MinorTick;
		public bool LabelsVisible = true;
		public Graphics.Line Line;
		public double Position;
		public bool Visible = true;
		public string Title;
		public int LabelsGap;
		public double TickOffset;
	}

	public class AxesCollection : List<AxisBase>
	{
	}

	/// <summary>The area a chart's series are drawn in.</summary>
	public class ChartArea
	{
		private AxesCollection _Axes = new AxesCollection();

		public AntiAliasMode AntiAliasMode;
		public BackdropItem Backdrop;
		public Border Border;
		public Light Light;
		public string Name;

		public AxesCollection Axes { get { return _Axes; } }
	}

	public class ChartAreaCollection : List<ChartArea>
	{
	}

	/// <summary>A series of points drawn as one line.</summary>
	public class Series
	{
		private DataPointCollection _Points = new DataPointCollection();

		public Axis AxisX, AxisY;
		public ChartArea ChartArea;
		/// <summary>The legend the series is listed in; none here.</summary>
		public object Legend;
		public string LegendText;
		public string Name;
		public CustomProperties Properties = new CustomProperties();
		public ChartType Type;
		public string ValueMembersY, ValueMemberX;

		public DataPointCollection Points { get { return _Points; } }
	}

	public class SeriesCollection : List<Series>
	{
	}
}

namespace DataDynamics.ActiveReports
{
	/// <summary>A chart in a report section: a frame with each series drawn as a line, scaled
	/// over the X and Y range of all points.</summary>
	public class ChartControl : ARControl
	{
		private SeriesCollection _Series = new SeriesCollection();
		private ChartAreaCollection _ChartAreas = new ChartAreaCollection();

		public bool AutoRefresh;
		public BackdropItem Backdrop;
		public Chart.Border ChartBorder;
		public UIOptions UIOptions;

		public SeriesCollection Series { get { return _Series; } }
		public ChartAreaCollection ChartAreas { get { return _ChartAreas; } }

		internal override void Render(Page page, float x, float y, StyleSheet styleSheet)
		{
			PageItem frame = BoxItem(PageItemKind.Rectangle, x, y);
			if (Backdrop != null)
				frame.BackColor = Backdrop.Color;
			page.Items.Add(frame);
			double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
			foreach (Chart.Series series in _Series)
				foreach (DataPoint point in series.Points)
					if (!point.Empty && point.YValues.Count > 0)
					{
						minX = Math.Min(minX, point.XValue);
						maxX = Math.Max(maxX, point.XValue);
						minY = Math.Min(minY, point.YValues[0]);
						maxY = Math.Max(maxY, point.YValues[0]);
					}
			double spanX = maxX > minX ? maxX - minX : 1, spanY = maxY > minY ? maxY - minY : 1;
			foreach (Chart.Series series in _Series)
			{
				Chart.Graphics.Line pen = series.Properties["Line"] as Chart.Graphics.Line;
				Color color = pen == null ? Color.Black : pen.Color;
				float weight = pen == null ? 1F : pen.Thickness;
				PointF? last = null;
				foreach (DataPoint point in series.Points)
				{
					if (point.Empty || point.YValues.Count == 0)
						continue;
					PointF p = new PointF(frame.Left + (float)((point.XValue - minX) / spanX) * Width,
						frame.Top + Height - (float)((point.YValues[0] - minY) / spanY) * Height);
					if (last.HasValue)
						page.Items.Add(LineItem(last.Value.X, last.Value.Y, p.X, p.Y, color, weight));
					last = p;
				}
			}
			base.Render(page, x, y, styleSheet);
		}
	}
}
