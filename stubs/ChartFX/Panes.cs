// Stand-in for the pane support of the chart library core (Pane, PaneCollection): the plot panes
// that axes are assigned to. Written from their uses in part 002.
using System;
using System.Collections;
using System.Drawing;

namespace SysaVo.ChartFX
{
	/// <summary>One plot pane with its axes and layout.</summary>
	internal sealed class Pane
	{
		internal Axis[] axes = new Axis[0];
		internal int nLen;
		internal int m_nInUse;
		internal int m_nSeparationMargin;
		internal int m_nSeparationPercent;
		internal int minOffset;
		internal int maxOffset;
		internal Color backColor = Color.Empty;
		internal IAdornment background;
		internal int depthCount = 1;
		internal int sideCount = 1;
		internal int side;
		internal int cluster;
		internal Rectangle Bounds;

		/// <summary>Adds an axis to the pane.</summary>
		internal void AdjustAxis(Axis axis)
		{
			if (nLen == axes.Length)
				Array.Resize(ref axes, Math.Max(4, nLen * 2));
			axes[nLen++] = axis;
			m_nInUse = 1;
		}

		/// <summary>Paints the pane background (plain: nothing beyond the chart's own painting).</summary>
		internal void DrawPane(MarkerPainter painter)
		{
		}

		/// <summary>The rectangle of the pane.</summary>
		internal Rectangle GetBounds()
		{
			return Bounds;
		}
	}

	/// <summary>The panes of a chart.</summary>
	internal sealed class PaneCollection : IEnumerable
	{
		private ArrayList _Items = new ArrayList();

		public int Count { get { return _Items.Count; } }

		public Pane this[int index] { get { return (Pane)_Items[index]; } }

		/// <summary>Makes sure there are at least count panes, each empty.</summary>
		internal void EnsureCapacity(int count)
		{
			foreach (Pane pane in _Items)
			{
				pane.nLen = 0;
				pane.m_nInUse = 0;
			}
			while (_Items.Count < count)
				_Items.Add(new Pane());
		}

		public IEnumerator GetEnumerator()
		{
			return _Items.GetEnumerator();
		}
	}
}
