// Stand-in for the core of the chart control of the chart library (ChartCore and ChartWinForms, the
// bases of part 002's Chart), with the command bar, highlight host, legend and toolbar objects,
// constant lines, printer and the chart-wide state that 002's painter, axes and pages read. Data
// members hold their data for real; the chart paints itself in plain GDI+ (titles, axes with
// gridlines and labels, each series as lines, constant lines, series legend) and answers hit tests
// and axis value <-> pixel from that layout. Neither class has a public constructor:
// Chart() (with its licence check) stays the only way to a chart, and nothing here touches licence
// state. Written from the uses in 002 and in the program's panes (012/015).
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;
using SysaVo.ChartFX.UI;

namespace SysaVo.ChartFX
{
	#region Command bar
	/// <summary>One command of a command bar.</summary>
	public sealed class CommandItem
	{
		private int _ID;
		private bool _Checked;
		private bool _Enabled = true;
		/// <summary>The command's button (or separator) where it stands on a toolbar.</summary>
		internal ToolStripItem Button;

		internal CommandItem(int id)
		{
			_ID = id;
		}

		public int ID { get { return _ID; } }
		public bool Checked
		{
			get { return _Checked; }
			set
			{
				_Checked = value;
				ToolStripButton button = Button as ToolStripButton;
				if (button != null)
					button.Checked = value;
			}
		}
		public bool Enabled { get { return _Enabled; } set { _Enabled = value; } }
	}


	/// <summary>The commands of a chart (toolbar buttons, menu items).</summary>
	public class CommandBar : ICommandBar
	{
		private ArrayList _Items = new ArrayList();
		private ToolStrip _Strip;
		private EventHandler _Click;

		internal CommandBar()
		{
		}

		/// <summary>A toolbar: each command added has its button on strip, in order, and a button's
		/// click goes to click.</summary>
		internal CommandBar(ToolStrip strip, EventHandler click)
		{
			_Strip = strip;
			_Click = click;
		}

		public int Count { get { return _Items.Count; } }

		/// <summary>The command with this ID.</summary>
		public CommandItem this[int id] { get { return (CommandItem)_Items[GetCommandPosFromID(id)]; } }

		public CommandBar Commands { get { return this; } }

		public CommandItem GetCommandFromPos(int pos)
		{
			while (_Items.Count <= pos)
				_Items.Add(new CommandItem(_Items.Count));
			return (CommandItem)_Items[pos];
		}

		public int GetCommandPosFromID(int id)
		{
			for (int i = 0; i < _Items.Count; i++)
				if (((CommandItem)_Items[i]).ID == id)
					return i;
			return -1;
		}

		/// <summary>Adds a command, and on a toolbar its button with this caption; a command
		/// without a caption stands as a separator.</summary>
		internal void Add(int id, string text)
		{
			CommandItem item = new CommandItem(id);
			_Items.Add(item);
			if (_Strip == null)
				return;
			item.Button = text == null ? (ToolStripItem)new ToolStripSeparator() : new ToolStripButton(text);
			item.Button.Tag = item;
			item.Button.Click += _Click;
			_Strip.Items.Add(item.Button);
		}

		public void RemoveAt(int pos)
		{
			if (pos >= 0 && pos < _Items.Count)
			{
				CommandItem item = (CommandItem)_Items[pos];
				_Items.RemoveAt(pos);
				if (item.Button != null)
					_Strip.Items.Remove(item.Button);
			}
		}

		void ICommandBar.ShowCommandMenu(object owner, int id, Control control, Point pt, CommandEventHandler handler, CommandMenuFlags flags, IUIObject obj)
		{
		}
	}
	#endregion

	#region Highlighting
	/// <summary>Keeps the highlighted series or point of a chart.</summary>
	internal interface IHighlightManager
	{
		event HighlightEventHandler Highlighted;
		HighlightModes Mode { get; }
		int Series { get; }
		int Point { get; }
		object Attributes { get; }
		void ClearHighlight(object source);
		void IgnoreNext(IHighlightSource source);
		void Lock(int delta);
		void OnMouseEnter(object source);
		void OnMouseHover(object source, object target);
		void OnMouseLeave(object source);
		void OnMouseMove(int x, int y, object source);
		void SolveHighlight(AttributesBase attributes);
	}

	/// <summary>The highlight state of a chart.</summary>
	internal sealed class HighlightHost : IHighlightManager
	{
		internal HighlightEventHandler highlightHandler;
		private HighlightEventArgs _Current = new HighlightEventArgs();
		private IHighlightSource _Ignore;
		private int _Lock;

		event HighlightEventHandler IHighlightManager.Highlighted
		{
			add { highlightHandler += value; }
			remove { highlightHandler -= value; }
		}

		public HighlightModes Mode { get { return _Current.Mode; } }
		public int Series { get { return _Current.Series; } }
		public int Point { get { return _Current.Point; } }
		public object Attributes { get { return _Current.Attributes; } }

		public void ClearHighlight(object source)
		{
			_Current = new HighlightEventArgs();
			if (highlightHandler != null)
				highlightHandler(source, _Current);
		}

		public void IgnoreNext(IHighlightSource source)
		{
			_Ignore = source;
		}

		public void Lock(int delta)
		{
			_Lock += delta;
		}

		public void OnMouseEnter(object source) { }
		public void OnMouseLeave(object source) { }
		public void OnMouseHover(object source, object target) { }

		/// <summary>Asks the source what lies under the mouse and raises Highlighted on a change.</summary>
		public void OnMouseMove(int x, int y, object source)
		{
			IHighlightSource hs = source as IHighlightSource;
			if (_Lock > 0 || hs == null)
				return;
			if (_Ignore == hs)
			{
				_Ignore = null;
				return;
			}
			HighlightEventArgs e = new HighlightEventArgs();
			if (hs.IsHighlight(new Point(x, y), e) && (e.Series != _Current.Series || e.Point != _Current.Point || e.Mode != _Current.Mode))
			{
				_Current = e;
				if (highlightHandler != null)
					highlightHandler(source, e);
			}
		}

		public void SolveHighlight(AttributesBase attributes) { }
	}
	#endregion

	#region Chart objects
	/// <summary>A line drawn across the chart at a value.</summary>
	public sealed class ConstantLine
	{
		private double _Value;
		private Color _Color = Color.Black;
		private AxisItem _Axis = AxisItem.Primary;
		private StringAlignment _Alignment;
		private string _Text;

