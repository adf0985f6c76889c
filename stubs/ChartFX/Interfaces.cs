// Stand-in for the interfaces of the chart library core (SysaVo.ChartFX) that part 002 implements and
// calls: axes, bars and frames, adornments, gallery types, highlighting, 3D view, commands, data.
// Written from their uses in 002.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;
using SysaVo.ChartFX.UI;

namespace SysaVo.ChartFX.Extensions
{
	/// <summary>A host that can navigate to an address.</summary>
	public interface IContainerX
	{
		void NavigateToUrl(string uri, string frame, bool bFirePostback);
	}
}

namespace SysaVo.ChartFX
{
	/// <summary>A source of tooltips.</summary>
	public interface IToolTipProvider
	{
		bool __n31489056e0916d59fe3add79(Point point, ref string text);
		bool __n98010bd9270f9b100b6214a2();
	}

	/// <summary>A timer that can be started and stopped.</summary>
	public interface ITimer : IDisposable
	{
		void StartTimer();
		void StopTimer(int nextInterval, bool dispose);
	}

	/// <summary>What the painter needs to know about an axis.</summary>
	internal interface IAxisBase
	{
		AxisFormat Format { get; set; }
		AxisStyle Style { get; }
		Font MyFont { get; }
		ILabelList GetILabelList(out int actives);
		IValueFormat GetValueFormat(bool data);
		LineInfo GridInfo { get; }
		LineInfo LineInfo { get; }
		LineInfo MinorGridInfo { get; }
		double Factor { get; }
		double MinorStep { get; set; }
		double ScaleUnit { get; set; }
		double StepBase { get; set; }
		double[] CustomSteps { get; }
		int AxisPos { get; }
		int Decimals { get; set; }
		int FirstLabel { get; }
		int Pane { get; }
		int ValueToPixel(double dValue);
		string GetAxisLabel(string s);
		string GetPointLabel(string s, int series, int stack);
		void CalculateStep(PaintMarkBase mark, int dwSpace);
		void FitNewValue(double x);
		void GetMinMax(out double dMin, out double dMax, bool bData);
		void ShowPointLabel(PaintMarkBase pm, double dHeight, ref Point ptLow, DrawText tip);
	}

	/// <summary>The client side of a bar (toolbar, legend) docked in a frame.</summary>
	internal interface IBarClient
	{
		Color BackColor { get; set; }
		IBarImpl Bar { get; }
		bool GetToolTipText(Point point, ref string text);
		bool PaintClient(PaintBar paint, ref PaintInfo info);
		bool ShowToolTips();
		bool Visible { get; set; }
		int BarEvent(BarEvent barEvent, object data);
		int Height { get; set; }
		int Width { get; set; }
		object HitTest(bool mouse, int x, int y, ref object item, ref HitType hitType);
		void GetCompactDisplay(Docked docked, ref Rectangle bounds, ref Size size, ref Size extraSize);
		void Invalidate();
	}

	/// <summary>A bar as its frame sees it.</summary>
	internal interface IBar : IBarClient
	{
		IFrame Frame { get; }
		Docked Docked { get; }
		BarFlags Flags { get; }
		int ID { get; }
		bool Paint(PaintBar paint, ref PaintInfo info);
		bool PaintTest(PaintBar paint);
		void AddToFrame(IFrame frame, bool allowDock);
		void RecalcLayout(BarLayoutEventArgs args);
	}

	/// <summary>Mouse handling of a bar client.</summary>
	internal interface IBarClientMouse
	{
		bool OnMouseDown(MouseEventArgs args);
		bool OnMouseMove(MouseEventArgs args);
		bool OnMouseUp(MouseEventArgs args);
		void OnCancel();
		void OnMouseEnter();
		void OnMouseHover();
		void OnMouseLeave();
	}

	/// <summary>The implementation side of a bar.</summary>
	internal interface IBarImpl
	{
		Font MyFont { get; }
		Graphics CreateGraphics();
		Rectangle PaintRectangle { get; }
		Size InternalGap { get; set; }
		bool Capture { get; set; }
		int ExternalGap { get; set; }
		object Control { get; }
		object TitleCollection { get; }
		void InvalidateRect(Rectangle rect);
		void RecalcFrameLayout(bool force);
		void ResetMouseEventArgs();
	}

	/// <summary>Ambient settings of a frame.</summary>
	internal interface IFrameAmbient
	{
	}

	/// <summary>A frame that lays out bars and adornments.</summary>
	internal interface IFrame
	{
		IFrameAmbient Ambient { get; }
		bool FullBorder { get; }
		IAdornment Adornment { get; }
		int IgnoreLayout { get; }
		IAdornment GetAdornmentInfo(ref AdornmentInfo info);
		void RecalcLayout(IGraphicsEx gx, LayoutFlag flags);
	}

