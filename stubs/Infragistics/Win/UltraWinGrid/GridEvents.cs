// Stand-in for the event arguments, event handlers and enumerations of Infragistics.Win.UltraWinGrid
// (the vendor's Windows Forms control library cannot be had); only those the project's files name.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	#region Event arguments
	/// <summary>Raised when the grid has built its bands and columns for a new data source.</summary>
	public class InitializeLayoutEventArgs : EventArgs
	{
		private readonly UltraGridLayout _Layout;
		public InitializeLayoutEventArgs(UltraGridLayout layout) { _Layout = layout; }
		public UltraGridLayout Layout { get { return _Layout; } }
	}

	/// <summary>Raised for each row the grid makes from its data.</summary>
	public class InitializeRowEventArgs : EventArgs
	{
		private readonly UltraGridRow _Row;
		public InitializeRowEventArgs(UltraGridRow row) { _Row = row; }
		public UltraGridRow Row { get { return _Row; } }
	}

	/// <summary>Raised about one cell.</summary>
	public class CellEventArgs : EventArgs
	{
		private readonly UltraGridCell _Cell;
		public CellEventArgs(UltraGridCell cell) { _Cell = cell; }
		public UltraGridCell Cell { get { return _Cell; } }
	}

	/// <summary>Raised before a cell's value is written to the data; Cancel keeps the old value.</summary>
	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		private readonly UltraGridCell _Cell;
		public BeforeCellUpdateEventArgs(UltraGridCell cell) { _Cell = cell; }
		public UltraGridCell Cell { get { return _Cell; } }
	}

	/// <summary>Raised after the selection changed.</summary>
	public class AfterSelectChangeEventArgs : EventArgs
	{
	}

	/// <summary>Raised before the selection changes.</summary>
	public class BeforeSelectChangeEventArgs : CancelEventArgs
	{
	}

	/// <summary>Raised after a column was moved or sized.</summary>
	public class AfterColPosChangedEventArgs : EventArgs
	{
	}

	/// <summary>Raised about one band.</summary>
	public class BandEventArgs : EventArgs
	{
		private readonly UltraGridBand _Band;
		public BandEventArgs(UltraGridBand band) { _Band = band; }
		public UltraGridBand Band { get { return _Band; } }
	}

	/// <summary>Raised before a band is sorted again; SortedColumns holds the new sort.</summary>
	public class BeforeSortChangeEventArgs : CancelEventArgs
	{
		private readonly UltraGridBand _Band;
		private readonly SortedColumnsCollection _SortedColumns;
		public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns)
		{
			_Band = band;
			_SortedColumns = sortedColumns;
		}
		public UltraGridBand Band { get { return _Band; } }
		public SortedColumnsCollection SortedColumns { get { return _SortedColumns; } }
	}
	#endregion

	#region Event handlers
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
	public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
	public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
	public delegate void BandEventHandler(object sender, BandEventArgs e);
	public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
	#endregion

	#region Enumerations
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
	public enum ViewStyle { Standard, SingleBand, MultiBand }
	public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect }
	public enum AllowAddNew { Default, No, Yes, TemplateOnBottom }
	public enum AllowColMoving { Default, NotAllowed, WithinBand }
	public enum AllowRowSummaries { Default, False, True, No }
	public enum AllowColSizing { Default, Free, Synchronized }
	public enum CardStyle { StandardLabels, MergedLabels, Compressed, FixedLabels, FixedSize }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum RowSizing { Default, AutoFree, Sychronized }
	public enum ColumnStyle { Default, DropDownList, DropDownValidate, EditButton }
	public enum ScrollStyle { Deferred, Immediate }
	public enum Scrollbars { Default, None, Vertical }
	public enum ScrollBounds { ScrollToFill, ScrollToLastItem }
	public enum SortIndicator { None, Ascending, Descending }
	public enum UltraGridAction { EnterEditMode }

	/// <summary>Which settings a layout writes out; only All is named.</summary>
	[Flags]
	public enum PropertyCategories { All = -1 }
	#endregion
}
