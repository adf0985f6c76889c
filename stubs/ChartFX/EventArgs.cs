// Stand-in for the event argument classes and delegates of the chart library core that part 002
// raises and the program's panes (012/015) handle. Written from their uses.
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX.Base
{
	/// <summary>A command sent to a UI object.</summary>
	public class CommandsEventArgs : EventArgs
	{
		public bool bContinue;
		public int nID;
		public int nID2;
		public CommandEventNotify nNotify;
		public object objExtra;

		public CommandsEventArgs(int id, int id2, CommandEventNotify notify, object extra)
		{
			nID = id;
			nID2 = id2;
			nNotify = notify;
			objExtra = extra;
		}
	}

	/// <summary>Handles a command sent to a UI object.</summary>
	public delegate void CommandEventHandler(object sender, CommandsEventArgs e);

	/// <summary>Tells which series and point are highlighted.</summary>
	public class HighlightEventArgs : EventArgs
	{
		private HighlightModes _Mode;
		private int _Series = -1;
		private int _Point = -1;
		private PointAttributes _Attributes;

		public HighlightModes Mode { get { return _Mode; } set { _Mode = value; } }
		public int Series { get { return _Series; } set { _Series = value; } }
		public int Point { get { return _Point; } set { _Point = value; } }
		public PointAttributes Attributes { get { return _Attributes; } set { _Attributes = value; } }
	}

	/// <summary>Handles a change of highlight.</summary>
	public delegate void HighlightEventHandler(object sender, HighlightEventArgs e);

	/// <summary>Asks for an object of a type while reading persisted state.</summary>
	public class CreateSerializedObjectEventArgs : EventArgs
	{
		private Type _Type;
		public object Object;

		public CreateSerializedObjectEventArgs(Type type)
		{
			_Type = type;
		}

		public Type Type { get { return _Type; } }
	}
}

namespace SysaVo.ChartFX
{
	/// <summary>Paint event data: the graphics and the area painted.</summary>
	public class WHEventArgs : EventArgs
	{
		private Graphics _Graphics;
		private Rectangle _Rect;

		public WHEventArgs(Graphics graphics, Rectangle rect)
		{
			_Graphics = graphics;
			_Rect = rect;
		}

		public Graphics Graphics { get { return _Graphics; } }
		public Rectangle Rectangle { get { return _Rect; } }
	}
	public delegate void WHEventHandler(object sender, WHEventArgs e);

	/// <summary>An axis label about to be drawn; a handler may change it.</summary>
	public class AxisLabelEventArgs : EventArgs
	{
		private Axis _Axis;
		private string _Label;
		private bool _Changed;

		public AxisLabelEventArgs(Axis axis, string label)
		{
			_Axis = axis;
			_Label = label;
		}

		public Axis Axis { get { return _Axis; } }
		public bool Changed { get { return _Changed; } }
		public string Label { get { return _Label; } set { _Label = value; _Changed = true; } }
	}
	public delegate void AxisLabelEventHandler(object sender, AxisLabelEventArgs e);

	/// <summary>A point label about to be drawn; a handler may change it.</summary>
	public class PointLabelEventArgs : EventArgs
	{
		private string _Label;
		private int _Series;
		private int _Point;
		private Axis _Axis;
		private bool _Changed;
		private bool _DontUseValue;

		public PointLabelEventArgs(string label, int series, int point, Axis axis)
		{
			_Label = label;
			_Series = series;
			_Point = point;
			_Axis = axis;
		}

		public int Series { get { return _Series; } }
		public int Point { get { return _Point; } }
		public Axis Axis { get { return _Axis; } }
		public bool Changed { get { return _Changed; } }
		public bool DontUseValue { get { return _DontUseValue; } set { _DontUseValue = value; } }
		public string Label { get { return _Label; } set { _Label = value; _Changed = true; } }
	}
	public delegate void PointLabelEventHandler(object sender, PointLabelEventArgs e);

	/// <summary>A marker being painted; a handler may paint it itself.</summary>
	public class PaintMarkerEventArgs : EventArgs
	{
		private Graphics _Graphics;
		private int _Series;
		private int _Point;
		private Point _Position;
		internal bool handled;

		public PaintMarkerEventArgs(Graphics graphics, int series, int point, Point position)
		{
			_Graphics = graphics;
			_Series = series;
			_Point = point;
			_Position = position;
		}

		public Graphics Graphics { get { return _Graphics; } }
		public int Series { get { return _Series; } }
		public int Point { get { return _Point; } }
		public Point Position { get { return _Position; } }
		/// <summary>Set by a handler that painted the marker, so the chart paints none.</summary>
		public bool Handled { get { return handled; } set { handled = value; } }
	}
	public delegate void PaintMarkerEventHandler(object sender, PaintMarkerEventArgs e);

