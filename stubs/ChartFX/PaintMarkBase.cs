// Stand-in for the chart library core's marker painter base (PaintMarkBase), which part 002's
// MarkerPainter derives from: the painting state it shares with its subclass and the virtual painting
// steps. Written from MarkerPainter's uses; the painting itself is MarkerPainter's.
using System;
using System.Drawing;
using System.Globalization;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	internal abstract class PaintMarkBase
	{
		#region Painting state
		internal AttributesBase m_attributesThis;
		internal AttributesBase arr;
		internal IAxisBase m_axis;
		internal IAxisBase m_axisX;
		internal ChartDataSet m_data;
		internal ChartDisplayInfo m_scaleInfo;
		internal IGraphicsEx m_gx;
		internal GraphicsEx m_gxUtil;
		internal I3DView m_px3D;
		internal IHighlightManager m_highlightManager;
		internal HighlightModes m_modeHighlight;
		internal CultureInfo m_cultureInfo;
		internal PaintMarkFlags m_flags;
		internal MultiFlag m_dwMultiMask;
		internal GalleryProp m_dwTypeProp;
		internal ChartTypeEx m_dwTypeExVal;
		internal ACCUMFLAG m_nAccumulate;
		internal MarkerShape m_nOriginalMarkerShape;
		internal DT m_wLabelAlign;
		internal DrawText m_udtLabels;
		internal DrawText m_udtLabelsInvert;
		internal Font m_fontLabels;
		internal Font m_fontPoint;
		internal Pen m_penBorder;
		internal Pen m_penMarker;
		internal Pen m_penMarkerLeft;
		internal Brush m_brushFill;
		internal SolidBrush m_brushClipped;
		internal Region m_regionClip;
		internal Region m_regionFull;
		internal Bitmap m_bitmapDetect;
		internal Point3D m_p3DMarker;
		internal Rectangle m_rcChart;

		internal bool m_b3DViewVal;
		internal bool m_bAxis;
		internal bool m_bBorders;
		internal bool m_bConnected;
		internal bool m_bDetecting;
		internal bool m_bFirst;
		internal bool m_bPaint;

		internal double m_dAcumMax;
		internal double m_dAcumMin;
		internal double m_dFactor;
		internal double m_dMarkerValue;
		internal double m_dMax;
		internal double m_dMin;
		internal double m_dTotalSeries;
		internal double m_dTotalValue;
		internal double m_dValue;
		internal double m_dXValue;
		internal double m_dxMax;
		internal double m_dxMin;

		internal double m_fZero;
		internal int m_cyLabel;
		internal Outside m_nClipped;
		internal int m_nCluster;
		internal int m_nCurSer;
		internal int m_nCurVal;
		internal int m_nDepth;
		internal int m_nDepthVal;
		internal int m_nFirstSer;
		internal int m_nFirstVal;
		internal int m_nHidden;
		internal int m_nHighlightPoint;
		internal int m_nHighlightSeries;
		internal int m_nIndex;
		internal int m_nLastSer;
		internal int m_nLastVal;
		internal Outside m_nOldClipped;
		internal int m_nOldHidden;
		internal int m_nOldSer;
		internal int m_nOldVal;
		internal int m_nPoint;
		internal int m_nSerie;
		internal int m_nSide;
		internal int m_nSideBySide;
		internal Stacked m_nStackedVal;
		internal int m_nThisCluster;
		internal int m_nValidated;
		internal int m_nValues;
		internal int m_xDetect;
		internal int m_yDetect;
		internal int m_xLabelOffset;
		internal int m_yLabelOffset;
		internal int m_xLabelUserOffset;
		internal int m_yLabelUserOffset;
		internal int m_xyDist;
		internal int m_xyIncre;
		internal int m_xyIndex;
		internal int m_xyLastIndex;
		internal int m_xyLastValue;
		internal int m_xyMax;
		internal int m_xyMin;
		internal int m_xyValue;
		internal int m_xyWidth;
		internal int m_xyXMax;
		internal int m_xyXMin;
		internal int m_xyZero;
		internal int m_zDist;
		internal int m_zIncre;
		internal int m_zWidth;
		#endregion

		/// <summary>The marker shape of a series (the given one; series have no shape of their own here).</summary>
		internal static MarkerShape GetMarkerShape(int series, MarkerShape shape)
		{
			return shape;
		}

		#region Type tests
		internal bool IsMulti(MultiFlag flag)
		{
			return (m_dwMultiMask & flag) != 0;
		}

		internal bool IsType(ChartType type)
		{
			return m_attributesThis != null && (m_attributesThis.m_dwTypeMask & type) != 0;
		}

		internal bool IsTypeEx(ChartTypeEx type)
		{
			return (m_dwTypeExVal & type) != 0;
		}
		#endregion

		#region Clipping of lines
		/// <summary>Clips the line ln to the vertical edge x and adds the crossing point.</summary>
		internal void ClipToVerticalEdge(ref RECT ln, ref RECT lnEx, ref IntPoint[] pts, ref int nPoints, int x)
		{
			AddCrossing(ln.left, ln.top, ln.right, ln.bottom, x, true, ref pts, ref nPoints);
		}

		/// <summary>Clips the line ln to the horizontal edge y and adds the crossing point.</summary>
		internal void ClipToHorizontalEdge(ref RECT ln, ref RECT lnEx, ref IntPoint[] pts, ref int nPoints, int y)
		{
			AddCrossing(ln.left, ln.top, ln.right, ln.bottom, y, false, ref pts, ref nPoints);
		}

		private static void AddCrossing(int x1, int y1, int x2, int y2, int edge, bool vertical, ref IntPoint[] pts, ref int nPoints)
		{
			int a1 = vertical ? x1 : y1, a2 = vertical ? x2 : y2;
			int b1 = vertical ? y1 : x1, b2 = vertical ? y2 : x2;
			if (a1 == a2 || (edge - a1) * (edge - a2) > 0)
				return;
			int b = b1 + (int)((long)(b2 - b1) * (edge - a1) / (a2 - a1));
			if (pts == null)
				pts = new IntPoint[4];
			if (nPoints >= pts.Length)
				Array.Resize(ref pts, pts.Length * 2);
			pts[nPoints++] = vertical ? new IntPoint(edge, b) : new IntPoint(b, edge);
		}
		#endregion

		#region Painting steps (MarkerPainter overrides each)
		public abstract Color AreaColor { get; }
		public abstract Color BackColor { get; }
		public abstract Color DimmedColor(Color clr);
		public abstract Color GetBorderColor(BorderEffect borderEffect, Color clr);
		public abstract IAxisBase MultiAxis(PaintMarkBase pms, int i);
		public abstract IUIObject GetDefaultUIObject();
		public abstract Pen CreateBorderPen(Color clr, BorderEffect borderEffect, out bool bDisposePen);
		public abstract Pen CreatePen(ref LineInfo line, ElementColor elem);
		public abstract bool BeginPaint(bool bAxis);
		public abstract bool DetectCheck();
		public abstract bool DimNonHighlighted(int nSeries, int nPoint, bool bNext);
		public abstract bool IsHighlighted(int nSeries, int nPoint, bool bNext);
		public abstract bool SelectPoint(int nSeries, int nPoint, bool bNext);
		public abstract int GetMarkerPos(int dataIndex, int series, int point, out double dataValue);
		public abstract int GetReqSeries(int nSeries);
		public abstract int XScrToPrn(int n);
		public abstract string GetPercentageLabel(PercLabelInfo percLabel, double dRel);
		public abstract void BeginLoop();
		public abstract void DrawMarker(int x, int y, int z);
		public abstract void DrawMarker(int x, int y, int z, int nRadius);
		public abstract void DrawMarkerAsLegend(int xMarker, int yMarker, int nMarkerSize, int nMarkerHeight, bool bLine);
		public abstract void EndLoop(int nChangeSeries, int nChangePoint);
		public abstract void EndPaint();
		public abstract void GetPointPos();
		public abstract void InitPercentageLabel(out PercLabelInfo percLabel);
		public abstract void ResetDetect();
		public abstract void Restore();
		public abstract void SelectObjects(bool trueChange);
		public abstract void SelectSeries(int nSeries);
		public abstract void ShowPointLabel(ref Point p2D, bool bDelayedLabel);
		#endregion
	}
}
