// Stand-in for the data store of the chart library core (ChartDataSet and its arrays) behind
// Chart.Value, Chart.XValue, NSeries, NValues, OpenData/CloseData/ClearData, and for the colour data
// (ChartData: palette and element colours). The values are held for real; written from their uses in
// 002 and in the program's panes (012/015).
using System;
using System.Drawing;

namespace SysaVo.ChartFX
{
	/// <summary>A series-by-point array of values.</summary>
	public sealed class DataArray : IDataArrayEx
	{
		private ChartDataSet _Owner;
		private double[] _Values = new double[0];
		private bool _HasData;

		internal DataArray(ChartDataSet owner)
		{
			_Owner = owner;
		}

		/// <summary>True once any value has been set.</summary>
		public bool HasData { get { return _HasData; } }

		/// <summary>The value of a series at a point.</summary>
		public double this[int series, int point]
		{
			get
			{
				int i = _Owner.GetDataIndex(series, point);
				return i >= 0 && i < _Values.Length ? _Values[i] : 0;
			}
			set
			{
				_Owner.Ensure(series, point);
				_Values[_Owner.GetDataIndex(series, point)] = value;
				_HasData = true;
			}
		}

		/// <summary>The value at a flat data index (series * points + point).</summary>
		public double this[int index]
		{
			get { return index >= 0 && index < _Values.Length ? _Values[index] : 0; }
		}

		internal void Resize(int oldSeries, int oldPoints, int series, int points)
		{
			double[] values = new double[series * points];
			for (int s = 0; s < Math.Min(series, oldSeries); s++)
				for (int p = 0; p < Math.Min(points, oldPoints); p++)
					values[s * points + p] = _Values[s * oldPoints + p];
			_Values = values;
		}

		internal void Clear()
		{
			Array.Clear(_Values, 0, _Values.Length);
			_HasData = false;
		}
	}

	/// <summary>The values, x values and initial values of a chart.</summary>
	internal sealed class ChartDataSet : IData
	{
		/// <summary>The value that marks a hidden point.</summary>
		internal const double Hidden = double.NaN;

		internal DataArray values;
		internal DataArray iniValues;
		internal DataArray xValues;
		internal int pointCount;
		internal int seriesCount;
		internal int amy;
		internal int anb;
		private int _Opened;

		internal ChartDataSet()
		{
			values = new DataArray(this);
			iniValues = new DataArray(this);
			xValues = new DataArray(this);
		}

		/// <summary>True for the value that marks a hidden point.</summary>
		internal static bool IsHidden(double value)
		{
			return double.IsNaN(value);
		}

		public int GetDataIndex(int series, int point)
		{
			return series * pointCount + point;
		}

		IDataArrayEx IData.Values { get { return values; } }

		/// <summary>Grows the arrays to hold the series and point.</summary>
		internal void Ensure(int series, int point)
		{
			if (series >= seriesCount || point >= pointCount)
				SetSize(Math.Max(seriesCount, series + 1), Math.Max(pointCount, point + 1));
		}

		internal void SetSize(int series, int points)
		{
			if (series < 0) series = seriesCount;
			if (points < 0) points = pointCount;
			values.Resize(seriesCount, pointCount, series, points);
			iniValues.Resize(seriesCount, pointCount, series, points);
			xValues.Resize(seriesCount, pointCount, series, points);
			seriesCount = series;
			pointCount = points;
		}

		/// <summary>Starts filling data; sizes the arrays when counts are given.</summary>
		internal void Open(COD what, int series, int points)
		{
			_Opened++;
			if (series >= 0 || points >= 0)
				SetSize(series, points);
		}

		internal void Close(COD what)
		{
			if (_Opened > 0)
				_Opened--;
		}

		internal void Clear(ClearDataFlag flags)
		{
			if ((flags & (ClearDataFlag.Values | ClearDataFlag.AllData)) != 0)
				values.Clear();
			if ((flags & (ClearDataFlag.XValues | ClearDataFlag.AllData)) != 0)
				xValues.Clear();
			if ((flags & (ClearDataFlag.IniValues | ClearDataFlag.AllData)) != 0)
				iniValues.Clear();
			if ((flags & ClearDataFlag.AllData) != 0)
				SetSize(0, 0);
		}

		/// <summary>Sum of the values of all series at a point.</summary>
		internal double PointTotal(int point)
		{
			double sum = 0;
			for (int s = 0; s < seriesCount; s++)
			{
				double v = values[s, point];
				if (!IsHidden(v))
					sum += Math.Abs(v);
			}
			return sum;
		}

		/// <summary>Sum of the values of a series.</summary>
		internal double SeriesTotal(int series)
		{
			double sum = 0;
			for (int p = 0; p < pointCount; p++)
			{
				double v = values[series, p];
				if (!IsHidden(v))
					sum += Math.Abs(v);
			}
			return sum;
		}

		/// <summary>True when the value at a data index is shown.</summary>
		internal bool KR(int index)
		{
			return !IsHidden(values[index]);
		}

		/// <summary>The value at a data index, 0 for a hidden one.</summary>
		internal double NoHiddenValue(int index)
		{
			double v = values[index];
			return IsHidden(v) ? 0 : v;
		}

		/// <summary>Tells the data of a design change (nothing to keep here).</summary>
		internal void OnDesignChange(DesignChangeKind kind)
		{
		}
	}

	/// <summary>The colours of a chart: palette and element colours.</summary>
	internal sealed class ChartData
	{
		internal Color[] palette = new Color[] {
			Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 0), Color.FromArgb(0, 128, 0), Color.FromArgb(255, 165, 0),
			Color.FromArgb(128, 0, 128), Color.FromArgb(0, 128, 128), Color.FromArgb(128, 128, 0), Color.FromArgb(255, 0, 255),
			Color.FromArgb(0, 255, 255), Color.FromArgb(128, 0, 0), Color.FromArgb(0, 0, 128), Color.FromArgb(128, 128, 128),
			Color.FromArgb(0, 255, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(192, 192, 192), Color.FromArgb(0, 0, 0) };

		/// <summary>The colour of an element, or the given colour when it is set.</summary>
		internal Color GetElementColor(ElementColor element, Color color)
		{
			if (!color.IsEmpty)
				return color;
			return element == ElementColor.Value ? Color.White : Color.Black;
		}

		/// <summary>The palette colour of a series.</summary>
		internal Color GetSeriesColor(int series)
		{
			return palette[(series < 0 ? 0 : series) % palette.Length];
		}
	}
}
