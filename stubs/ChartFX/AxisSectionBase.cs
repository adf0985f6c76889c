// Stand-in for the chart library core's axis section base (AxisSectionBase), which part 002's
// AxisBase (and so Axis) and AxisSection derive from: gridlines, tick marks, text colour, the display
// info link and the virtual command and label hooks; with the members of the axis's other (missing)
// partial piece that AxisBase and Axis call. Written from their uses in 002 and in the program's panes.
using System;
using System.Drawing;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	/// <summary>The owner of the axes: the chart and its label data.</summary>
	internal sealed class AxisManager
	{
		internal ChartCore m_chart;

		internal AxisManager(ChartCore chart)
		{
			m_chart = chart;
		}
	}

	/// <summary>The axis label data of a chart.</summary>
	internal sealed class LabelData
	{
		internal IDataArrayEx m_dataObject;
	}

	public abstract class AxisSectionBase : MarshalByRefObject, IUIObject
	{
		#region Section state
		internal ChartDisplayInfo m_info;
		internal TickMark labelAlign = TickMark.Outside;
		private bool _Gridlines;
		private bool _MinorGridlines;
		private Color _TextColor = Color.Empty;
		private TickMark _TickMark = TickMark.Outside;
		private Line _ULine;
		private Line _DLine;
		private TickMark _UTickMark = TickMark.None;
		private TickMark _DTickMark = TickMark.None;
		private bool _Intersected;
		#endregion

		#region Axis state (the axis's own pieces)
		internal ChartDisplayInfo chartDisplay;
		internal AxisManager m_axisManager;
		internal Color oldTextColor = Color.Empty;
		internal Color alternateColor = Color.Empty;
		internal Line gridLine;
		internal Line minorGridLine;
		internal TickMark aee = TickMark.Outside;
		internal TickMark aef = TickMark.None;
		internal object uiName;
		#endregion

		internal AxisSectionBase()
		{
		}

		#region Properties
		/// <summary>Whether the major gridlines are shown.</summary>
		public bool Gridlines
		{
			get { return _Gridlines; }
			set { _Gridlines = value; Notify(SetPropFlag.Repaint); }
		}

		/// <summary>Whether the minor gridlines are shown.</summary>
		public bool MinorGridlines
		{
			get { return _MinorGridlines; }
			set { _MinorGridlines = value; Notify(SetPropFlag.Repaint); }
		}

		/// <summary>The colour of the labels.</summary>
		public Color TextColor
		{
			get { return _TextColor; }
			set { _TextColor = value; Notify(SetPropFlag.Repaint); }
		}

		/// <summary>The major tick marks.</summary>
		public TickMark TickMark
		{
			get { return _TickMark; }
			set { _TickMark = value; Notify(SetPropFlag.Format); }
		}

		internal Line ULine { get { return _ULine; } }
		internal Line DLine { get { return _DLine; } }
		internal TickMark UTickMark { get { return _UTickMark; } }
		internal TickMark DTickMark { get { return _DTickMark; } }
		internal bool Intersected { get { return _Intersected; } }
		#endregion

		#region Helpers
		private void Notify(SetPropFlag flag)
		{
			ChartDisplayInfo info = m_info ?? chartDisplay;
			if (info != null)
				info.NotifyChartProp(flag);
		}

		/// <summary>A new line with the default settings.</summary>
		internal Line _createLine()
		{
			Line line = new Line();
			line.elementColor = ElementColor.Lines;
			line.lineInfo.Width = 1;
			return line;
		}

		/// <summary>A new gridline for the axis.</summary>
		internal Line CreateLine()
		{
			return _createLine();
		}

		/// <summary>Hands the display info to the axis.</summary>
		internal void AttachDisplayInfo(IDisplayInfo display)
		{
			chartDisplay = display as ChartDisplayInfo;
			m_info = chartDisplay;
		}

		/// <summary>Reads or writes the section settings.</summary>
		internal void HandleAxisSerialize(bool save, IPersistBase persist)
		{
			persist.Serialize("Gridlines", ref _Gridlines, false);
			persist.Serialize("MinorGridlines", ref _MinorGridlines, false);
			persist.Serialize("TextColor", ref _TextColor, Color.Empty);
		}

		/// <summary>Reads or writes the axis lines and tick marks.</summary>
		internal void SerializeLines(bool reading, IPersistBase persist)
		{
			HandleAxisSerialize(!reading, persist);
		}

		/// <summary>Measures the labels of the axis: the largest label size and their count.</summary>
		internal LabelList MeasureLabelList(IGraphicsEx gx, bool vertical, out Size size, out int count)
		{
			LabelList list = LabelList.CreateEmpty();
			size = Size.Empty;
			count = 0;
			return list;
		}

		/// <summary>Lays out the labels of the axis in the given areas.</summary>
		internal void LayoutLabels(IGraphicsEx gx, bool gantt, Rectangle[] areas, SetPropFlag flags, out LabelLayout layout)
		{
			layout = new LabelLayout();
		}

		/// <summary>Paints the axis (plain: nothing painted) and reports what it covers.</summary>
		internal HitResultFlags DrawAxis(MarkerPainter painter, Rectangle[] areas, ref SetPropFlag flags, HitResultFlags show, out AxisSection section)
		{
			section = null;
			return HitResultFlags.None;
		}
		#endregion

		#region IUIObject (for the sections that do not answer themselves)
		HitType IUIObject.HitType { get { return HitType.Axis; } }

		object IUIObject.GetValue(UIValue value)
		{
			return null;
		}

		string IUIObject.GetString(UIString value)
		{
			return null;
		}

		bool IUIObject.MouseTrack(int x, int y)
		{
			return false;
		}

		int IUIObject.GetCommandMenu(object sender, int x, int y)
		{
			return GetCmdMenu();
		}

		void IUIObject.OnCommandEvent(object sender, CommandsEventArgs e)
		{
			OnCmdEvent(sender, e);
		}
		#endregion

		#region Hooks
		protected internal virtual int GetCmdMenu()
		{
			return 0;
		}

		protected virtual string GetAxisLabelX(string label)
		{
			return label;
		}

		protected virtual string GetPointLabelX(string label, int series, int point)
		{
			return label;
		}

		protected virtual void OnCmdEvent(object objSender, CommandsEventArgs command)
		{
		}

		protected virtual void SendScrollEvent()
		{
		}
		#endregion
	}
}