	/// <summary>The client area that a frame lays out and paints.</summary>
	internal interface IFrameClient : IFrameAmbient
	{
		IBar CreateKnownBar(int id);
		IDisplayInfo DisplayInfo { get; }
		void GetAdornmentInfo(ref AdornmentInfo info);
		void Invalidate();
		void LayoutClient(BarLayoutEventArgs args, LayoutClientState state);
		void PaintClient(PaintBar paint, IGraphicsEx gx, ref Rectangle rect);
	}

	/// <summary>A border or background drawn around or behind an area.</summary>
	internal interface IAdornment : IDisposable
	{
		AdornmentFlag Flags { get; }
		IAdornmentHost Host { set; }
		void Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paint);
		void RecalcLayout(AdornmentItem item, ref Rectangle rect, ref Rectangle inner, int flags);
	}

	/// <summary>The owner of an adornment.</summary>
	internal interface IAdornmentHost
	{
		void RecalcLayout(bool force);
	}

	/// <summary>A gallery type (line, bar, ...) that paints series.</summary>
	internal interface IGalleryType
	{
		GalleryProp GetProperties(int nGallery);
		int GetNumSeries(int nGallery);
		object GetAttr(int nGallery, GalleryAttribute nAttr, int nVal, PaintMarkBase pm);
		void Paint(int nValue, PaintMarkBase pm, out int nItemsHorizontal, out int nItemsVertical);
		void Reset();
	}

	/// <summary>More gallery type services.</summary>
	internal interface IGalleryTypeEx
	{
	}

	/// <summary>A gallery type that hit tests its own markers.</summary>
	internal interface IGalleryTypeHitTest
	{
		bool HitTest(int nGallery, PaintMarkBase pm, int x, int y, ref IUIObject obj);
	}

	/// <summary>Design-time data of a gallery type.</summary>
	internal interface IGalleryDesign
	{
		double SetRange(double dMin, double dMax);
		void GetRandomData(double[] v, Random rnd);
	}

	/// <summary>An object that can be highlighted.</summary>
	internal interface IHighlightSource
	{
		bool IsHighlight(Point pt, HighlightEventArgs e);
		void ResetMouse();
	}

	/// <summary>Provides property pages.</summary>
	internal interface IPropertyPageProvider
	{
		ChartPanelBase[] CreatePages(ControlFactory factory, PropertyPageHost host);
	}

	/// <summary>A list of axis labels.</summary>
	internal interface ILabelList
	{
		int Count { get; }
		string this[int index] { get; }
		Size GetTextExtent(IGraphicsEx gx, Font font, bool vertical, out bool multiLine);
	}

	/// <summary>A number format.</summary>
	internal interface IValueFormat
	{
		int Decimals { get; set; }
		string FormatNumber(double value);
	}

	/// <summary>A data array.</summary>
	internal interface IDataArray
	{
		double this[int series, int point] { get; set; }
	}

	/// <summary>A data array with more services.</summary>
	internal interface IDataArrayEx : IDataArray
	{
		double this[int index] { get; }
	}

	/// <summary>The data of a chart as the gallery types read it.</summary>
	internal interface IData
	{
		IDataArrayEx Values { get; }
		int GetDataIndex(int series, int point);
	}

	/// <summary>The 3D projection and drawing that the painter uses.</summary>
	internal interface I3DView
	{
		bool Show3D { get; set; }
		bool Show3DView { get; set; }
		int AngleX { get; set; }
		int AngleY { get; set; }
		int Perspective { get; set; }
		Shadow Shadow { get; set; }
		Point Proyect(ref Point3D p3D);
		void Resize(ref RECT r, int z, int zf, int nViews);
		void SelectView(ref RECT rWorld, ref RECT rScene, int z, int zf);
		bool IsVisible(int x, int y, int z, out Point3D p3DNormal);
		void SelectColor(IGraphicsEx gx, Brush brush, Color clr, BorderEffect borderEffect);
		void Plane(IGraphicsEx gx, Point3D[] p3D, int nPoints, Brush brush, Pen pen);
		void DrawLine(IGraphicsEx gx, Pen pen, int x1, int y1, int z1, int x2, int y2, int z2);
		void Cube(IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D, int cyLeftBottom, int cyRightTop);
		I3DView Clone();
		void EraseBkgnd(IGraphicsEx gx, Color clr);
		void SelectMarker(IGraphicsEx gx, object m);
		void SelectMarker(IGraphicsEx gx, int n1, int n2);
	}
}
