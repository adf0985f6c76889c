// Stand-in for the rows and cells of Infragistics.Win.UltraWinGrid (the vendor's Windows Forms control
// library cannot be had): a row stands for one DataRow of its band's table; its cells read and write
// that DataRow, and its child bands hold the rows the DataSet's relations give it.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// One row of the grid: one DataRow of its band's table.
	/// </summary>
	public class UltraGridRow
	{
		#region Fields
		private readonly UltraGridBand _Band;
		private readonly DataRow _DataRow;
		private readonly UltraGridRow _ParentRow;
		private readonly CellsCollection _Cells;
		private readonly ChildBandsCollection _ChildBands = new ChildBandsCollection();
		private readonly Appearance _Appearance = new Appearance();
		private bool _Expanded;
		internal int _Index;
		#endregion

		internal UltraGridRow(UltraGridBand band, DataRow dataRow, UltraGridRow parentRow)
		{
			_Band = band;
			_DataRow = dataRow;
			_ParentRow = parentRow;
			_Cells = new CellsCollection(this);
			_Appearance.Changed += delegate { Grid.InvalidateView(); };
		}

		#region Properties
		public UltraGridBand Band { get { return _Band; } }
		public CellsCollection Cells { get { return _Cells; } }
		public ChildBandsCollection ChildBands { get { return _ChildBands; } }
		public UltraGridRow ParentRow { get { return _ParentRow; } }
		public Appearance Appearance { get { return _Appearance; } }

		/// <summary>The position of the row among its parent's rows (or the grid's rows).</summary>
		public int Index { get { return _Index; } }

		/// <summary>The DataRowView of the row's DataRow in its table's default view.</summary>
		public object ListObject
		{
			get
			{
				foreach (DataRowView view in _DataRow.Table.DefaultView)
				{
					if (view.Row == _DataRow)
						return view;
				}
				return null;
			}
		}

		/// <summary>Whether the row's child rows are shown under it.</summary>
		public bool Expanded
		{
			get { return _Expanded; }
			set
			{
				if (_Expanded == value)
					return;
				_Expanded = value;
				Grid.RefreshView();
			}
		}

		/// <summary>Selects the row (adds it to the grid's Selected.Rows) or takes it out.</summary>
		public bool Selected
		{
			set { Grid.SelectRow(this, value); }
		}

		internal DataRow DataRow { get { return _DataRow; } }
		internal UltraGridBase Grid { get { return _Band.Layout.Grid; } }
		#endregion

		#region Methods
		/// <summary>True when a child band holds at least one row.</summary>
		public bool HasChild()
		{
			foreach (UltraGridChildBand childBand in _ChildBands)
			{
				if (childBand.Rows.Count > 0)
					return true;
			}
			return false;
		}

		/// <summary>Deletes the row's DataRow from its table (asking first when displayPrompt is true).</summary>
		public bool Delete(bool displayPrompt)
		{
			return Grid.DeleteRows(new UltraGridRow[] { this }, displayPrompt);
		}
		#endregion
	}

	/// <summary>The rows of the grid or of a child band, in shown order.</summary>
	public class RowsCollection : IEnumerable
	{
		private readonly ArrayList _Rows;

		internal RowsCollection(ArrayList rows)
		{
			_Rows = rows;
			for (int i = 0; i < _Rows.Count; i++)
				((UltraGridRow)_Rows[i])._Index = i;
		}

		public int Count { get { return _Rows.Count; } }
		public UltraGridRow this[int index] { get { return (UltraGridRow)_Rows[index]; } }

		public IEnumerator GetEnumerator()
		{
			return _Rows.GetEnumerator();
		}
	}

	/// <summary>The rows of one child band under one parent row.</summary>
	public class UltraGridChildBand
	{
		private readonly UltraGridBand _Band;
		private readonly RowsCollection _Rows;

		internal UltraGridChildBand(UltraGridBand band, RowsCollection rows)
		{
			_Band = band;
			_Rows = rows;
		}

		public UltraGridBand Band { get { return _Band; } }
		public RowsCollection Rows { get { return _Rows; } }
	}

	/// <summary>The child bands of a row, one per relation of its table.</summary>
	public class ChildBandsCollection : CollectionBase
	{
		internal new IList List { get { return base.List; } }
		public UltraGridChildBand this[int index] { get { return (UltraGridChildBand)List[index]; } }
	}

	/// <summary>The rows selected in the grid, in shown order.</summary>
	public class SelectedRowsCollection : IEnumerable
	{
		private readonly ArrayList _Rows;

		internal SelectedRowsCollection(ArrayList rows)
		{
			_Rows = rows;
		}

		public int Count { get { return _Rows.Count; } }
		public UltraGridRow this[int index] { get { return (UltraGridRow)_Rows[index]; } }

		public IEnumerator GetEnumerator()
		{
			return _Rows.GetEnumerator();
		}
	}

	/// <summary>What is selected in a grid.</summary>
	public class Selected
	{
		private readonly UltraGridBase _Grid;

		internal Selected(UltraGridBase grid)
		{
			_Grid = grid;
		}

		public SelectedRowsCollection Rows { get { return new SelectedRowsCollection(_Grid.SelectedRowList()); } }
	}

	/// <summary>The cells of a row, one per column of its band.</summary>
	public class CellsCollection : IEnumerable
	{
		private readonly UltraGridRow _Row;
		private readonly Hashtable _Cells = new Hashtable(); // UltraGridColumn -> UltraGridCell

		internal CellsCollection(UltraGridRow row)
		{
			_Row = row;
		}

		public int Count { get { return _Row.Band.Columns.Count; } }
		public UltraGridCell this[int index] { get { return this[_Row.Band.Columns[index]]; } }

		/// <summary>The cell of the column with the key.</summary>
		public UltraGridCell this[string key]
		{
			get
			{
				UltraGridColumn column = _Row.Band.Columns[key];
				if (column == null)
					throw new ArgumentException("No column has the key '" + key + "'.");
				return this[column];
			}
		}

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell cell = (UltraGridCell)_Cells[column];
				if (cell == null)
				{
					cell = new UltraGridCell(_Row, column);
					_Cells[column] = cell;
				}
				return cell;
			}
		}

		/// <summary>The cell of the column when one was made already (so that its appearance is known), else null.</summary>
		internal UltraGridCell Existing(UltraGridColumn column)
		{
			return (UltraGridCell)_Cells[column];
		}

		public IEnumerator GetEnumerator()
		{
			ArrayList cells = new ArrayList();
			foreach (UltraGridColumn column in _Row.Band.Columns)
				cells.Add(this[column]);
			return cells.GetEnumerator();
		}
	}

	/// <summary>
	/// One cell: the value of one column of the row's DataRow.
	/// </summary>
	public class UltraGridCell
	{
		private readonly UltraGridRow _Row;
		private readonly UltraGridColumn _Column;
		private Appearance _Appearance;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			_Row = row;
			_Column = column;
		}

		public UltraGridRow Row { get { return _Row; } }
		public UltraGridColumn Column { get { return _Column; } }

		/// <summary>The value in the DataRow (DBNull when empty); set writes it to the DataRow.</summary>
		public object Value
		{
			get { return _Row.DataRow[_Column.Key]; }
			set { _Row.DataRow[_Column.Key] = value ?? DBNull.Value; }
		}

		/// <summary>The shown text: the display text of a value-list item, else the value as text.</summary>
		public string Text
		{
			get
			{
				object value = Value;
				ValueList list = _Column.ValueList as ValueList;
				if (list != null)
				{
					int index = list.IndexOfValue(value);
					if (index >= 0)
						return list.GetText(index);
				}
				if (value == null || value == DBNull.Value)
					return "";
				return Convert.ToString(value, CultureInfo.CurrentCulture);
			}
		}

		public Appearance Appearance
		{
			get
			{
				if (_Appearance == null)
				{
					_Appearance = new Appearance();
					_Appearance.Changed += delegate { _Row.Grid.InvalidateView(); };
				}
				return _Appearance;
			}
		}

		internal Appearance ExistingAppearance { get { return _Appearance; } }

		/// <summary>Replaces the text in the cell's editor while the cell is being edited.</summary>
		public string SelText
		{
			set { _Row.Grid.SetEditorText(this, value); }
		}

		/// <summary>Whether the cell can be edited: it is shown and updates are allowed.</summary>
		public bool CanEnterEditMode
		{
			get { return _Row.Band.Resolve(o => o.AllowUpdate, DefaultableBoolean.Default) != DefaultableBoolean.False && _Row.Grid.IsShown(_Row); }
		}

		public bool Selected
		{
			set { _Row.Grid.SelectCell(this, value); }
		}
	}
}
