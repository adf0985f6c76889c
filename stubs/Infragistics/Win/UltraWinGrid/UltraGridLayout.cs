// Stand-in for the layout side of Infragistics.Win.UltraWinGrid (the vendor's Windows Forms control
// library cannot be had): the grid's DisplayLayout with its bands (one per table of the data source,
// child bands for the relations of a DataSet), columns, override settings, value lists and the
// layout file that SaveAsXml/LoadFromXml write and read.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The display settings of a grid: its bands and the settings that apply to all of them.
	/// </summary>
	public class UltraGridLayout
	{
		#region Fields
		private readonly UltraGridBase _Grid;
		private readonly BandsCollection _Bands;
		private readonly UltraGridOverride _Override = new UltraGridOverride();
		private readonly ValueListsCollection _ValueLists = new ValueListsCollection();
		private readonly BandsSerializer _BandsSerializer = new BandsSerializer();
		private readonly UltraGridUIElement _UIElement;
		private readonly AddNewBox _AddNewBox = new AddNewBox();
		private readonly GroupByBox _GroupByBox = new GroupByBox();
		private Appearance _Appearance = new Appearance();
		private readonly Hashtable _LoadedColumns = new Hashtable(); // "band/column" -> [hidden, width]
		#endregion

		internal UltraGridLayout(UltraGridBase grid)
		{
			_Grid = grid;
			_Bands = new BandsCollection(this);
			_UIElement = new UltraGridUIElement(grid);
		}

		#region Properties
		internal UltraGridBase Grid { get { return _Grid; } }
		public BandsCollection Bands { get { return _Bands; } }
		public UltraGridOverride Override { get { return _Override; } }
		public ValueListsCollection ValueLists { get { return _ValueLists; } }
		public BandsSerializer BandsSerializer { get { return _BandsSerializer; } }
		public UltraGridUIElement UIElement { get { return _UIElement; } }
		public AddNewBox AddNewBox { get { return _AddNewBox; } }
		public GroupByBox GroupByBox { get { return _GroupByBox; } }
		public Appearance Appearance { get { return _Appearance; } set { _Appearance = value ?? new Appearance(); } }
		public AutoFitStyle AutoFitStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxBandDepth { get; set; }
		public ScrollBarLook ScrollBarLook { get; set; }
		public UIElementBorderStyle BorderStyleCaption { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance CaptionAppearance { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public Scrollbars Scrollbars { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public Color DefaultSelectedBackColor { get; set; }
		public Color DefaultSelectedForeColor { get; set; }
		public Color SelectionOverlayBorderColor { get; set; }
		public Color SelectionOverlayColor { get; set; }
		public Appearance SplitterBarHorizontalAppearance { get; set; }
		public Appearance SplitterBarVerticalAppearance { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Writes the column settings (hidden, width, caption) of every band as XML to the stream.
		/// </summary>
		public void SaveAsXml(Stream stream, PropertyCategories categories)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.CloseOutput = false;
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartElement("GridLayout");
				foreach (UltraGridBand band in _Bands)
				{
					writer.WriteStartElement("Band");
					writer.WriteAttributeString("Key", band.Key);
					foreach (UltraGridColumn column in band.Columns)
					{
						writer.WriteStartElement("Column");
						writer.WriteAttributeString("Key", column.Key);
						writer.WriteAttributeString("Hidden", column.Hidden ? "true" : "false");
						writer.WriteAttributeString("Width", column.Width.ToString());
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (stream.CanSeek)
				stream.SetLength(stream.Position);
		}

		/// <summary>
		/// Reads column settings written by SaveAsXml and gives them to the columns, now and when
		/// the columns are made again for new data.
		/// </summary>
		public void LoadFromXml(Stream stream)
		{
			XmlDocument document = new XmlDocument();
			document.Load(stream);
			foreach (XmlElement bandElement in document.SelectNodes("/GridLayout/Band"))
			{
				foreach (XmlElement columnElement in bandElement.SelectNodes("Column"))
				{
					string key = bandElement.GetAttribute("Key") + "/" + columnElement.GetAttribute("Key");
					_LoadedColumns[key] = new object[] { columnElement.GetAttribute("Hidden") == "true", int.Parse(columnElement.GetAttribute("Width")) };
				}
			}
			foreach (UltraGridBand band in _Bands)
				ApplyLoadedSettings(band);
			_Grid.RefreshView();
		}

		/// <summary>Gives the band's columns the settings read by LoadFromXml.</summary>
		internal void ApplyLoadedSettings(UltraGridBand band)
		{
			foreach (UltraGridColumn column in band.Columns)
			{
				object[] loaded = (object[])_LoadedColumns[band.Key + "/" + column.Key];
				if (loaded != null)
				{
					column.SetHiddenAndWidth((bool)loaded[0], (int)loaded[1]);
				}
			}
		}

		/// <summary>
		/// Makes the bands for a data source: the root table (a DataTable, or a DataSet's first table)
		/// and a child band for each relation below it. Bands and columns with the same key as before
		/// are kept, with their settings.
		/// </summary>
		internal void BuildBands(DataTable root)
		{
			ArrayList old = new ArrayList(_Bands.List);
			_Bands.List.Clear();
			if (root == null)
				return;
			AddBand(root, root.TableName, null, null, old);
		}

		private void AddBand(DataTable table, string key, DataRelation relation, UltraGridBand parent, ArrayList old)
		{
			UltraGridBand band = null;
			foreach (UltraGridBand candidate in old)
			{
				if (candidate.Key == key)
					band = candidate;
			}
			if (band == null)
				band = _BandsSerializer.Find(key, _Bands.Count) ?? new UltraGridBand(key, parent == null ? -1 : parent.Index);
			band.Bind(this, _Bands.Count, table, relation, parent);
			_Bands.List.Add(band);
			ApplyLoadedSettings(band);
			foreach (DataRelation child in table.ChildRelations)
				AddBand(child.ChildTable, child.RelationName, child, band, old);
		}
		#endregion
	}

	/// <summary>The bands of a layout, by index or key.</summary>
	public class BandsCollection : CollectionBase
	{
		private readonly UltraGridLayout _Layout;

		internal BandsCollection(UltraGridLayout layout)
		{
			_Layout = layout;
		}

		internal new IList List { get { return base.List; } }
		public UltraGridLayout Layout { get { return _Layout; } }
		public UltraGridBand this[int index] { get { return (UltraGridBand)List[index]; } }

		/// <summary>The band with the key (a table name, or for a child band its relation's name).</summary>
		public UltraGridBand this[string key]
		{
			get
			{
				foreach (UltraGridBand band in List)
				{
					if (band.Key == key)
						return band;
				}
				throw new ArgumentException("No band has the key '" + key + "'.");
			}
		}
	}

	/// <summary>Bands set up by designer code, matched by key (or by index for an empty key) when data is bound.</summary>
	public class BandsSerializer
	{
		private readonly ArrayList _Bands = new ArrayList();

		public void Add(UltraGridBand band)
		{
			_Bands.Add(band);
		}

		internal UltraGridBand Find(string key, int index)
		{
			for (int i = 0; i < _Bands.Count; i++)
			{
				UltraGridBand band = (UltraGridBand)_Bands[i];
				if (band.Key == key || (band.Key == "" && i == index))
				{
					_Bands.RemoveAt(i);
					return band;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// The rows of one table of the data source: its columns and settings.
	/// </summary>
	public class UltraGridBand
	{
		#region Fields
		private string _Key;
		private int _Index;
		private UltraGridLayout _Layout;
		private DataTable _Table;
		private DataRelation _ParentRelation;
		private UltraGridBand _ParentBand;
		private readonly ColumnsCollection _Columns = new ColumnsCollection();
		private readonly UltraGridOverride _Override = new UltraGridOverride();
		private readonly UltraGridCardSettings _CardSettings = new UltraGridCardSettings();
		private readonly SortedColumnsCollection _SortedColumns;
		#endregion

		/// <summary>Creates a band with the key (designer code passes the parent band's index).</summary>
		public UltraGridBand(string key, int parentIndex)
		{
			_Key = key ?? "";
			_SortedColumns = new SortedColumnsCollection(this);
		}

		#region Properties
		public string Key { get { return _Key; } }
		public int Index { get { return _Index; } }
		public ColumnsCollection Columns { get { return _Columns; } }
		public UltraGridOverride Override { get { return _Override; } }
		public UltraGridCardSettings CardSettings { get { return _CardSettings; } }
		public SortedColumnsCollection SortedColumns { get { return _SortedColumns; } }
		public int AutoPreviewMaxLines { get; set; }
		public bool CardView { get; set; }
		public bool Expandable { get; set; }
		internal UltraGridLayout Layout { get { return _Layout; } }
		internal DataTable Table { get { return _Table; } }
		internal DataRelation ParentRelation { get { return _ParentRelation; } }
		internal UltraGridBand ParentBand { get { return _ParentBand; } }
		#endregion

		/// <summary>Ties the band to its table; columns are made for the table's columns, keeping known ones.</summary>
		internal void Bind(UltraGridLayout layout, int index, DataTable table, DataRelation relation, UltraGridBand parent)
		{
			_Layout = layout;
			_Index = index;
			_Table = table;
			_ParentRelation = relation;
			_ParentBand = parent;
			ArrayList old = new ArrayList(_Columns.List);
			_Columns.List.Clear();
			foreach (DataColumn dataColumn in table.Columns)
			{
				UltraGridColumn column = null;
				foreach (UltraGridColumn candidate in old)
				{
					if (candidate.Key == dataColumn.ColumnName)
						column = candidate;
				}
				if (column == null)
					column = new UltraGridColumn(dataColumn.ColumnName);
				column.Bind(this, dataColumn.DataType);
				_Columns.List.Add(column);
			}
			ArrayList sorted = new ArrayList(_SortedColumns.List);
			_SortedColumns.List.Clear();
			foreach (UltraGridColumn column in sorted)
			{
				if (_Columns.List.Contains(column))
					_SortedColumns.List.Add(column);
			}
		}

		/// <summary>The override setting of this band, else the layout's.</summary>
		internal T Resolve<T>(Func<UltraGridOverride, T> setting, T unset)
		{
			T value = setting(_Override);
			if (!object.Equals(value, unset) || _Layout == null)
				return value;
			return setting(_Layout.Override);
		}
	}

	/// <summary>The columns of a band, by index or key.</summary>
	public class ColumnsCollection : CollectionBase
	{
		internal new IList List { get { return base.List; } }
		public UltraGridColumn this[int index] { get { return (UltraGridColumn)List[index]; } }

		/// <summary>The column with the key, or null when the band has none.</summary>
		public UltraGridColumn this[string key]
		{
			get
			{
				foreach (UltraGridColumn column in List)
				{
					if (column.Key == key)
						return column;
				}
				return null;
			}
		}

		/// <summary>Whether the band has a column with the key.</summary>
		public bool Exists(string key) { return this[key] != null; }
	}

	/// <summary>
	/// One column of a band (a column of its table).
	/// </summary>
	public class UltraGridColumn
	{
		#region Fields
		private readonly string _Key;
		private UltraGridBand _Band;
		private Type _DataType = typeof(string);
		private bool _Hidden;
		private int _Width = 100;
		private IValueList _ValueList;
		private ColumnStyle _Style;
		private SortIndicator _SortIndicator;
		private readonly ColumnHeader _Header;
		private readonly Appearance _CellAppearance = new Appearance();
		private readonly Appearance _CellButtonAppearance = new Appearance();
		#endregion

		internal UltraGridColumn(string key)
		{
			_Key = key;
			_Header = new ColumnHeader(this, key);
			_CellAppearance.Changed += delegate { Invalidate(); };
		}

		#region Properties
		public string Key { get { return _Key; } }
		public Type DataType { get { return _DataType; } }
		public ColumnHeader Header { get { return _Header; } }
		public Appearance CellAppearance { get { return _CellAppearance; } }
		public Appearance CellButtonAppearance { get { return _CellButtonAppearance; } }
		public UltraGridLayout Layout { get { return _Band == null ? null : _Band.Layout; } }
		internal UltraGridBand Band { get { return _Band; } }

		public bool Hidden
		{
			get { return _Hidden; }
			set { _Hidden = value; ShowSettings(); }
		}

		public int Width
		{
			get { return _Width; }
			set { _Width = value; ShowSettings(); }
		}

		/// <summary>The drop-down list of values the column's cells pick from.</summary>
		public IValueList ValueList
		{
			get { return _ValueList; }
			set { _ValueList = value; RebuildView(); }
		}

		public ColumnStyle Style
		{
			get { return _Style; }
			set { _Style = value; RebuildView(); }
		}

		/// <summary>Sorting by this column alone, ascending or descending.</summary>
		public SortIndicator SortIndicator
		{
			get { return _SortIndicator; }
			set
			{
				if (_Band == null)
				{
					_SortIndicator = value;
					return;
				}
				_Band.SortedColumns.Clear();
				if (value != SortIndicator.None)
					_Band.SortedColumns.Add(_Key, value == SortIndicator.Descending, false);
			}
		}

		internal SortIndicator SortDirection { set { _SortIndicator = value; } }
		#endregion

		#region Methods
		/// <summary>Makes the column as wide as its widest shown value.</summary>
		public void PerformAutoResize()
		{
			UltraGridBase grid = GridOf();
			if (grid != null)
				_Width = grid.AutoResize(this);
		}

		internal void Bind(UltraGridBand band, Type dataType)
		{
			_Band = band;
			_DataType = dataType;
		}

		internal void SetHiddenAndWidth(bool hidden, int width)
		{
			_Hidden = hidden;
			_Width = width;
		}

		internal void SetWidthFromView(int width)
		{
			_Width = width;
		}

		private UltraGridBase GridOf()
		{
			return _Band == null || _Band.Layout == null ? null : _Band.Layout.Grid;
		}

		internal void ShowSettings()
		{
			UltraGridBase grid = GridOf();
			if (grid != null)
				grid.ShowColumnSettings(this);
		}

		private void RebuildView()
		{
			UltraGridBase grid = GridOf();
			if (grid != null)
				grid.RefreshView();
		}

		private void Invalidate()
		{
			UltraGridBase grid = GridOf();
			if (grid != null)
				grid.InvalidateView();
		}
		#endregion
	}

	/// <summary>The header of a column.</summary>
	public class ColumnHeader
	{
		private readonly UltraGridColumn _Column;
		private string _Caption;

		internal ColumnHeader(UltraGridColumn column, string caption)
		{
			_Column = column;
			_Caption = caption;
		}

		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; _Column.ShowSettings(); }
		}
	}

	/// <summary>The columns a band is sorted by, first one first.</summary>
	public class SortedColumnsCollection : CollectionBase
	{
		private readonly UltraGridBand _Band;

		internal SortedColumnsCollection(UltraGridBand band)
		{
			_Band = band;
		}

		internal new IList List { get { return base.List; } }
		public UltraGridColumn this[int index] { get { return (UltraGridColumn)List[index]; } }

		/// <summary>Sorts the band by the column too (after those already here) and shows the new order.</summary>
		public int Add(string key, bool descending, bool groupBy)
		{
			UltraGridColumn column = _Band.Columns[key];
			if (column == null)
				throw new ArgumentException("No column has the key '" + key + "'.");
			column.SortDirection = descending ? SortIndicator.Descending : SortIndicator.Ascending;
			if (!List.Contains(column))
				List.Add(column);
			if (_Band.Layout != null)
				_Band.Layout.Grid.Resort();
			return List.IndexOf(column);
		}

		protected override void OnClear()
		{
			foreach (UltraGridColumn column in List)
				column.SortDirection = SortIndicator.None;
		}
	}

	/// <summary>
	/// Settings that apply to the rows and cells of a band (or of all bands, on the layout).
	/// </summary>
	public class UltraGridOverride
	{
		public Appearance CellAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public Appearance RowAppearance { get; set; }
		public Appearance RowAlternateAppearance { get; set; } = new Appearance();
		public DefaultableBoolean RowSelectors { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public RowSizing RowSizing { get; set; }
		public UIElementBorderStyle BorderStyleCardArea { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleHeader { get; set; }
		public int CardSpacing { get; set; }
		public int CellPadding { get; set; }
		public int CellSpacing { get; set; }
		public int RowSpacingAfter { get; set; }
		public int RowSpacingBefore { get; set; }
		public string NullText { get; set; }
	}

	/// <summary>Card view settings of a band (kept; the stand-in shows bands as rows).</summary>
	public class UltraGridCardSettings
	{
		public int LabelWidth { get; set; }
		public bool ShowCaption { get; set; }
		public CardStyle Style { get; set; }
		public int Width { get; set; }
		public bool AutoFit { get; set; }
		public bool AllowSizing { get; set; }
	}

	/// <summary>The box offering to add rows (its prompt text).</summary>
	public class AddNewBox
	{
		public string Prompt { get; set; }
	}

	/// <summary>The box for grouping by columns (its prompt text).</summary>
	public class GroupByBox
	{
		public string Prompt { get; set; }
	}
}
