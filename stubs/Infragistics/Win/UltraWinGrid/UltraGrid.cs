// Stand-in for the grid controls of Infragistics.Win.UltraWinGrid (UltraGridBase, UltraGrid and
// UltraDropDown; the vendor's Windows Forms control library cannot be had), built on a DataGridView
// in virtual mode. The data source (a DataTable, a DataView or a DataSet) gives band 0 and, through
// the DataSet's relations, child bands; the child rows of an expanded row are shown under it, in
// columns of their own to the right of the parent band's columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The common part of the grid controls: data binding, rows, layout and the shown table.
	/// </summary>
	public class UltraGridBase : Control, ISupportInitialize
	{
		#region Fields
		internal readonly DataGridView _View;
		private readonly UltraGridLayout _DisplayLayout;
		private object _DataSource;
		private DataTable _RootTable;
		private RowsCollection _Rows = new RowsCollection(new ArrayList());
		private Hashtable _RowCache = new Hashtable(); // DataRow -> UltraGridRow
		private readonly ArrayList _DisplayRows = new ArrayList();
		private readonly ArrayList _DisplayColumns = new ArrayList();
		private readonly ArrayList _WatchedTables = new ArrayList();
		private bool _Updating;
		private Point _SetOnMouseDown = new Point(-1, -1); // column and row of the check box that the MouseDown handlers toggled
		#endregion

		public UltraGridBase()
		{
			_DisplayLayout = new UltraGridLayout(this);
			_View = new DataGridView();
			_View.Dock = DockStyle.Fill;
			_View.VirtualMode = true;
			_View.AllowUserToAddRows = false;
			_View.AllowUserToDeleteRows = false;
			_View.AllowUserToResizeRows = false;
			_View.MultiSelect = true;
			_View.BorderStyle = BorderStyle.None;
			_View.BackgroundColor = SystemColors.Window;
			_View.RowHeadersWidth = 24;
			_View.CellValueNeeded += View_CellValueNeeded;
			_View.CellValuePushed += View_CellValuePushed;
			_View.CellFormatting += View_CellFormatting;
			_View.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
			_View.RowHeaderMouseClick += View_RowHeaderMouseClick;
			_View.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
			_View.ColumnWidthChanged += View_ColumnWidthChanged;
			_View.HandleCreated += View_HandleCreated;
			_View.MouseDown += View_MouseDown;
			_View.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
			_View.MouseMove += delegate(object sender, MouseEventArgs e) { OnMouseMove(e); };
			_View.Click += delegate(object sender, EventArgs e) { OnClick(e); };
			_View.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
			_View.MouseDoubleClick += delegate(object sender, MouseEventArgs e) { OnMouseDoubleClick(e); };
			_View.DragOver += delegate(object sender, DragEventArgs e) { OnDragOver(e); };
			_View.DragDrop += delegate(object sender, DragEventArgs e) { OnDragDrop(e); };
			_View.DragEnter += delegate(object sender, DragEventArgs e) { OnDragEnter(e); };
			_View.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
			_View.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
			Controls.Add(_View);
		}

		#region Properties
		public UltraGridLayout DisplayLayout { get { return _DisplayLayout; } }

		/// <summary>The rows of band 0, in shown order.</summary>
		public RowsCollection Rows { get { return _Rows; } }

		/// <summary>The bound data: a DataTable, a DataView or a DataSet (its first table is band 0), or null.</summary>
		public object DataSource
		{
			get { return _DataSource; }
			set
			{
				if (_DataSource is DataSet)
					((DataSet)_DataSource).Relations.CollectionChanged -= Relations_CollectionChanged;
				_DataSource = value;
				// A relation added to the bound data set later makes its band at once.
				if (_DataSource is DataSet)
					((DataSet)_DataSource).Relations.CollectionChanged += Relations_CollectionChanged;
				DataBind();
			}
		}

		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; _View.AllowDrop = value; }
		}

		/// <summary>True when the grid or the table in it has the focus.</summary>
		public new bool Focused { get { return base.Focused || _View.ContainsFocus; } }
		#endregion

		#region Binding
		/// <summary>
		/// Reads the data source again: makes the bands and columns, raises InitializeLayout, makes
		/// the rows (raising InitializeRow for each) and shows them.
		/// </summary>
		public void DataBind()
		{
			foreach (DataTable table in _WatchedTables)
			{
				table.RowChanged -= Table_RowChanged;
				table.RowDeleted -= Table_RowChanged;
				table.TableCleared -= Table_Cleared;
			}
			_WatchedTables.Clear();
			_RootTable = null;
			if (_DataSource is DataTable)
				_RootTable = (DataTable)_DataSource;
			else if (_DataSource is DataView)
				_RootTable = ((DataView)_DataSource).Table;
			else if (_DataSource is DataSet && ((DataSet)_DataSource).Tables.Count > 0)
				_RootTable = ((DataSet)_DataSource).Tables[0];
			_DisplayLayout.BuildBands(_RootTable);
			_RowCache = new Hashtable(); // every row is made (and initialized) again
			if (_RootTable != null)
			{
				foreach (UltraGridBand band in _DisplayLayout.Bands)
				{
					band.Table.RowChanged += Table_RowChanged;
					band.Table.RowDeleted += Table_RowChanged;
					band.Table.TableCleared += Table_Cleared;
					_WatchedTables.Add(band.Table);
				}
				OnInitializeLayout(new InitializeLayoutEventArgs(_DisplayLayout));
			}
			BuildRows();
			RefreshView();
		}

		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (_Updating)
				return;
			// A change made on another thread (a transfer) is shown on the grid's own thread.
			if (InvokeRequired)
			{
				if (IsHandleCreated)
					BeginInvoke((MethodInvoker)Reload);
				return;
			}
			if ((e.Action == DataRowAction.Change && _RowCache.ContainsKey(e.Row)) || e.Action == DataRowAction.Commit
				|| e.Action == DataRowAction.ChangeOriginal || e.Action == DataRowAction.ChangeCurrentAndOriginal)
			{
				InvalidateView();
				return;
			}
			Reload();
		}

		private void Relations_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			DataBind();
		}

		private void Table_Cleared(object sender, DataTableClearEventArgs e)
		{
			if (InvokeRequired)
			{
				if (IsHandleCreated)
					BeginInvoke((MethodInvoker)Reload);
			}
			else if (!_Updating)
				Reload();
		}

		/// <summary>Makes the rows again after the data changed, and shows them.</summary>
		private void Reload()
		{
			BuildRows();
			RefreshView();
		}

		/// <summary>Sorts the rows again (after the sorted columns changed) and shows them.</summary>
		internal void Resort()
		{
			Reload();
		}

		/// <summary>
		/// Makes the rows of band 0 and their child rows, keeping the row objects of DataRows seen
		/// before and raising InitializeRow for the new ones.
		/// </summary>
		private void BuildRows()
		{
			Hashtable old = _RowCache;
			_RowCache = new Hashtable();
			ArrayList created = new ArrayList();
			ArrayList rows = new ArrayList();
			if (_RootTable != null && _DisplayLayout.Bands.Count > 0)
			{
				UltraGridBand band = _DisplayLayout.Bands[0];
				ArrayList dataRows = new ArrayList();
				foreach (DataRow dataRow in _RootTable.Rows)
					dataRows.Add(dataRow);
				rows = MakeRows(band, dataRows, null, old, created);
			}
			_Rows = new RowsCollection(rows);
			foreach (UltraGridRow row in created)
				OnInitializeRow(new InitializeRowEventArgs(row));
		}

		private ArrayList MakeRows(UltraGridBand band, IList dataRows, UltraGridRow parent, Hashtable old, ArrayList created)
		{
			ArrayList rows = new ArrayList();
			foreach (DataRow dataRow in dataRows)
			{
				if (dataRow.RowState == DataRowState.Deleted || dataRow.RowState == DataRowState.Detached)
					continue;
				UltraGridRow row = (UltraGridRow)old[dataRow];
				if (row == null || row.Band != band)
				{
					row = new UltraGridRow(band, dataRow, parent);
					created.Add(row);
				}
				_RowCache[dataRow] = row;
				rows.Add(row);
				row.ChildBands.List.Clear();
				foreach (UltraGridBand childBand in _DisplayLayout.Bands)
				{
					if (childBand.ParentBand == band)
					{
						ArrayList children = MakeRows(childBand, dataRow.GetChildRows(childBand.ParentRelation), row, old, created);
						row.ChildBands.List.Add(new UltraGridChildBand(childBand, new RowsCollection(children)));
					}
				}
			}
			if (band.SortedColumns.Count > 0)
				rows.Sort(new RowComparer(band.SortedColumns));
			return rows;
		}

		/// <summary>Orders rows by the sorted columns of their band.</summary>
		private class RowComparer : IComparer
		{
			private readonly SortedColumnsCollection _Columns;

			public RowComparer(SortedColumnsCollection columns)
			{
				_Columns = columns;
			}

			public int Compare(object x, object y)
			{
				foreach (UltraGridColumn column in _Columns)
				{
					object a = ((UltraGridRow)x).Cells[column].Value;
					object b = ((UltraGridRow)y).Cells[column].Value;
					int result = a == DBNull.Value ? (b == DBNull.Value ? 0 : -1) : b == DBNull.Value ? 1 : Comparer.Default.Compare(a, b);
					if (result != 0)
						return column.SortIndicator == SortIndicator.Descending ? -result : result;
				}
				return ((UltraGridRow)x).DataRow.Table.Rows.IndexOf(((UltraGridRow)x).DataRow) - ((UltraGridRow)y).DataRow.Table.Rows.IndexOf(((UltraGridRow)y).DataRow);
			}
		}
		#endregion

		#region Showing
		/// <summary>
		/// Shows the rows again: one column per column of every band (hidden ones not visible) and one
		/// line per row of band 0, each followed by its child rows when it is expanded.
		/// </summary>
		internal void RefreshView()
		{
			ArrayList selected = SelectedRowList();
			_Updating = true;
			try
			{
				_View.CancelEdit();
				_View.RowCount = 0;
				_View.Columns.Clear();
				_DisplayColumns.Clear();
				_DisplayRows.Clear();
				if (_DisplayLayout.Bands.Count == 0)
					return;
				UltraGridBand root = _DisplayLayout.Bands[0];
				foreach (UltraGridBand band in _DisplayLayout.Bands)
				{
					foreach (UltraGridColumn column in band.Columns)
					{
						DataGridViewColumn viewColumn = MakeViewColumn(column);
						HeaderClickAction click = band.Resolve(o => o.HeaderClickAction, HeaderClickAction.Default);
						viewColumn.SortMode = click == HeaderClickAction.SortSingle || click == HeaderClickAction.SortMulti
							? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
						_View.Columns.Add(viewColumn);
						_DisplayColumns.Add(column);
						ShowColumnSettings(column);
					}
				}
				AddDisplayRows(_Rows);
				_View.RowHeadersVisible = root.Resolve(o => o.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
				_View.SelectionMode = root.Resolve(o => o.CellClickAction, CellClickAction.Default) == CellClickAction.Edit
					|| root.Resolve(o => o.CellClickAction, CellClickAction.Default) == CellClickAction.EditAndSelectText
					? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
				_View.AllowUserToOrderColumns = root.Resolve(o => o.AllowColMoving, AllowColMoving.Default) == AllowColMoving.WithinBand;
				_View.AutoSizeColumnsMode = _DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
					? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				_View.RowCount = _DisplayRows.Count;
				for (int i = 0; i < _DisplayRows.Count; i++)
				{
					UltraGridRow row = (UltraGridRow)_DisplayRows[i];
					if (row.HasChild())
						_View.Rows[i].HeaderCell.Value = row.Expanded ? "-" : "+";
					_View.Rows[i].ReadOnly = row.Band.Resolve(o => o.AllowUpdate, DefaultableBoolean.Default) == DefaultableBoolean.False;
				}
				// A current cell set now keeps the table from making its first row current (and
				// selected) when it is shown; only the rows selected before stay selected.
				foreach (DataGridViewColumn viewColumn in _View.Columns)
				{
					if (viewColumn.Visible && _View.RowCount > 0)
					{
						_View.CurrentCell = _View[viewColumn.Index, 0];
						break;
					}
				}
				_View.ClearSelection();
				foreach (UltraGridRow row in selected)
					SelectRow(row, true);
			}
			finally
			{
				_Updating = false;
			}
		}

		private void AddDisplayRows(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				_DisplayRows.Add(row);
				if (row.Expanded)
				{
					foreach (UltraGridChildBand childBand in row.ChildBands)
						AddDisplayRows(childBand.Rows);
				}
			}
		}

		private DataGridViewColumn MakeViewColumn(UltraGridColumn column)
		{
			if (column.ValueList is ValueList)
			{
				DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
				combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
				foreach (ValueListItem item in ((ValueList)column.ValueList).ValueListItems)
				{
					if (!combo.Items.Contains(item.DisplayText))
						combo.Items.Add(item.DisplayText);
				}
				return combo;
			}
			if (column.Style == ColumnStyle.EditButton)
				return new DataGridViewButtonColumn();
			if (column.DataType == typeof(bool))
			{
				DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
				check.CellTemplate = new CheckBoxCell();
				return check;
			}
			return new DataGridViewTextBoxColumn();
		}

		/// <summary>Shows a column's hidden state, width and caption.</summary>
		internal void ShowColumnSettings(UltraGridColumn column)
		{
			int index = _DisplayColumns.IndexOf(column);
			if (index < 0)
				return;
			bool updating = _Updating;
			_Updating = true;
			DataGridViewColumn viewColumn = _View.Columns[index];
			viewColumn.Visible = !column.Hidden;
			viewColumn.HeaderText = column.Header.Caption;
			viewColumn.Width = Math.Max(column.Width, viewColumn.MinimumWidth);
			_Updating = updating;
		}

		/// <summary>Makes the column as wide as its widest shown value; returns the width.</summary>
		internal int AutoResize(UltraGridColumn column)
		{
			int index = _DisplayColumns.IndexOf(column);
			if (index < 0)
				return column.Width;
			_View.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
			return _View.Columns[index].Width;
		}

		internal void InvalidateView()
		{
			_View.Invalidate();
		}

		/// <summary>Whether the row is shown (band 0, or under expanded rows).</summary>
		internal bool IsShown(UltraGridRow row)
		{
			return _DisplayRows.Contains(row);
		}

		public override void Refresh()
		{
			base.Refresh();
			_View.Refresh();
		}

		private UltraGridCell CellAt(int rowIndex, int columnIndex)
		{
			if (rowIndex < 0 || rowIndex >= _DisplayRows.Count || columnIndex < 0 || columnIndex >= _DisplayColumns.Count)
				return null;
			UltraGridRow row = (UltraGridRow)_DisplayRows[rowIndex];
			UltraGridColumn column = (UltraGridColumn)_DisplayColumns[columnIndex];
			return row.Band == column.Band ? row.Cells[column] : null;
		}

		private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			// A row deleted on another thread is shown empty until the grid reloads.
			if (cell == null || cell.Row.DataRow.RowState == DataRowState.Deleted || cell.Row.DataRow.RowState == DataRowState.Detached)
			{
				e.Value = null;
				return;
			}
			if (_View.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
			{
				string text = cell.Text;
				DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)_View.Columns[e.ColumnIndex];
				if (!combo.Items.Contains(text))
					combo.Items.Add(text);
				e.Value = text;
			}
			else
			{
				e.Value = cell.Value == DBNull.Value ? null : cell.Value;
			}
		}

		private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			// The table pushes the text of an ended edit even when nothing was typed; that text
			// would undo a value the code set while the cell was being edited.
			DataGridViewTextBoxEditingControl editor = _View.EditingControl as DataGridViewTextBoxEditingControl;
			if (cell == null || (editor != null && !editor.EditingControlValueChanged))
				return;
			object value = e.Value;
			ValueList list = cell.Column.ValueList as ValueList;
			if (list != null)
			{
				for (int i = 0; i < list.ValueListItems.Count; i++)
				{
					if (list.ValueListItems[i].DisplayText == (string)value)
					{
						list.SelectedItemIndex = i;
						value = list.ValueListItems[i].DataValue;
						break;
					}
				}
			}
			try
			{
				if (value == null || (value is string && (string)value == "" && cell.Column.DataType != typeof(string)))
					value = DBNull.Value;
				else if (!cell.Column.DataType.IsInstanceOfType(value))
					value = Convert.ChangeType(value, cell.Column.DataType, CultureInfo.CurrentCulture);
			}
			catch (Exception)
			{
				return; // a value of the wrong kind is not written, as the cell keeps its old value
			}
			BeforeCellUpdateEventArgs before = new BeforeCellUpdateEventArgs(cell);
			OnBeforeCellUpdate(before);
			if (before.Cancel)
				return;
			_Updating = true;
			try
			{
				cell.Value = value;
			}
			finally
			{
				_Updating = false;
			}
			OnAfterCellUpdate(new CellEventArgs(cell));
		}

		/// <summary>Colours a cell from its appearance, its row's, its column's and the band's and layout's settings.</summary>
		private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= _DisplayRows.Count || e.ColumnIndex >= _DisplayColumns.Count)
				return;
			UltraGridRow row = (UltraGridRow)_DisplayRows[e.RowIndex];
			UltraGridColumn column = (UltraGridColumn)_DisplayColumns[e.ColumnIndex];
			if (row.Band != column.Band)
				return;
			UltraGridCell cell = row.Cells.Existing(column);
			Appearance[] chain = new Appearance[]
			{
				cell == null ? null : cell.ExistingAppearance,
				row.Appearance,
				column.CellAppearance,
				row.Band.Override.CellAppearance,
				_DisplayLayout.Override.CellAppearance,
				row.Index % 2 == 1 ? row.Band.Resolve(o => o.RowAlternateAppearance, null) : null,
				row.Band.Resolve(o => o.RowAppearance, null)
			};
			bool back = false, fore = false, align = false;
			foreach (Appearance appearance in chain)
			{
				if (appearance == null)
					continue;
				if (!back && !appearance.BackColor.IsEmpty)
				{
					e.CellStyle.BackColor = appearance.BackColor;
					back = true;
				}
				if (!fore && !appearance.ForeColor.IsEmpty)
				{
					e.CellStyle.ForeColor = appearance.ForeColor;
					fore = true;
				}
				if (!align && appearance.TextHAlign != HAlign.Default)
				{
					e.CellStyle.Alignment = appearance.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter
						: appearance.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
					align = true;
				}
			}
		}

		/// <summary>When shown, the table makes its current row selected; the rows selected before are selected again instead.</summary>
		private void View_HandleCreated(object sender, EventArgs e)
		{
			ArrayList selected = SelectedRowList();
			_View.BeginInvoke((MethodInvoker)delegate
			{
				_View.ClearSelection();
				foreach (UltraGridRow row in selected)
					SelectRow(row, true);
			});
		}

		private void View_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0 && e.RowIndex < _DisplayRows.Count)
			{
				UltraGridRow row = (UltraGridRow)_DisplayRows[e.RowIndex];
				if (row.HasChild())
					row.Expanded = !row.Expanded;
			}
		}

		private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || _View.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Programmatic)
				return;
			UltraGridColumn column = (UltraGridColumn)_DisplayColumns[e.ColumnIndex];
			UltraGridBand band = column.Band;
			bool descending = column.SortIndicator == SortIndicator.Ascending;
			BeforeSortChangeEventArgs before = new BeforeSortChangeEventArgs(band, band.SortedColumns);
			OnBeforeSortChange(before);
			if (before.Cancel)
				return;
			column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
			_View.Columns[_DisplayColumns.IndexOf(column)].HeaderCell.SortGlyphDirection = descending ? SortOrder.Descending : SortOrder.Ascending;
			OnAfterSortChange(new BandEventArgs(band));
		}

		private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (_Updating || e.Column.Index >= _DisplayColumns.Count)
				return;
			((UltraGridColumn)_DisplayColumns[e.Column.Index]).SetWidthFromView(e.Column.Width);
			OnAfterColPosChanged(new AfterColPosChangedEventArgs());
		}
		#endregion

		/// <summary>
		/// Raises MouseDown; when its handlers toggle the check box under the mouse themselves, the
		/// check box leaves that click alone (CheckBoxCell).
		/// </summary>
		private void View_MouseDown(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo hit = _View.HitTest(e.X, e.Y);
			UltraGridCell cell = CellAt(hit.RowIndex, hit.ColumnIndex);
			object before = cell == null ? null : cell.Value;
			OnMouseDown(e);
			_SetOnMouseDown = cell != null && cell.Column.DataType == typeof(bool) && !Equals(before, cell.Value) ? new Point(hit.ColumnIndex, hit.RowIndex) : new Point(-1, -1);
		}

		/// <summary>A check box that a click toggles unless the grid's MouseDown handlers did.</summary>
		private class CheckBoxCell : DataGridViewCheckBoxCell
		{
			protected override void OnContentClick(DataGridViewCellEventArgs e)
			{
				UltraGridBase grid = (UltraGridBase)DataGridView.Parent;
				if (grid._SetOnMouseDown == new Point(ColumnIndex, RowIndex))
					grid._SetOnMouseDown = new Point(-1, -1);
				else
					base.OnContentClick(e);
			}
		}

		/// <summary>What lies under the point: a cell (with its row and column), a row selector or a column header.</summary>
		internal UIElement HitTest(Point point)
		{
			DataGridView.HitTestInfo hit = _View.HitTest(point.X, point.Y);
			UltraGridRow row = hit.RowIndex >= 0 && hit.RowIndex < _DisplayRows.Count ? (UltraGridRow)_DisplayRows[hit.RowIndex] : null;
			UltraGridColumn column = hit.ColumnIndex >= 0 && hit.ColumnIndex < _DisplayColumns.Count ? (UltraGridColumn)_DisplayColumns[hit.ColumnIndex] : null;
			switch (hit.Type)
			{
				case DataGridViewHitTestType.Cell:
					return new UIElement(CellAt(hit.RowIndex, hit.ColumnIndex), row, column);
				case DataGridViewHitTestType.RowHeader:
					return new UIElement(row);
				case DataGridViewHitTestType.ColumnHeader:
					return new UIElement(column);
				default:
					return new UIElement();
			}
		}

		#region Selection and editing
		/// <summary>The selected rows, in shown order.</summary>
		internal ArrayList SelectedRowList()
		{
			ArrayList rows = new ArrayList();
			for (int i = 0; i < _View.Rows.Count && i < _DisplayRows.Count; i++)
			{
				if (_View.Rows.GetRowState(i).HasFlag(DataGridViewElementStates.Selected))
					rows.Add(_DisplayRows[i]);
			}
			return rows;
		}

		internal void SelectRow(UltraGridRow row, bool selected)
		{
			int index = _DisplayRows.IndexOf(row);
			if (index >= 0)
				_View.Rows[index].Selected = selected;
		}

		internal void SelectCell(UltraGridCell cell, bool selected)
		{
			int rowIndex = _DisplayRows.IndexOf(cell.Row);
			int columnIndex = _DisplayColumns.IndexOf(cell.Column);
			if (rowIndex >= 0 && columnIndex >= 0)
				_View[columnIndex, rowIndex].Selected = selected;
		}

		/// <summary>The row of the current cell, or null.</summary>
		internal UltraGridRow CurrentRow
		{
			get
			{
				DataGridViewCell current = _View.CurrentCell;
				return current == null || current.RowIndex >= _DisplayRows.Count ? null : (UltraGridRow)_DisplayRows[current.RowIndex];
			}
		}

		internal UltraGridCell CurrentCell
		{
			get
			{
				DataGridViewCell current = _View.CurrentCell;
				return current == null ? null : CellAt(current.RowIndex, current.ColumnIndex);
			}
			set
			{
				int rowIndex = value == null ? -1 : _DisplayRows.IndexOf(value.Row);
				int columnIndex = value == null ? -1 : _DisplayColumns.IndexOf(value.Column);
				_View.CurrentCell = rowIndex >= 0 && columnIndex >= 0 ? _View[columnIndex, rowIndex] : null;
			}
		}

		/// <summary>Puts the text into the editor of the cell when it is being edited.</summary>
		internal void SetEditorText(UltraGridCell cell, string text)
		{
			if (_View.EditingControl == null || CurrentCell != cell)
				return;
			ComboBox combo = _View.EditingControl as ComboBox;
			if (combo != null)
			{
				int index = combo.FindStringExact(text);
				if (index < 0)
					index = combo.Items.Add(text);
				combo.SelectedIndex = index;
			}
			else
			{
				_View.EditingControl.Text = text;
			}
		}

		/// <summary>Deletes the rows' DataRows (after asking, when displayPrompt is true); true when deleted.</summary>
		internal bool DeleteRows(IList rows, bool displayPrompt)
		{
			if (rows.Count == 0)
				return false;
			if (displayPrompt && MessageBox.Show("Delete " + rows.Count + " row(s)?", "Delete Rows", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return false;
			_View.CancelEdit();
			_Updating = true;
			try
			{
				foreach (UltraGridRow row in rows)
				{
					if (row.DataRow.RowState != DataRowState.Deleted && row.DataRow.RowState != DataRowState.Detached)
						row.DataRow.Delete();
				}
			}
			finally
			{
				_Updating = false;
			}
			Reload();
			return true;
		}
		#endregion

		#region Events
		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event CellEventHandler AfterCellUpdate;
		public event BeforeSortChangeEventHandler BeforeSortChange;
		public event BandEventHandler AfterSortChange;
		public event AfterColPosChangedEventHandler AfterColPosChanged;

		protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			if (InitializeLayout != null)
				InitializeLayout(this, e);
		}

		protected virtual void OnInitializeRow(InitializeRowEventArgs e)
		{
			if (InitializeRow != null)
				InitializeRow(this, e);
		}

		protected virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e)
		{
			if (BeforeCellUpdate != null)
				BeforeCellUpdate(this, e);
		}

		protected virtual void OnAfterCellUpdate(CellEventArgs e)
		{
			if (AfterCellUpdate != null)
				AfterCellUpdate(this, e);
		}

		protected virtual void OnBeforeSortChange(BeforeSortChangeEventArgs e)
		{
			if (BeforeSortChange != null)
				BeforeSortChange(this, e);
		}

		protected virtual void OnAfterSortChange(BandEventArgs e)
		{
			if (AfterSortChange != null)
				AfterSortChange(this, e);
		}

		protected virtual void OnAfterColPosChanged(AfterColPosChangedEventArgs e)
		{
			if (AfterColPosChanged != null)
				AfterColPosChanged(this, e);
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
		#endregion
	}

	/// <summary>
	/// The grid control: a bound table with selection, editing and the grid's events.
	/// </summary>
	public class UltraGrid : UltraGridBase
	{
		private readonly Selected _Selected;
		private UltraGridRow _LastActiveRow;

		public UltraGrid()
		{
			_Selected = new Selected(this);
			_View.SelectionChanged += delegate { OnAfterSelectChange(new AfterSelectChangeEventArgs()); };
			_View.CellMouseDown += delegate { OnBeforeSelectChange(new BeforeSelectChangeEventArgs()); };
			_View.CellEndEdit += delegate { OnAfterExitEditMode(EventArgs.Empty); };
			_View.CurrentCellChanged += View_CurrentCellChanged;
			_View.CellContentClick += View_CellContentClick;
			_View.ColumnDisplayIndexChanged += delegate { OnAfterColPosChanged(new AfterColPosChangedEventArgs()); };
			_View.EditingControlShowing += View_EditingControlShowing;
		}

		#region Properties
		public Selected Selected { get { return _Selected; } }

		/// <summary>The row of the current cell.</summary>
		public UltraGridRow ActiveRow { get { return CurrentRow; } }

		public UltraGridCell ActiveCell
		{
			get { return CurrentCell; }
			set { CurrentCell = value; }
		}

		public AlphaBlendMode AlphaBlendMode { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		#endregion

		#region Methods
		/// <summary>Deletes the DataRows of the selected rows (asking first when displayPrompt is true).</summary>
		public bool DeleteSelectedRows(bool displayPrompt)
		{
			return DeleteRows(SelectedRowList(), displayPrompt);
		}

		/// <summary>Does a grid action; EnterEditMode starts editing the active cell.</summary>
		public bool PerformAction(UltraGridAction action)
		{
			return action == UltraGridAction.EnterEditMode && _View.BeginEdit(true);
		}

		/// <summary>Gives the layout its default settings back and shows the data again.</summary>
		public void ResetDisplayLayout()
		{
			DisplayLayout.Bands.List.Clear();
			DisplayLayout.Override.CellAppearance = null;
			DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default;
			DisplayLayout.Override.CellClickAction = CellClickAction.Default;
			DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
			DataBind();
		}

		private void View_CurrentCellChanged(object sender, EventArgs e)
		{
			UltraGridRow row = CurrentRow;
			if (row != null && row != _LastActiveRow)
			{
				_LastActiveRow = row;
				OnAfterRowActivate(EventArgs.Empty);
			}
		}

		private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && _View.Columns[e.ColumnIndex] is DataGridViewButtonColumn && ActiveCell != null)
				OnClickCellButton(new CellEventArgs(ActiveCell));
		}

		/// <summary>Ties the drop-down of a value-list cell to CellListSelect and AfterCellListCloseUp.</summary>
		private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			ComboBox combo = e.Control as ComboBox;
			UltraGridCell cell = ActiveCell;
			if (combo == null || cell == null || !(cell.Column.ValueList is ValueList))
				return;
			ValueList list = (ValueList)cell.Column.ValueList;
			combo.SelectionChangeCommitted -= Combo_SelectionChangeCommitted;
			combo.DropDownClosed -= Combo_DropDownClosed;
			combo.SelectionChangeCommitted += Combo_SelectionChangeCommitted;
			combo.DropDownClosed += Combo_DropDownClosed;
			list.SelectedItemIndex = list.IndexOfValue(cell.Value);
		}

		private void Combo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			UltraGridCell cell = ActiveCell;
			if (cell == null || !(cell.Column.ValueList is ValueList))
				return;
			ValueList list = (ValueList)cell.Column.ValueList;
			string text = ((ComboBox)sender).SelectedItem as string;
			list.SelectedItemIndex = -1;
			for (int i = 0; i < list.ValueListItems.Count; i++)
			{
				if (list.ValueListItems[i].DisplayText == text)
					list.SelectedItemIndex = i;
			}
			OnCellListSelect(new CellEventArgs(cell));
		}

		private void Combo_DropDownClosed(object sender, EventArgs e)
		{
			if (ActiveCell != null)
				OnAfterCellListCloseUp(new CellEventArgs(ActiveCell));
		}
		#endregion

		#region Events
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event BeforeSelectChangeEventHandler BeforeSelectChange;
		public event EventHandler AfterRowActivate;
		public event EventHandler AfterExitEditMode;
		public event CellEventHandler CellListSelect;
		public event CellEventHandler AfterCellListCloseUp;
		public event CellEventHandler ClickCellButton;

		protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
		{
			if (AfterSelectChange != null)
				AfterSelectChange(this, e);
		}

		protected virtual void OnBeforeSelectChange(BeforeSelectChangeEventArgs e)
		{
			if (BeforeSelectChange != null)
				BeforeSelectChange(this, e);
		}

		protected virtual void OnAfterRowActivate(EventArgs e)
		{
			if (AfterRowActivate != null)
				AfterRowActivate(this, e);
		}

		protected virtual void OnAfterExitEditMode(EventArgs e)
		{
			if (AfterExitEditMode != null)
				AfterExitEditMode(this, e);
		}

		protected virtual void OnCellListSelect(CellEventArgs e)
		{
			if (CellListSelect != null)
				CellListSelect(this, e);
		}

		protected virtual void OnAfterCellListCloseUp(CellEventArgs e)
		{
			if (AfterCellListCloseUp != null)
				AfterCellListCloseUp(this, e);
		}

		protected virtual void OnClickCellButton(CellEventArgs e)
		{
			if (ClickCellButton != null)
				ClickCellButton(this, e);
		}
		#endregion
	}

	/// <summary>
	/// A grid shown as the drop-down of another grid's column; here a bound grid of its own.
	/// </summary>
	public class UltraDropDown : UltraGridBase
	{
	}

	/// <summary>
	/// The element of the whole grid; ElementFromPoint finds the row, cell or column under a point.
	/// </summary>
	public class UltraGridUIElement : UIElement
	{
		private readonly UltraGridBase _Grid;

		internal UltraGridUIElement(UltraGridBase grid) : base(grid)
		{
			_Grid = grid;
		}

		/// <summary>The element under the point (in the grid's coordinates): it knows its row, cell or column.</summary>
		public UIElement ElementFromPoint(Point point)
		{
			return _Grid.HitTest(point);
		}
	}
}