		public double Value { get { return _Value; } set { _Value = value; } }
		public Color Color { get { return _Color; } set { _Color = value; } }
		public AxisItem Axis { get { return _Axis; } set { _Axis = value; } }
		public StringAlignment Alignment { get { return _Alignment; } set { _Alignment = value; } }
		public string Text { get { return _Text; } set { _Text = value; } }
	}

	/// <summary>The constant lines of a chart.</summary>
	public sealed class ConstantLineCollection : CollectionBase
	{
		public ConstantLine this[int index] { get { return (ConstantLine)List[index]; } }

		public int Add(ConstantLine line)
		{
			return List.Add(line);
		}

		public void AddRange(ConstantLine[] lines)
		{
			foreach (ConstantLine line in lines)
				List.Add(line);
		}
	}

	/// <summary>The legend texts of the series.</summary>
	public sealed class SeriesLegend
	{
		private ArrayList _Texts = new ArrayList();

		public int Count { get { return _Texts.Count; } }

		public string this[int index]
		{
			get { return index >= 0 && index < _Texts.Count ? (string)_Texts[index] : null; }
			set
			{
				while (_Texts.Count <= index)
					_Texts.Add(null);
				_Texts[index] = value;
			}
		}
	}

	/// <summary>A legend box of the chart.</summary>
	public sealed class LegendBox
	{
		private LegendBoxFlag _Flags;
		private int _Width;
		private bool _Visible;

		public LegendBoxFlag Flags { get { return _Flags; } set { _Flags = value; } }
		public int Width { get { return _Width; } set { _Width = value; } }
		public bool Visible { get { return _Visible; } set { _Visible = value; } }
	}

	/// <summary>Prints the chart.</summary>
	public sealed class ChartPrinter
	{
		private ChartCore _Chart;
		private PrintDocument _Document;

		internal ChartPrinter(ChartCore chart)
		{
			_Chart = chart;
		}

		/// <summary>The document that prints the chart as a bitmap of its size.</summary>
		public PrintDocument Document
		{
			get
			{
				if (_Document == null)
				{
					_Document = new PrintDocument();
					_Document.PrintPage += new PrintPageEventHandler(PrintPage);
				}
				return _Document;
			}
		}

		public bool PrintDialog()
		{
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.Document = Document;
				return dialog.ShowDialog() == DialogResult.OK;
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			using (Bitmap bitmap = new Bitmap(Math.Max(_Chart.Width, 1), Math.Max(_Chart.Height, 1)))
			{
				_Chart.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
			}
		}
	}

	/// <summary>Scroll state of the chart view.</summary>
	internal sealed class ScrollState
	{
		internal int ScrollPosition;
		internal bool azo;
	}

	/// <summary>Bounds of a docked element.</summary>
	internal sealed class DockedElement
	{
		internal RECT DockedBounds;
	}

	/// <summary>Appearance settings of the chart.</summary>
	internal sealed class ChartAppearance
	{
		internal LineInfo m_Border;
		internal ZoomFlag m_dwTypeMask;
		internal int m_nMarkerSize = 4;

		/// <summary>Above this many series the painter highlights whole series only.</summary>
		internal int HighlightSeriesLimit()
		{
			return 64;
		}
	}

	/// <summary>Counts of the chart data.</summary>
	internal sealed class ChartDataCounts
	{
		private ChartDataSet _Data;

		internal ChartDataCounts(ChartDataSet data)
		{
			_Data = data;
		}

		internal int m_nSeries { get { return _Data.seriesCount; } }
	}

	/// <summary>Licence display flags of the chart (what the designer shows; no licence checking).</summary>
	internal sealed class LicenseDisplay
	{
		internal LicenseFlags m_dwFlags;
		internal LicenseFlags m_dwCurrentFlags;
	}

	/// <summary>Element hit testing of annotations and the 3D view (plain: nothing to hit).</summary>
	internal sealed class ElementHitTester
	{
		internal IUIObject HitTestElements(MarkerPainter painter) { return null; }
		internal IUIObject HitTestCustAnnotations(MarkerPainter painter, Rectangle[] areas) { return null; }
		internal IUIObject HitTestSysAnnotations(MarkerPainter painter, bool front) { return null; }
		internal IUIObject HitTest(int x, int y) { return null; }
		internal void Invalidate() { }
	}

	/// <summary>The axes of a chart by index.</summary>
	internal sealed class AxisSet : IEnumerable
	{
		private ArrayList _Axes = new ArrayList();

		internal void Add(Axis axis)
		{
			_Axes.Add(axis);
		}

		public Axis this[int index] { get { return (Axis)_Axes[index]; } }

		internal AxisBase GetAxis(int index)
		{
			return index >= 0 && index < _Axes.Count ? (AxisBase)_Axes[index] : null;
		}

		internal void JG() { }
		internal void JI() { }
		internal void JJ(SetPropFlag flags, ref Rectangle rect, IGraphicsEx gx) { }

		internal IUIObject HitTestElements(MarkerPainter painter, Rectangle[] areas, int x, int y, ref object item)
		{
			return null;
		}

		public IEnumerator GetEnumerator()
		{
			return _Axes.GetEnumerator();
		}
	}

	/// <summary>Lays out a decoration of the chart area.</summary>
	internal sealed class AreaDecoration
	{
		internal void KL(SetPropFlag flags, ref Rectangle rect, IGraphicsEx gx) { }
		internal void Q0(SetPropFlag flags, ref Rectangle rect, IGraphicsEx gx) { }
	}

	/// <summary>The anchor marker of the chart (plain: marks nothing).</summary>
	internal sealed class MarkerAnchor
	{
		internal void GetMarkerBounds(MarkerPainter painter, Point offset, bool all, out Rectangle rect, bool scroll)
		{
			rect = Rectangle.Empty;
		}

		internal void Invalidate(Rectangle rect) { }
	}

	/// <summary>The chart extensions (none are loaded).</summary>
	internal sealed class ChartExtensions
	{
		internal bool DispatchMouseMethod(ExtensionPhase phase, IMouseXMethod method, object[] args)
		{
			return false;
		}
	}

	/// <summary>Converts and runs commands of the chart.</summary>
	internal sealed class ChartCommands
	{
		internal bool ConvertCommand2(CommandsEventArgs e) { return false; }
		internal void OnCommandROIEnvironment(object sender, CommandsEventArgs e) { }
	}

