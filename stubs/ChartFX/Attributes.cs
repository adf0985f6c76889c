// Stand-in for the series and point attribute classes of the chart library core (AttributesBase,
// SeriesAttributes and their collections) that part 002's painter and pages read and the program's
// panes (012/015) set through Chart.Series. They hold their data for real; written from their uses.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	/// <summary>The painting attributes of a series or point.</summary>
	public class AttributesBase
	{
		internal LineInfo m_Border;
		internal IAxisBase m_axis;
		internal Color m_clrBack = Color.Empty;
		internal Color m_clrFore = Color.Empty;
		internal Color m_clrLabel = Color.Black;
		internal ChartType m_dwTypeMask;
		internal GalleryPropSet m_dwTypeProp;
		internal Font m_fontLabel;
		internal Image m_image;
		internal BorderEffect m_nBorderEffect;
		internal Gallery m_nGallery;
		internal int m_nGalleryIndex;
		internal int m_nLabelAngle;
		internal MarkerShape m_nMarkerShape = MarkerShape.Rect;
		internal short m_nMarkerSize = 4;
		internal int m_nMarkerStep = 1;
		internal short m_nPattern;
		internal int m_nPoint = -1;
		internal int m_nSeries = -1;
		internal Scheme m_nScheme;
		internal Stacked m_nStacked;
		internal short m_nVolume = 100;
		internal IGalleryType m_pGalleryType;
		internal object m_source;
		internal DT m_wLabelAlign = DT.Center | DT.Bottom;
		internal MultiFlag multiFlags;
		internal object Tag;

		internal AttributesBase GetClone()
		{
			return (AttributesBase)MemberwiseClone();
		}

		internal int GetReqSeries()
		{
			return m_pGalleryType != null ? m_pGalleryType.GetNumSeries((int)m_nGallery) : 1;
		}

		/// <summary>Number of series shown highlighted at most.</summary>
		internal int MaxHighlightedSeries()
		{
			return 1;
		}

		internal bool IsType(ChartType type)
		{
			return (m_dwTypeMask & type) != 0;
		}
	}

	/// <summary>The attributes of one series.</summary>
	public class SeriesAttributes : AttributesBase
	{
		private bool _Visible = true;
		private bool _PointLabels;
		private bool _Border = true;
		private Color _AlternateColor = Color.Empty;
		private Color _BorderColor = Color.Black;
		private short _CylSides;
		private DashStyle _LineStyle;
		private short _LineWidth = 1;
		private HatchStyle _Pattern;
		private Gallery _Gallery = Gallery.Lines;
		private string _Text;
		private Hashtable _Attributes = new Hashtable();

		public SeriesAttributes()
		{
		}

		internal SeriesAttributes(object owner, int series)
		{
			m_nSeries = series;
			m_source = owner;
		}

		public Color Color { get { return m_clrFore; } set { m_clrFore = value; } }
		public bool Visible { get { return _Visible; } set { _Visible = value; Repaint(); } }
		public Color AlternateColor { get { return _AlternateColor; } set { _AlternateColor = value; } }
		public bool Border { get { return _Border; } set { _Border = value; } }
		public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; } }
		public BorderEffect BorderEffect { get { return m_nBorderEffect; } set { m_nBorderEffect = value; } }
		public short CylSides { get { return _CylSides; } set { _CylSides = value; } }
		public Gallery Gallery { get { return _Gallery; } set { _Gallery = value; m_nGallery = value; } }
		public DashStyle LineStyle { get { return _LineStyle; } set { _LineStyle = value; } }
		public short LineWidth { get { return _LineWidth; } set { _LineWidth = value; } }
		public MarkerShape MarkerShape { get { return m_nMarkerShape; } set { m_nMarkerShape = value; } }
		public short MarkerSize { get { return m_nMarkerSize; } set { m_nMarkerSize = value; } }
		public HatchStyle Pattern { get { return _Pattern; } set { _Pattern = value; } }
		public bool PointLabels { get { return _PointLabels; } set { _PointLabels = value; } }
		public Scheme Scheme { get { return m_nScheme; } set { m_nScheme = value; } }
		public bool Stacked { get { return m_nStacked != SysaVo.ChartFX.Stacked.None; } }
		public ChartType TypeMask { get { return m_dwTypeMask; } set { m_dwTypeMask = value; } }
		public short Volume { get { return m_nVolume; } set { m_nVolume = value; } }
		public string Text { get { return _Text; } set { _Text = value; Repaint(); } }

		/// <summary>Shown, hidden or renamed, the series is drawn again with its chart.</summary>
		private void Repaint()
		{
			System.Windows.Forms.Control chart = m_source as System.Windows.Forms.Control;
			if (chart != null)
				chart.Invalidate();
		}

		internal IGalleryType GalleryType { get { return m_pGalleryType; } }
		internal GalleryProp GalleryProps { get { return m_dwTypeProp; } }
		internal int GalleryIndex { get { return m_nGalleryIndex; } }

		/// <summary>The cluster this series is drawn in.</summary>
		internal int GetCluster()
		{
			return m_nSeries < 0 ? 0 : m_nSeries;
		}

		internal int ElementGap()
		{
			return 0;
		}

		internal object GetAttribute(AttributeCode code)
		{
			return _Attributes[code];
		}

		internal void SetAttribute(AttributeCode code, object value)
		{
			if (value == null)
				_Attributes.Remove(code);
			else
				_Attributes[code] = value;
		}

		public override string ToString()
		{
			return _Text ?? ("Series " + (m_nSeries + 1));
		}
	}

	/// <summary>The default attributes of all series.</summary>
	internal sealed class DefaultSeriesAttributes : SeriesAttributes
	{
		internal DefaultSeriesAttributes(object owner) : base(owner, -1)
		{
		}
	}

	/// <summary>The series of a chart, each with its attributes.</summary>
	public sealed class SeriesAttributesCollection : IEnumerable
	{
		private ArrayList _Items = new ArrayList();
		private ChartCore _Chart;

		internal SeriesAttributesCollection(ChartCore chart)
		{
			_Chart = chart;
		}

		public int Count { get { return _Chart.NSeries; } }

		public SeriesAttributes this[int index]
		{
			get
			{
				while (_Items.Count <= index)
					_Items.Add(new SeriesAttributes(_Chart, _Items.Count));
				return (SeriesAttributes)_Items[index];
			}
		}

		/// <summary>Copies the attributes of a series over attr; false when the series has none of its own.</summary>
		internal bool CopySeriesAttributes(int series, AttributesBase attr)
		{
			if (series < 0 || series >= _Items.Count)
				return false;
			SeriesAttributes own = (SeriesAttributes)_Items[series];
			attr.m_clrFore = own.m_clrFore;
			attr.m_nMarkerShape = own.m_nMarkerShape;
			attr.m_nMarkerSize = own.m_nMarkerSize;
			attr.m_nGallery = own.m_nGallery;
			return true;
		}

		/// <summary>The attributes of a series.</summary>
		internal SeriesAttributes GetSeries(int series)
		{
			return this[series];
		}

		public IEnumerator GetEnumerator()
		{
			return _Items.GetEnumerator();
		}
	}

	/// <summary>Attributes of single points, by series (-1 for all series) and point.</summary>
	internal sealed class PointAttributesTable
	{
		private Hashtable _Items = new Hashtable();

		/// <summary>Applies the attributes set on a point (or on the point in all series) to attr;
		/// false when there are none.</summary>
		internal bool ApplyPointAttributes(int series, int point, AttributesBase attr)
		{
			PointAttributes own = Find(series, point) ?? Find(-1, point);
			if (own == null)
				return false;
			if (!own.Color.IsEmpty)
				attr.m_clrFore = own.Color;
			attr.Tag = own.Tag;
			return true;
		}

		internal PointAttributes Get(int series, int point, bool create)
		{
			long key = ((long)series << 32) | (uint)point;
			PointAttributes attr = (PointAttributes)_Items[key];
			if (attr == null && create)
				_Items[key] = attr = new PointAttributes();
			return attr;
		}

		internal PointAttributes Find(int series, int point)
		{
			return Get(series, point, false);
		}
	}

	/// <summary>Point attributes reached by Chart.Point[series, point].</summary>
	public sealed class PointAttributesAccess
	{
		private ChartCore _Chart;

		internal PointAttributesAccess(ChartCore chart)
		{
			_Chart = chart;
		}

		public PointAttributes this[int series, int point]
		{
			get { return _Chart.PointTable.Get(series, point, true); }
		}
	}
}