	/// <summary>A UI object with a link was clicked.</summary>
	public class ProcessUrlEventArgs : EventArgs
	{
		private IUIObject _Object;

		public ProcessUrlEventArgs(IUIObject obj)
		{
			_Object = obj;
		}

		public IUIObject Object { get { return _Object; } }
	}
	public delegate void ProcessUrlEventHandler(object sender, ProcessUrlEventArgs e);

	/// <summary>Mouse event data with the chart element under the mouse.</summary>
	public class MouseEventArgsX : MouseEventArgs
	{
		private object _Object;
		private object _Extra;
		private HitType _HitType;
		internal bool m_bCancel;
		internal bool handled;

		public MouseEventArgsX(MouseEventArgs e, IUIObject obj, object extra)
			: this(e, obj, extra, obj != null ? obj.HitType : HitType.None)
		{
		}

		public MouseEventArgsX(MouseEventArgs e, object obj, object extra, HitType hitType)
			: base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
		{
			_Object = obj;
			_Extra = extra;
			_HitType = hitType;
		}

		public object Object { get { return _Object; } }
		public object Extra { get { return _Extra; } }
		public HitType HitType { get { return _HitType; } }
		public bool Cancel { get { return m_bCancel; } set { m_bCancel = value; } }
		public bool Handled { get { return handled; } set { handled = value; } }
	}
	public delegate void MouseEventHandlerX(object sender, MouseEventArgsX e);

	/// <summary>An axis was scrolled.</summary>
	public class AxisEventArgs : EventArgs
	{
		private Axis _Axis;

		public AxisEventArgs(Axis axis)
		{
			_Axis = axis;
		}

		public Axis Axis { get { return _Axis; } }
	}
	public delegate void AxisEventHandler(object sender, AxisEventArgs e);

	/// <summary>A command from a menu, toolbar or button.</summary>
	public class CommandUIEventArgs : EventArgs
	{
		private int _ID;
		private bool _Handled;

		public CommandUIEventArgs(int id)
		{
			_ID = id;
		}

		public int ID { get { return _ID; } }
		public bool Handled { get { return _Handled; } set { _Handled = value; } }
	}
	public delegate void CommandUIEventHandler(object sender, CommandUIEventArgs e);

	/// <summary>The user changed a chart element.</summary>
	public class ChangedByUserEventArgs : EventArgs
	{
		private object _Object;

		public ChangedByUserEventArgs(object obj)
		{
			_Object = obj;
		}

		public object Object { get { return _Object; } }
	}
	public delegate void ChangedByUserEventHandler(object sender, ChangedByUserEventArgs e);

	/// <summary>A series or point is about to be painted; its attributes may be set.</summary>
	public class ConditionalAttributesEventArgs : EventArgs
	{
		private int _Series;
		private int _Point;

		public ConditionalAttributesEventArgs(int series, int point)
		{
			_Series = series;
			_Point = point;
		}

		public int Series { get { return _Series; } }
		public int Point { get { return _Point; } }
	}
	public delegate void ConditionalAttributesEventHandler(object sender, ConditionalAttributesEventArgs e);

	/// <summary>A tooltip about to be shown; a handler may change its text.</summary>
	public class GetTipEventArgs : EventArgs
	{
		private IUIObject _Object;
		internal string szTip;
		internal bool bModified;

		public GetTipEventArgs(IUIObject obj, string text)
		{
			_Object = obj;
			szTip = text;
		}

		public IUIObject Object { get { return _Object; } }
		public string Text { get { return szTip; } set { szTip = value; bModified = true; } }
	}
	public delegate void GetTipEventHandler(object sender, GetTipEventArgs e);

	/// <summary>Layout pass data of a bar in its frame.</summary>
	internal class BarLayoutEventArgs : EventArgs
	{
		internal IAdornment m_adornment;
		internal IAdornmentHost m_host;
		internal Rectangle m_rect;
		internal Rectangle m_rectBack;
		internal Rectangle m_rectDraw;
		internal Rectangle m_rectLastBar;
		internal Rectangle m_rectLastBarClient;
		internal IGraphicsEx m_gx;
		internal LayoutFlag m_flags;
		internal bool m_bCalcDraw;
		internal bool m_bFixDraw;

		internal BarLayoutEventArgs(IAdornment adornment, IAdornmentHost host, ref Rectangle rect, IGraphicsEx gx, LayoutFlag flags)
		{
			m_adornment = adornment;
			m_host = host;
			m_rect = rect;
			m_rectBack = rect;
			m_rectDraw = rect;
			m_gx = gx;
			m_flags = flags;
			m_bCalcDraw = (flags & LayoutFlag.Paint) != 0;
		}
	}
}