	/// <summary>Point attributes of the data values.</summary>
	internal sealed class ValueAttributes
	{
		private ChartCore _Chart;

		internal ValueAttributes(ChartCore chart)
		{
			_Chart = chart;
		}

		internal PointAttributes ElementAttributes(int series, int point)
		{
			return _Chart.PointTable.Find(series, point);
		}
	}

	/// <summary>The colour palette of the chart.</summary>
	internal sealed class ColorStyle
	{
		internal Color[] Palette;
		internal Color[] p_colors;

		internal ColorStyle(ChartData data)
		{
			Palette = p_colors = data.palette;
		}
	}

	/// <summary>Links a gallery to its gallery type.</summary>
	internal sealed class GalleryLinker
	{
		private ChartCore _Chart;

		internal GalleryLinker(ChartCore chart)
		{
			_Chart = chart;
		}

		internal void GalleryGetLink(Gallery gallery, out IGalleryType type, out IGalleryTypeEx typeEx)
		{
			type = GalleryTypes.Get((int)gallery);
			typeEx = null;
		}
	}

	/// <summary>The gallery types by gallery number.</summary>
	internal static class GalleryTypes
	{
		internal static IGalleryType Get(int gallery)
		{
			switch ((Gallery)gallery)
			{
				case Gallery.HiLow:
				case Gallery.HiLoClose:
				case Gallery.HiLoOpenClose:
				case Gallery.CandleStick:
					return new GalleryObj.HiLow();
				default:
					return new GalleryObj.Line();
			}
		}

		/// <summary>The gallery type of a gallery number, with its sub-type.</summary>
		internal static IGalleryType GalleryGetLink(this Gallery current, int gallery, out int subtype)
		{
			subtype = gallery;
			return Get(gallery);
		}
	}

	/// <summary>Repaints the chart after a design change.</summary>
	internal sealed class ChartExtender
	{
		private ChartCore _Chart;

		internal ChartExtender(ChartCore chart)
		{
			_Chart = chart;
		}

		internal void Repaint(DesignChangeKind kind)
		{
			_Chart.Invalidate();
		}
	}
	#endregion

	/// <summary>The chart control core: data, series, axes and chart-wide settings.</summary>
	public abstract class ChartCore : UserControl, IFrameClient
	{
		#region Fields
		/// <summary>The IDs of the toolbar's commands.</summary>
		internal const int CommandLoadFile = 29517, CommandSaveFile = 29518, CommandRestoreDefaults = 29519,
			CommandCopyAsBitmap = 29464, CommandSetZoom = 29448, CommandPrinting = 29443;

		internal ChartDataSet dataSet = new ChartDataSet();
		internal ChartData chartData = new ChartData();
		internal SeriesAttributesCollection seriesAttributes;
		internal PointAttributesTable pointAttributes = new PointAttributesTable();
		internal AttributesBase chartAttributes = new AttributesBase();
		internal Axis axisY;
		internal Axis axisX;
		internal AxisSet axes = new AxisSet();
		internal AxisSet yAxisSet = new AxisSet();
		internal ChartDisplayInfo chartLayout;
		internal ContainerFrame chartContext;
		internal ChartLicense license;
		internal HighlightHost highlightHost = new HighlightHost();
		internal CultureInfo culture = CultureInfo.CurrentCulture;
		internal CultureInfo m_cultureInvariant = CultureInfo.InvariantCulture;
		internal I3DView view3D;
		internal IAdornment backgroundAdornment;
		internal RECT fixedMargins;
		internal Font displayFont;
		internal Font pointFont;
		internal string[] seriesTexts;
		internal BarControl aaj;
		internal ScrollState scrollState;
		internal DockedElement dockedElement = new DockedElement();
		internal object aaw;
		internal object bae;
		internal int chartDepth;
		internal ChartTypeEx chartTypeEx;
		internal BehaviorOptions yi;
		internal BehaviorOptions yj;
		internal int wallFrameWidth;
		internal Color backColor;
		internal Color insideColor;
		internal Line historyLine;
		internal string pointLabelMask;
		internal int labelOffsetX;
		internal int labelOffsetY;
		internal AreaDecoration zx;
		internal AreaDecoration zy;
		internal ElementHitTester m_Animation;
		internal ElementHitTester m_Annotations;
		internal ElementHitTester m_CustAnnotations;
		internal ElementHitTester m_SysAnnotations;
		internal ElementHitTester m_ThreeD = new ElementHitTester();
		internal ElementHitTester m_Timer3D;
		internal ChartAppearance m_Appearance = new ChartAppearance();
		internal ChartCommands m_Commands = new ChartCommands();
		internal ChartDataCounts m_Data;
		internal ChartExtensions m_Extensions;
		internal LicenseDisplay m_License = new LicenseDisplay();
		internal object m_StatusBar;
		internal ValueAttributes m_Values;
		internal MarkerAnchor m_aAnchor = new MarkerAnchor();
		internal bool m_bDrag;
		internal ColorStyle m_crgb;
		internal ColorStyle colorStyle;
		internal ChartInteractionFlags m_dwOptions;
		internal ChartStats m_dwStat;
		internal Control m_panel;
		internal Control m_parent;
		internal PaneCollection m_panes = new PaneCollection();
		internal LabelData m_labels = new LabelData();
		internal SeriesAttributes[] conditionalSeriesAttributes;
		internal ChartExtender Extender;
		internal GalleryLinker galleryLinker;
		internal PointAttributesAccess PointAccess;

		private TitleCollection _Titles = new TitleCollection();
		private ConstantLineCollection _ConstantLines = new ConstantLineCollection();
		private SeriesLegend _SerLeg = new SeriesLegend();
		private LegendBox _LegendBox = new LegendBox();
		private LegendBox _SerLegBox = new LegendBox();
		private CommandBar _Commands = new CommandBar();
		private ToolStrip _ToolStrip = new ToolStrip();
		private CommandBar _ToolBar;
		private ChartPrinter _Printer;
		private Gallery _Gallery = Gallery.Lines;
		private MarkerShape _MarkerShape = MarkerShape.Rect;
		private short _MarkerSize = 4;
		private string _Palette;
		private Color _BorderColor = Color.Black;
		private BorderEffect _BorderEffect;
		private Color _InsideColor = Color.White;
		private AxesStyle _AxesStyle;
		private Stacked _Stacked;
		private SmoothFlags _SmoothFlags;
		private int _AngleX = 30;
		private int _AngleY = 30;
		private bool _Chart3D;
		private bool _View3D;
		private bool _Cluster;
		private bool _ContextMenus = true;
		private bool _Zoom;
		private bool _ToolBarVisible;
		private bool _Scrollable;
		private bool _CrossHairs;
		private bool _ShowTips = true;
		private string _DesignTimeData;
		private ChartStyle _Style;
		#endregion

