// Stand-in for the chart library core's scale information base (ScaleInfoBase), which part 002's
// ChartDisplayInfo derives from: the scale and layout state of the plot area. Written from its uses.
using System;
using System.Drawing;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	internal abstract class ScaleInfoBase
	{
		#region Scale state
		internal bool m_bHorizontal;
		internal bool m_bMultiStacked;
		internal bool m_bUseXData;
		internal ScaleFlags m_dwFlags;
		internal GalleryProp m_dwTypeProp;
		internal int m_iSig = 1;
		internal int m_iXsig = 1;
		internal int m_x3DSig = 1;
		internal int m_zSig = 1;
		internal int m_nDepth;
		internal int m_nFirstSer;
		internal int m_nFirstVal;
		internal int m_nLastSer;
		internal int m_nLastVal;
		internal int m_nLogX;
		internal int m_nLogY;
		internal int m_nNumMark;
		internal int m_nRemainder;
		internal int m_nScrollPos;
		internal int m_nSideBySide;
		internal int m_nValidated;
		internal int m_nVisibleSeries;
		internal RECT m_rcChart;
		internal RECT m_rcControl;
		internal int m_xWall;
		internal int m_zWall;
		internal int m_xyDist;
		internal int m_xyIncre;
		internal int m_xyMax;
		internal int m_xyMin;
		internal int m_xyXMax;
		internal int m_xyXMin;
		internal int m_zDesp;
		internal int m_zIncre;
		internal int m_zMax;
		#endregion

		/// <summary>Sets the control and chart rectangles from the bounds; with bInner the chart
		/// rectangle is the bounds less the 3D depth.</summary>
		internal void SetRectangles(IGraphicsEx gx, ref Rectangle bounds, bool bInner)
		{
			m_rcControl = new RECT(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
			if (!bInner)
				m_rcChart = m_rcControl;
		}

		/// <summary>Border drawing flags for a border effect.</summary>
		internal BorderCoreFlag GetBorderCoreFlags(BorderCoreType type)
		{
			return BorderCoreFlag.None;
		}

		public abstract Color GetElementColor(ElementColor elem, Color color);
		public abstract Color GetSeriesColor(int series);
		public abstract string GetInfoString(PaintMarkBase pms, string mask, HitType hitType, int nSeriesInfo, int nPointInfo, GetInfoStringFlag flags, object tag);
		public abstract string GetPostBackURL(string sArgs);
	}
}