		/// <summary>Sets up the data and objects of a chart; touches no licence state.</summary>
		internal ChartCore()
		{
			seriesAttributes = new SeriesAttributesCollection(this);
			m_Data = new ChartDataCounts(dataSet);
			m_Values = new ValueAttributes(this);
			colorStyle = m_crgb = new ColorStyle(chartData);
			Extender = new ChartExtender(this);
			galleryLinker = new GalleryLinker(this);
			PointAccess = new PointAttributesAccess(this);
			displayFont = pointFont = Control.DefaultFont;
			// The toolbar, shown while ToolBar is true, starts with the commands that the trace view
			// names, in an order that its removals reduce to Load File, Save File, Set Zoom, Printing.
			_ToolBar = new CommandBar(_ToolStrip, new EventHandler(ToolBarButtonClick));
			_ToolBar.Add(CommandLoadFile, "Load File");
			_ToolBar.Add(CommandSaveFile, "Save File");
			_ToolBar.Add(0, null);
			_ToolBar.Add(CommandSetZoom, "Set Zoom");
			_ToolBar.Add(CommandCopyAsBitmap, "Copy As Bitmap");
			_ToolBar.Add(CommandRestoreDefaults, "Restore Defaults");
			_ToolBar.Add(CommandPrinting, "Printing");
			_ToolStrip.Visible = false;
			Controls.Add(_ToolStrip);
			// A resized chart is drawn whole again: its axes and plot scale with its size.
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		#region Internal services
		internal PointAttributesTable PointTable { get { return pointAttributes; } }
		internal ChartDisplayInfo ScaleInfo { get { return chartLayout; } }
		internal ChartDisplayInfo m_Area { get { return chartLayout; } }
		internal ContainerFrame m_Legend { get { return chartContext; } }
		internal IHighlightManager Highlight { get { return highlightHost; } }
		internal PaneCollection Panes { get { return m_panes; } }
		internal CommandBar Commands { get { return _Commands; } }
		internal bool IsDesignMode { get { return DesignMode; } }
		internal bool CrossHairs { get { return _CrossHairs; } }
		internal bool ShowTips { get { return _ShowTips; } }
		internal bool Scrollable { get { return _Scrollable; } }

		/// <summary>Sets up the defaults of a new chart: axes, layout link and data size.</summary>
		internal void InitializeDefaults()
		{
			if (axisX == null)
				axisX = new Axis(false);
			if (axisY == null)
				axisY = new Axis();
			BarHelper.SetupClient(axisX, chartLayout);
			BarHelper.SetupClient(axisY, chartLayout);
			BarHelper.SetupClient(_Titles, chartLayout);
			axes.Add(axisY);
			axes.Add(axisX);
			yAxisSet.Add(axisY);
			dataSet.SetSize(1, 5);
			EnsureDefaultBackground();
		}

		/// <summary>Reads or writes the chart state.</summary>
		internal void SerializeState(bool write, StateReader reader, bool all) { }
		internal void SerializeState(bool write, StateWriter writer, bool all) { }

		/// <summary>Installs a background adornment.</summary>
		internal void SetBackground(IAdornment background, bool repaint)
		{
			if (chartContext != null)
				chartContext.backAdornmentItem = background;
			backgroundAdornment = background;
			if (repaint)
				Invalidate();
		}

		internal virtual void EnsureDefaultBackground() { }
		internal virtual void RefreshCharts() { }
		internal virtual void SerializeOptions(IPersistBase persist, bool flag) { }

		/// <summary>The font of point labels.</summary>
		internal Font GetLabelFont(Font font)
		{
			return font ?? Font;
		}

		internal bool HasTypeEx(ChartTypeEx type)
		{
			return (chartTypeEx & type) != 0;
		}

		/// <summary>True when the gallery offers the style (every gallery here offers them all).</summary>
		internal bool GalleryOffersStyle(ChartStyle style)
		{
			return true;
		}

		/// <summary>True when the series differ in the attribute.</summary>
		internal bool SeriesDiffer(PaintMarkBase painter, MultiFlag flag)
		{
			return (chartAttributes.multiFlags & flag) != 0;
		}

		/// <summary>The attributes of a series.</summary>
		internal SeriesAttributes GetSeriesAttributes(PaintMarkBase painter, int series, MultiFlag flag)
		{
			return seriesAttributes[series < 0 ? 0 : series];
		}

		internal SeriesAttributes SeriesAttributes(PaintMarkBase painter, int series, MultiFlag flag)
		{
			return GetSeriesAttributes(painter, series, flag);
		}

		/// <summary>The Y axis of a series.</summary>
		internal Axis GetSeriesAxis(PaintMarkBase painter, int series)
		{
			return axisY;
		}

		/// <summary>A string resource (its key when none is stored).</summary>
		internal string GetString(string key)
		{
			return key;
		}

		internal string LoadString(string key)
		{
			return GetString(key);
		}

		/// <summary>The resources of a page (none are shipped; pages use their own texts).</summary>
		internal System.Resources.ResourceSet GetResourceString(string key, Type type)
		{
			return null;
		}

		internal void LoadResources() { }

		internal object RegisterService(string name, Type type)
		{
			return type;
		}

		internal bool GalleryHasProperty(ChartStyle style)
		{
			return true;
		}

		internal bool HasStyle(ChartStyle style)
		{
			return (_Style & style) != 0;
		}

		internal ChartState GetState()
		{
			return ChartState.Stable;
		}

		internal void PA(AttributeCode code) { }

		internal void SetGallery(int series, int gallery)
		{
			if (series < 0)
				Gallery = (Gallery)gallery;
			else
				seriesAttributes[series].Gallery = (Gallery)gallery;
		}

		internal void OnSetProp(SetPropFlag flag)
		{
			if (flag != SetPropFlag.None && (flag & SetPropFlag.NoPaint) == 0)
				Invalidate();
		}

		/// <summary>Paints the chart in rect: background, titles, axes with their gridlines, labels
		/// and titles, each visible series as lines, the constant lines and the series legend.</summary>
		internal void PaintAll(PaintBar paint, IGraphicsEx gx, ref Rectangle rect)
		{
			Graphics g = gx.Graphics;
			using (SolidBrush back = new SolidBrush(BackColor))
				g.FillRectangle(back, rect);
			Rectangle plot = LayoutChart(g, rect);
			if (plot.Width <= 0 || plot.Height <= 0)
				return;
			using (SolidBrush inside = new SolidBrush(_InsideColor))
				g.FillRectangle(inside, plot);
			DrawAxis(g, axisX, plot);
			DrawAxis(g, axisY, plot);
			Region clip = g.Clip;
			g.SetClip(plot);
			DrawSeries(g);
			DrawConstantLines(g, plot);
			g.Clip = clip;
			using (Pen frame = new Pen(ForeColor))
				g.DrawRectangle(frame, plot);
			DrawTitles(g);
			DrawLegend(g);
			if (_BorderEffect != BorderEffect.None)
				using (Pen border = new Pen(_BorderColor))
					g.DrawRectangle(border, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
		}

		#region IFrameClient
		IBar IFrameClient.CreateKnownBar(int id) { return null; }
		IDisplayInfo IFrameClient.DisplayInfo { get { return chartLayout; } }
		void IFrameClient.GetAdornmentInfo(ref AdornmentInfo info) { info.host = this; info.clrBack = BackColor; }
		void IFrameClient.Invalidate() { Invalidate(); }
		void IFrameClient.LayoutClient(BarLayoutEventArgs args, LayoutClientState state) { }
		void IFrameClient.PaintClient(PaintBar paint, IGraphicsEx gx, ref Rectangle rect) { PaintAll(paint, gx, ref rect); }
		#endregion

		internal new void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); }
		internal new void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); }
		#endregion

		#region Drawing
		/// <summary>The areas of the titles (by title index, empty for a title without text) and of the
		/// series legend, as the last layout placed them.</summary>
		internal ArrayList TitleAreas = new ArrayList();
		internal Rectangle LegendArea;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle rect = ClientRectangle;
			// The plot is laid out below the toolbar.
			if (_ToolBarVisible)
			{
				rect.Y += _ToolStrip.Height;
				rect.Height -= _ToolStrip.Height;
			}
			PaintAll(PaintBar.Client, new GraphicsEx(e.Graphics), ref rect);
		}

		/// <summary>Places the titles, the legend and the plot area in rect, sets the axes to their
		/// range and maps them onto the plot area; returns the plot area.</summary>
		internal Rectangle LayoutChart(Graphics g, Rectangle rect)
		{
			int top = rect.Top + 8;
			TitleAreas.Clear();
			for (int i = 0; i < _Titles.Count; i++)
			{
				TitleDockable title = _Titles[i];
				Rectangle area = Rectangle.Empty;
				if (!string.IsNullOrEmpty(title.Text))
				{
					int height = (int)Math.Ceiling(g.MeasureString(title.Text, title.Font).Height);
					area = new Rectangle(rect.Left, top, rect.Width, height);
					top += height + 2;
				}
				TitleAreas.Add(area);
			}
			ScaleAxis(axisX);
			ScaleAxis(axisY);
			int textHeight = Font.Height;
			int labelWidth = (int)Math.Ceiling(Math.Max(g.MeasureString(axisY.LabelsFormat.FormatNumber(axisY.ScaleMin), Font).Width,
				g.MeasureString(axisY.LabelsFormat.FormatNumber(axisY.ScaleMax), Font).Width));
			int left = rect.Left + 8 + labelWidth + 6 + (HasTitle(axisY) ? textHeight + 4 : 0);
			int bottom = rect.Bottom - 8 - textHeight - 6 - (HasTitle(axisX) ? textHeight + 4 : 0);
			int right = rect.Right - 16;
			LegendArea = Rectangle.Empty;
			if (_SerLegBox.Visible)
			{
				int width = _SerLegBox.Width > 0 ? _SerLegBox.Width : 90;
				LegendArea = new Rectangle(right - width, top, width, LegendSeries().Count * (textHeight + 2) + 4);
				right -= width + 8;
			}
			Rectangle plot = new Rectangle(left, top, Math.Max(right - left, 0), Math.Max(bottom - top, 0));
			chartLayout.m_rcControl = new RECT(rect.Left, rect.Top, rect.Right, rect.Bottom);
			chartLayout.m_rcChart = new RECT(plot.Left, plot.Top, plot.Right, plot.Bottom);
			chartLayout.m_bUseXData = dataSet.xValues.HasData;
			chartLayout.m_xyXMin = plot.Left;
			chartLayout.m_xyXMax = plot.Right;
			chartLayout.m_iXsig = 1;
			chartLayout.m_xyMin = plot.Bottom;
			chartLayout.m_xyMax = plot.Top;
			chartLayout.m_iSig = -1;
			axisX.SetPixelFactor(plot.Width);
			axisY.SetPixelFactor(plot.Height);
			return plot;
		}

		private static bool HasTitle(AxisBase axis)
		{
			return axis.TitleObject != null && !string.IsNullOrEmpty(axis.TitleObject.Text);
		}

		/// <summary>Sets the scale of an axis to its Min and Max, or where one is not set, to the
		/// range of the shown data (the x values, or the point numbers, for the X axis).</summary>
		private void ScaleAxis(AxisBase axis)
		{
			double min = axis.DataMin, max = axis.DataMax;
			if (min == double.MaxValue || max == double.MinValue)
			{
				double low = double.MaxValue, high = double.MinValue;
				for (int s = 0; s < dataSet.seriesCount; s++)
				{
					if (!seriesAttributes[s].Visible)
						continue;
					for (int p = 0; p < dataSet.pointCount; p++)
					{
						double v = axis.IsYAxis ? dataSet.values[s, p] : (dataSet.xValues.HasData ? dataSet.xValues[s, p] : p);
						if (ChartDataSet.IsHidden(v))
							continue;
						low = Math.Min(low, v);
						high = Math.Max(high, v);
					}
				}
				if (low > high)
				{
					low = 0;
					high = 1;
				}
				if (min == double.MaxValue)
					min = low;
				if (max == double.MinValue)
					max = high;
			}
			if (min == max)
				max = min + 1;
			axis.ScaleMin = min;
			axis.ScaleMax = max;
			if (!axis.UseCustomRange)
			{
				axis.ScrollMin = axis.ScaleValue(min);
				axis.ScrollMax = axis.ScaleValue(max);
			}
		}

		/// <summary>A step of 1, 2 or 5 times a power of ten that gives a label about every 60 pixels.</summary>
		private static double NiceStep(double span, int pixels)
		{
			double raw = Math.Abs(span) / Math.Max(1, pixels / 60);
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double norm = raw / magnitude;
			return (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * magnitude;
		}

		/// <summary>Draws an axis along the plot area: gridlines, tick marks, labels and title.</summary>
		private void DrawAxis(Graphics g, AxisBase axis, Rectangle plot)
		{
			bool x = !axis.IsYAxis;
			double low = Math.Min(axis.ScrollMin, axis.ScrollMax), high = Math.Max(axis.ScrollMin, axis.ScrollMax);
			double step = NiceStep(high - low, x ? plot.Width : plot.Height);
			Color textColor = axis.TextColor.IsEmpty ? ForeColor : axis.TextColor;
			using (Pen grid = new Pen(Color.Silver))
			using (Pen minor = new Pen(Color.Gainsboro))
			using (Pen tick = new Pen(ForeColor))
			using (SolidBrush text = new SolidBrush(textColor))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = x ? StringAlignment.Center : StringAlignment.Far;
				format.LineAlignment = x ? StringAlignment.Near : StringAlignment.Center;
				long first = (long)Math.Ceiling(low / step - 1e-9);
				for (long i = first; i * step <= high + step * 1e-9 && i - first < 200; i++)
				{
					double value = axis.UnscaleValue(i * step);
					int pixel = axis.ValueToPixel(value);
					if (axis.MinorGridlines)
						for (int k = 1; k < 5 && (i + k / 5.0) * step < high; k++)
						{
							int m = axis.ValueToPixel(axis.UnscaleValue((i + k / 5.0) * step));
							if (x)
								g.DrawLine(minor, m, plot.Top, m, plot.Bottom);
							else
								g.DrawLine(minor, plot.Left, m, plot.Right, m);
						}
					if (axis.Gridlines)
					{
						if (x)
							g.DrawLine(grid, pixel, plot.Top, pixel, plot.Bottom);
						else
							g.DrawLine(grid, plot.Left, pixel, plot.Right, pixel);
					}
					if (axis.TickMark != TickMark.None)
					{
						if (x)
							g.DrawLine(tick, pixel, plot.Bottom, pixel, plot.Bottom + 4);
						else
							g.DrawLine(tick, plot.Left - 4, pixel, plot.Left, pixel);
					}
					string label = axis.LabelsFormat.FormatNumber(value);
					if (x)
						g.DrawString(label, Font, text, pixel, plot.Bottom + 6, format);
					else
						g.DrawString(label, Font, text, plot.Left - 6, pixel, format);
				}
			}
			if (!HasTitle(axis))
				return;
			Title title = axis.TitleObject;
			using (SolidBrush brush = new SolidBrush(title.TextColor.IsEmpty ? ForeColor : title.TextColor))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = StringAlignment.Center;
				if (x)
				{
					g.DrawString(title.Text, title.Font, brush, plot.Left + plot.Width / 2, plot.Bottom + 6 + Font.Height + 4, format);
					return;
				}
				GraphicsState state = g.Save();
				g.TranslateTransform(ClientRectangle.Left + 8, plot.Top + plot.Height / 2);
				g.RotateTransform(-90);
				g.DrawString(title.Text, title.Font, brush, 0, 0, format);
				g.Restore(state);
			}
		}

		/// <summary>The pixel of a point of a series.</summary>
		internal System.Drawing.Point PointPixel(int series, int point)
		{
			return new System.Drawing.Point(axisX.ValueToPixel(dataSet.xValues.HasData ? dataSet.xValues[series, point] : point), axisY.ValueToPixel(dataSet.values[series, point]));
		}

		/// <summary>The colour of a point: its own, else its series', else the palette's; transparent for a
		/// hidden value.</summary>
		private Color PointColor(int series, int point)
		{
			if (ChartDataSet.IsHidden(dataSet.values[series, point]))
				return Color.Transparent;
			PointAttributes own = pointAttributes.Find(series, point);
			if (own != null && !own.Color.IsEmpty)
				return own.Color;
			Color color = seriesAttributes[series].Color;
			return color.IsEmpty ? chartData.GetSeriesColor(series) : color;
		}

		/// <summary>Draws each visible series as a line from point to point; a line to a transparent
		/// or hidden point is left out.</summary>
		private void DrawSeries(Graphics g)
		{
			for (int s = 0; s < dataSet.seriesCount; s++)
			{
				if (!seriesAttributes[s].Visible)
					continue;
				int width = Math.Max(1, (int)seriesAttributes[s].LineWidth);
				Pen pen = null;
				System.Drawing.Point last = System.Drawing.Point.Empty;
				bool drawn = false;
				for (int p = 0; p < dataSet.pointCount; p++)
				{
					Color color = PointColor(s, p);
					if (color.A == 0)
					{
						drawn = false;
						continue;
					}
					System.Drawing.Point pt = PointPixel(s, p);
					if (drawn)
					{
						if (pen == null || pen.Color != color)
						{
							if (pen != null)
								pen.Dispose();
							pen = new Pen(color, width);
						}
						g.DrawLine(pen, last, pt);
					}
					last = pt;
					drawn = true;
				}
				if (pen != null)
					pen.Dispose();
			}
		}

		/// <summary>Draws the constant lines: across the plot at their Y value, or up it at their X value
		/// for the X axis.</summary>
		private void DrawConstantLines(Graphics g, Rectangle plot)
		{
			foreach (ConstantLine line in _ConstantLines)
			{
				if (line.Color.A == 0)
					continue;
				using (Pen pen = new Pen(line.Color))
				{
					if (line.Axis == AxisItem.X || line.Axis == AxisItem.AxisX)
					{
						int px = axisX.ValueToPixel(line.Value);
						g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
					}
					else
					{
						int py = axisY.ValueToPixel(line.Value);
						g.DrawLine(pen, plot.Left, py, plot.Right, py);
					}
				}
			}
		}

		private void DrawTitles(Graphics g)
		{
			for (int i = 0; i < TitleAreas.Count; i++)
			{
				Rectangle area = (Rectangle)TitleAreas[i];
				if (area.IsEmpty)
					continue;
				TitleDockable title = _Titles[i];
				using (SolidBrush brush = new SolidBrush(title.TextColor.IsEmpty ? ForeColor : title.TextColor))
				using (StringFormat format = new StringFormat())
				{
					format.Alignment = title.Alignment;
					format.LineAlignment = StringAlignment.Center;
					g.DrawString(title.Text, title.Font, brush, area, format);
				}
			}
		}

		/// <summary>The visible series that have a legend text.</summary>
		private ArrayList LegendSeries()
		{
			ArrayList list = new ArrayList();
			for (int s = 0; s < Math.Min(dataSet.seriesCount, _SerLeg.Count); s++)
				if (!string.IsNullOrEmpty(_SerLeg[s]) && seriesAttributes[s].Visible)
					list.Add(s);
			return list;
		}

		/// <summary>Draws the series legend: a line in each series' colour and its text.</summary>
		private void DrawLegend(Graphics g)
		{
			if (LegendArea.IsEmpty)
				return;
			using (Pen frame = new Pen(ForeColor))
			using (SolidBrush text = new SolidBrush(ForeColor))
			{
				g.DrawRectangle(frame, LegendArea);
				int y = LegendArea.Top + 2;
				foreach (int s in LegendSeries())
				{
					Color color = seriesAttributes[s].Color.IsEmpty ? chartData.GetSeriesColor(s) : seriesAttributes[s].Color;
					using (Pen pen = new Pen(color, 2))
						g.DrawLine(pen, LegendArea.Left + 4, y + Font.Height / 2, LegendArea.Left + 16, y + Font.Height / 2);
					g.DrawString(_SerLeg[s], Font, text, LegendArea.Left + 20, y);
					y += Font.Height + 2;
				}
			}
		}

		/// <summary>The chart's mouse arguments: the Windows Forms ones with what lies under the mouse.</summary>
		private MouseEventArgsX MouseArgs(MouseEventArgs e)
		{
			int point, series;
			object obj;
			HitType hit = ((ChartWinForms)this).HitTest(e.X, e.Y, out point, out series, out obj);
			return new MouseEventArgsX(e, obj, new System.Drawing.Point(series, point), hit);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			OnMouseDown(MouseArgs(e));
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			OnMouseMove(MouseArgs(e));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			OnMouseUp(MouseArgs(e));
		}
		#endregion

		/// <summary>A toolbar button raises InternalCommand with its command's ID. Where that leaves it
		/// unhandled, the chart does its own part: Set Zoom turns Zoom and the button on or off, and
		/// Printing prints through Printer, its dialog first.</summary>
		private void ToolBarButtonClick(object sender, EventArgs e)
		{
			CommandItem command = (CommandItem)((ToolStripItem)sender).Tag;
			CommandUIEventArgs args = new CommandUIEventArgs(command.ID);
			OnInternalCommand(args);
			if (args.Handled)
				return;
			if (command.ID == CommandSetZoom)
			{
				Zoom = !Zoom;
				command.Checked = Zoom;
			}
			else if (command.ID == CommandPrinting && Printer.PrintDialog())
				Printer.Document.Print();
		}

		#region Events raised for the chart
		protected internal virtual void OnAttributesChanged(EventArgs e) { }
		protected internal virtual void OnChangedByUser(ChangedByUserEventArgs e) { }
		protected internal virtual void OnConditionalAttributes(ConditionalAttributesEventArgs e) { }
		protected internal virtual void OnDataChangedByUser(PointLabelEventArgs e) { }
		protected internal virtual void OnDoubleClick(MouseEventArgsX args) { }
		protected internal virtual void OnGetAxisLabel(AxisLabelEventArgs e) { }
		protected internal virtual void OnGetPointLabel(PointLabelEventArgs e) { }
		protected internal virtual void OnGetTip(GetTipEventArgs e) { }
		protected internal virtual void OnInternalCommand(CommandUIEventArgs e) { }
		protected internal virtual void OnMouseDown(MouseEventArgsX args) { }
		protected internal virtual void OnMouseMove(MouseEventArgsX args) { }
		protected internal virtual void OnMouseUp(MouseEventArgsX args) { }
		protected internal virtual void OnPaintMarker(PaintMarkerEventArgs e) { }
		protected internal virtual void OnPostPaint(WHEventArgs e) { }
		protected internal virtual void OnPrePaint(WHEventArgs e) { }
		protected internal virtual void OnPrePaintMarker(PaintMarkerEventArgs e) { }
		protected internal virtual void OnProcessUrl(IUIObject uiObject) { }
		protected internal virtual void OnUserCommand(CommandUIEventArgs e) { }
		protected internal virtual void OnUserScroll(AxisEventArgs e) { }
		#endregion

		#region Public chart settings
		public Axis AxisX { get { return axisX; } }
		public Axis AxisY { get { return axisY; } }
		public TitleCollection Titles { get { return _Titles; } }
		public SeriesAttributesCollection Series { get { return seriesAttributes; } }
		public DataArray Value { get { return dataSet.values; } }
		public DataArray XValue { get { return dataSet.xValues; } }
		public PointAttributesAccess Point { get { return PointAccess; } }
		public ConstantLineCollection ConstantLines { get { return _ConstantLines; } }
		public SeriesLegend SerLeg { get { return _SerLeg; } }
		public LegendBox LegendBoxObj { get { return _LegendBox; } }
		public LegendBox SerLegBoxObj { get { return _SerLegBox; } }
		public bool SerLegBox { get { return _SerLegBox.Visible; } set { _SerLegBox.Visible = value; Invalidate(); } }
		public CommandBar ToolBarObj { get { return _ToolBar; } }
		public bool ToolBar { get { return _ToolBarVisible; } set { _ToolBarVisible = value; _ToolStrip.Visible = value; Invalidate(); } }
		public ChartPrinter Printer { get { return _Printer ?? (_Printer = new ChartPrinter(this)); } }

		public int NSeries { get { return dataSet.seriesCount; } set { dataSet.SetSize(value, -1); } }
		public int NValues { get { return dataSet.pointCount; } set { dataSet.SetSize(-1, value); } }

		public Gallery Gallery { get { return _Gallery; } set { _Gallery = value; Invalidate(); } }
		public MarkerShape MarkerShape { get { return _MarkerShape; } set { _MarkerShape = value; chartAttributes.m_nMarkerShape = value; Invalidate(); } }
		public short MarkerSize { get { return _MarkerSize; } set { _MarkerSize = value; chartAttributes.m_nMarkerSize = value; Invalidate(); } }
		public string Palette { get { return _Palette; } set { _Palette = value; Invalidate(); } }
		public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
		public BorderEffect BorderEffect { get { return _BorderEffect; } set { _BorderEffect = value; Invalidate(); } }
		public Color InsideColor { get { return _InsideColor; } set { _InsideColor = value; Invalidate(); } }
		public AxesStyle AxesStyle { get { return _AxesStyle; } set { _AxesStyle = value; Invalidate(); } }
		public Stacked Stacked { get { return _Stacked; } set { _Stacked = value; Invalidate(); } }
		public SmoothFlags SmoothFlags { get { return _SmoothFlags; } set { _SmoothFlags = value; Invalidate(); } }
		public int AngleX { get { return _AngleX; } set { _AngleX = value; Invalidate(); } }
		public int AngleY { get { return _AngleY; } set { _AngleY = value; Invalidate(); } }
		public bool Chart3D { get { return _Chart3D; } set { _Chart3D = value; Invalidate(); } }
		public bool View3D { get { return _View3D; } set { _View3D = value; Invalidate(); } }
		public bool Cluster { get { return _Cluster; } set { _Cluster = value; Invalidate(); } }
		public bool ContextMenus { get { return _ContextMenus; } set { _ContextMenus = value; } }
		public bool Zoom { get { return _Zoom; } set { _Zoom = value; Invalidate(); } }
		public string DesignTimeData { get { return _DesignTimeData; } set { _DesignTimeData = value; } }
		#endregion

		#region Public chart methods
		/// <summary>Starts filling data; the counts size the data when not negative.</summary>
		public void OpenData(COD what, int series, int points)
		{
			dataSet.Open(what, series, points);
		}

		public void CloseData(COD what)
		{
			dataSet.Close(what);
			Invalidate();
		}

		public void ClearData(ClearDataFlag flags)
		{
			dataSet.Clear(flags);
			Invalidate();
		}

		/// <summary>Sets an auto-scaled Y axis to the range of the data; a Y axis with its Min and Max
		/// set keeps them.</summary>
		public void PerformAutoScale()
		{
			double min = double.MaxValue, max = double.MinValue;
			for (int s = 0; s < dataSet.seriesCount; s++)
				for (int p = 0; p < dataSet.pointCount; p++)
				{
					double v = dataSet.values[s, p];
					if (ChartDataSet.IsHidden(v))
						continue;
					min = Math.Min(min, v);
					max = Math.Max(max, v);
				}
			if (min <= max && axisY != null && (axisY.StyleFlags & AxisStyle.AutoScale) != 0)
			{
				axisY.Min = min;
				axisY.Max = max;
			}
			Invalidate();
		}

		/// <summary>Writes the chart: its picture for Bitmap/Bmp, its data for Binary/Native.</summary>
		public void Export(FileFormat format, Stream stream)
		{
			if (format == FileFormat.Bitmap || format == FileFormat.Bmp)
			{
				using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
				{
					DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
					bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
				}
				return;
			}
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(dataSet.seriesCount);
			writer.Write(dataSet.pointCount);
			for (int s = 0; s < dataSet.seriesCount; s++)
				for (int p = 0; p < dataSet.pointCount; p++)
				{
					writer.Write(dataSet.values[s, p]);
					writer.Write(dataSet.xValues[s, p]);
				}
			writer.Flush();
		}

		public void Export(FileFormat format, string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create))
				Export(format, stream);
		}

		/// <summary>Reads chart data written by Export (Binary/Native). A stream that holds anything
		/// else throws before the chart is changed.</summary>
		public void Import(FileFormat format, Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			int series = reader.ReadInt32();
			int points = reader.ReadInt32();
			if (series < 0 || points < 0 || stream.Length - stream.Position != 16L * series * points)
				throw new InvalidDataException("The stream holds no chart data written by Export.");
			dataSet.SetSize(series, points);
			for (int s = 0; s < series; s++)
				for (int p = 0; p < points; p++)
				{
					dataSet.values[s, p] = reader.ReadDouble();
					dataSet.xValues[s, p] = reader.ReadDouble();
				}
			Invalidate();
		}

		public void Import(FileFormat format, string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				Import(format, stream);
		}
		#endregion
	}

	/// <summary>The Windows Forms side of the chart control.</summary>
	public abstract class ChartWinForms : ChartCore
	{
		/// <summary>Touches no licence state; only Chart() makes a chart.</summary>
		internal ChartWinForms()
		{
		}

		/// <summary>The colour of a point of a gallery in the gallery picture.</summary>
		internal static object GetGalleryPointColor(Gallery gallery, int n)
		{
			return new ChartData().GetSeriesColor(n);
		}

		/// <summary>What lies at x, y in the last layout: a title, the series legend, the point of a
		/// visible series within 4 pixels (its point and series), the plot area, or an axis.</summary>
		public HitType HitTest(int x, int y, out int point, out int series, out object obj)
		{
			point = -1;
			series = -1;
			obj = null;
			System.Drawing.Point pt = new System.Drawing.Point(x, y);
			for (int i = 0; i < TitleAreas.Count; i++)
				if (((Rectangle)TitleAreas[i]).Contains(pt))
				{
					obj = Titles[i];
					return HitType.Title;
				}
			if (LegendArea.Contains(pt))
				return HitType.LegendBox;
			RECT rc = chartLayout.m_rcChart;
			if (rc.Contains(pt))
			{
				int best = 5 * 5;
				for (int s = 0; s < dataSet.seriesCount; s++)
				{
					if (!Series[s].Visible)
						continue;
					for (int p = 0; p < dataSet.pointCount; p++)
					{
						System.Drawing.Point at = PointPixel(s, p);
						int d = (at.X - x) * (at.X - x) + (at.Y - y) * (at.Y - y);
						if (d < best)
						{
							best = d;
							point = p;
							series = s;
						}
					}
				}
				if (series < 0)
					return HitType.Inside;
				obj = Series[series];
				return HitType.Point;
			}
			if (x >= rc.left && x <= rc.right && y > rc.bottom)
			{
				obj = AxisX;
				return HitType.AxisX;
			}
			if (y >= rc.top && y <= rc.bottom && x < rc.left)
			{
				obj = AxisY;
				return HitType.Axis;
			}
			return HitType.None;
		}
	}
}
