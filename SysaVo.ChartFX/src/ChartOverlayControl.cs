/*
 * A Windows Forms control that paints a chart and turns mouse input into hit tests, tooltips,
 * highlighting, context menus, drag-zoom and crosshair tracking. Most input paths run through
 * HitTestPoint, which builds a detecting MarkerPainter and asks the 3D layer, annotations and the
 * gallery in turn which object lies under the cursor. OnMouseDown stores the hit in HoveredObject
 * and HitExtra and, when tracking starts, in TrackingObject; OnMouseMove and OnMouseUp then act on
 * that shared state and clear it on release. Highlight locking is paired: each mouse-down adds one
 * lock and each mouse-up removes one.
 */
namespace SysaVo.ChartFX{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.Windows.Forms;
	
	using SysaVo.ChartFX.UI;
	using SysaVo.ChartFX.Base;
	using SysaVo.ChartFX.Extensions;
	
	internal sealed partial class ChartOverlayControl : System.Windows.Forms.Control, IHitTest, IHighlightSource, IPropertyPageProvider, IToolTipProvider, IUIObjectTrack, IUIObject{
		
		/// <summary>
		/// Four ints laid out in sequence so the struct matches the native rectangle that
		/// ScrollWindowEx reads and writes by reference.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
			struct ScrollRect{
			public int	Left;
			public int 	Top;
			public int 	Right;
			public int	Bottom;
		}

		internal Chart		OwnerChart;
		internal ChartDisplayInfo	ChartData;
		
		internal Rectangle	ClientBounds;
		internal HitType		HitKind;
		
		/// <summary>
		/// Object found under the cursor at mouse-down; OnMouseUp acts on it and then sets it back
		/// to null.
		/// </summary>
		internal IUIObject		HoveredObject;
		/// <summary>
		/// Non-null only while a drag started in OnMouseDown is in progress; it suppresses tooltips
		/// and new mouse-downs.
		/// </summary>
		internal IUIObjectTrack	TrackingObject;
		/// <summary>
		/// Extra hit data filled by HitTestPoint during mouse-down, such as a (series, point) pair,
		/// passed on in MouseEventArgsX until mouse-up clears it.
		/// </summary>
		internal Object			HitExtra;
	
		internal ToolTipHelper TipController;
		/// <summary>
		/// Set when an extension consumes a mouse move, so the tooltip query returns false with an
		/// empty string until a later move is not consumed.
		/// </summary>
		private bool			m_bIgnoreMouseEvents;
		private bool			m_bTrackMouse;
		
		/// <summary>
		/// Track rectangle drawn by DrawTrackRect; MouseTracking moves its right and bottom edges
		/// to the current cursor position.
		/// </summary>
		private	RECT			m_rcTrack;
	
		/// <summary>
		/// Zoom overlay created by a middle-button press; while it exists OnPaint draws it on top
		/// of the chart.
		/// </summary>
		private ZoomOverlayHost m_Device;
		private HighlightEventHandler m_HighlightHandler;
		private IHighlightManager m_Highlight;
		internal static bool LicenseWarned;

		[DllImport("user32", EntryPoint = "ScrollWindowEx")]
		private static extern int ScrollWindowEx(IntPtr hWnd, int dx, int dy, ref ScrollRect prcScroll, ref ScrollRect prcClip, IntPtr hrgnUpdate, out ScrollRect prcUpdate, int flags);
	
		public ChartOverlayControl(Chart chart){
			this.SuspendLayout();
			
			OwnerChart = chart;
			ChartData = OwnerChart.m_Area;

			// User painting with double buffering and standard click handling; the control is made
			// non-selectable because OnMouseDown gives focus to the owning chart.
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.StandardDoubleClick | ControlStyles.StandardClick | ControlStyles.UserPaint,true);
			this.SetStyle(ControlStyles.Selectable,false);

			TipController = new ToolTipHelper(this);
			m_bIgnoreMouseEvents = false;

			m_Highlight = OwnerChart.Highlight;

			// AutoPopDelay is in milliseconds, so a tip stays visible for up to 30 seconds.
			TipController.ToolTip.AutoPopDelay = 30000;

			// Subscribes OnHighlighted to the chart's highlight manager so highlight changes can
			// repaint this control.
			InitDeviceEventHandlers(true);
			this.ResumeLayout();
		}
		
		protected override void Dispose(bool disposing){
			if (disposing){
				TipController.Dispose();
			}
			base.Dispose (disposing);
		}
		
		#region IHighlightSource Members

		/// <summary>
		/// Reports a highlight only for point or between-point hits that carry a (series, point)
		/// pair in objData. Without 3D shapes and with more series than the appearance's highlight
		/// limit, only markers are highlighted; otherwise the whole series is, or only the element
		/// when it has its own attributes.
		/// </summary>
		bool IHighlightSource.IsHighlight(Point pt, HighlightEventArgs e){
			Object			objData = null;
			IUIObject	oHit = HitTestPoint(pt.X,pt.Y,ref objData);
			if (oHit.HitType == HitType.Point || oHit.HitType == HitType.Between){
				if (objData == null)
					return false;
				// HitTestSeriesArea stores the series index in X and the point index in Y.
				Point		ptHit = (Point)objData;
				e.Series = ptHit.X;
				e.Point = ptHit.Y;
				if ((ChartData.m_dwTypeProp & GalleryProp.Shape3D) == 0 && OwnerChart.m_Data.m_nSeries > OwnerChart.m_Appearance.HighlightSeriesLimit()){
					e.Mode = HighlightModes.MarkerOnly;
				}else{
					e.Mode = HighlightModes.All;
					if (OwnerChart.m_Values != null){
						PointAttributes	PointAttr = OwnerChart.m_Values.ElementAttributes(ptHit.X,ptHit.Y);
						if (PointAttr != null){
							e.Mode = HighlightModes.ElementOnly;
							e.Attributes = PointAttr;
						}
					}
				}
				return true;
			}
			return false;
		}

		void IHighlightSource.ResetMouse(){
			base.ResetMouseEventArgs();
		}

		#endregion

		#region IToolTipProvider Members

		/// <summary>
		/// Returns the hit object's tip text, possibly replaced by an OnGetTip handler, and true
		/// only when something other than this control was hit.
		/// </summary>
		bool IToolTipProvider.__n31489056e0916d59fe3add79(Point pt, ref String str){
			if (m_bIgnoreMouseEvents){
				str = String.Empty;
				return false;
			}
			Object			objData = null;
			IUIObject		oHit = HitTestPoint(pt.X,pt.Y,ref objData);
			str = oHit.GetString(UIString.Tip);
			GetTipEventArgs	ee = new GetTipEventArgs(oHit,str);
			OwnerChart.OnGetTip(ee);
			if (ee.bModified){
				str = ee.szTip;
			}
			return (oHit != this);
		}

		/// <summary>
		/// True only when the chart shows tips and no drag is in progress.
		/// </summary>
		bool IToolTipProvider.__n98010bd9270f9b100b6214a2(){
			return OwnerChart.ShowTips && TrackingObject == null;
		}

		#endregion
		
		/// <summary>
		/// Draws the frame, title, legend and labels first. rcClientArea is narrowed by reference
		/// at each step, so later steps paint into what is left. When a zoom overlay exists, a
		/// faint watermark and then the overlay are drawn on top.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e){
			Rectangle		rcClientArea;
			IGraphicsEx 	pGraphics;
			PaintBar		iBar;
	
			rcClientArea = ClientRectangle;
			pGraphics = new GraphicsEx(e.Graphics);
			
			iBar = OwnerChart.m_Legend.DrawFrame(pGraphics,ref rcClientArea, PaintBar.Title | PaintBar.Legend | PaintBar.Labels);
			ChartData.RefreshIfFlagged(pGraphics,false,ref rcClientArea,0);
			OwnerChart.PaintAll(iBar,pGraphics,ref rcClientArea);
			if (m_Device != null){
				OwnerChart.m_Area.DrawWatermark(pGraphics,0.4f);
				m_Device.Paint(e.Graphics);
			}
		}

		/// <summary>
		/// Recomputes ClientBounds, which DisplayRectangle returns. Without a full border, the
		/// adornment may shrink it to the chart area before the chart is invalidated.
		/// </summary>
		protected override void OnResize(EventArgs e){
			base.OnResize (e);
			ClientBounds = ClientRectangle;
			IFrame	pFrame = OwnerChart.m_Legend;
				
			if (!pFrame.FullBorder){
				IAdornment	pAdornment = pFrame.Adornment;
				if (pAdornment != null){
					Rectangle rcSubArea = ClientBounds;
					pAdornment.RecalcLayout(AdornmentItem.ChartArea,ref ClientBounds,ref rcSubArea,0);
				}
			}
			InvalidateChart(true);
		}
		
		/// <summary>
		/// Raises the DistanceValid scale flag; when bUpdate is true it also invalidates this
		/// control and its children.
		/// </summary>
		internal void InvalidateChart(bool bUpdate){
			ChartData.m_dwFlags |= ScaleFlags.DistanceValid;
			if (bUpdate){
				Invalidate(true);
			}
		}
		
		/// <summary>
		/// Passing true subscribes, creating the delegate once; passing false unsubscribes the same
		/// instance and drops it.
		/// </summary>
		private void InitDeviceEventHandlers(bool bInit){
			if (bInit){
				if (m_HighlightHandler == null)
					m_HighlightHandler = new HighlightEventHandler(OnHighlighted);
				m_Highlight.Highlighted += m_HighlightHandler;
			}else{
				m_Highlight.Highlighted -= m_HighlightHandler;
				m_HighlightHandler = null;
			}
		}
		
		/// <summary>
		/// Frozen highlights never repaint. Clear, refresh or reset always repaints, and a repaint
		/// request does so only when it covers all points or a whole series.
		/// </summary>
		private void OnHighlighted(Object sender, HighlightEventArgs e){
			HighlightModes hlMode = e.Mode;
			if ((hlMode & HighlightModes.Frozen) != 0){
				return;
			}
			if ((hlMode & (HighlightModes.Clear | HighlightModes.Refresh | HighlightModes.Reset)) != 0 || ((hlMode & HighlightModes.Repaint) != 0 && (hlMode & (HighlightModes.All | HighlightModes.Series)) != 0)){
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// Returns an annotation hit if there is one; otherwise this control when the point is
		/// outside the client area or maps past the last series. If not, it selects the series cell
		/// under the point and lets the gallery test it, either through IGalleryTypeHitTest or by
		/// painting in detect mode.
		/// </summary>
		private IUIObject HitTestSeriesArea(MarkerPainter rp, bool bHit, int nClientX, int nClientY, ref Object objData){
			IUIObject oHit = HitTestElements(rp,bHit,nClientX,nClientY,false,ref objData);
			if (oHit != null){
				return oHit;
			}
			if (!bHit){
				return this;
			}
			int			iVolume = OwnerChart.m_Data.m_nSeries;
	
			int			k;
			int			nX,nY,nYp,nXp;
			// Multi-cell layout: the chart rectangle is split into a grid with one cell per depth
			// slot. With depth 5 and 3 columns, rows = (5+3-1)/3 = 2. On a 300x200 chart each cell
			// is 100x100, so a click at (250,150) from the chart's corner gives column 2, row 1,
			// cell 1*3+2 = 5.
			if ((ChartData.m_nDepth > 1 && ((ChartData.m_dwTypeProp & GalleryProp.Shape3D) != 0 || rp.IsMulti(MultiFlag.Multiple)))){
				nXp = rp.ComputeGridColumns();
				nYp = (ChartData.m_nDepth + nXp - 1) / nXp;
				nX = (ChartData.m_rcChart.right - ChartData.m_rcChart.left) / nXp;
				nY  = (ChartData.m_rcChart.bottom - ChartData.m_rcChart.top) / nYp;
				int nPosX = (nClientX - ChartData.m_rcChart.left) / nX;
				int nPosY = (nClientY - ChartData.m_rcChart.top) / nY;
				int iSerie = nPosY * nXp + nPosX;
				// When some series are hidden from the legend, or cells hold several series, the
				// cell index must be mapped by walking the series. Visible series count one cell
				// each and jump ahead by their ElementGap; hidden ones are skipped one at a time.
				if (rp.IsMulti(MultiFlag.Multiple) || (ChartData.m_nVisibleSeries != iVolume)){
					int iElementSerie = 0;
					k=0;
					while (k < iVolume) {
						SeriesAttributes	SeriesAttr = OwnerChart.SeriesAttributes(rp,k,MultiFlag.Multiple);
						if ((SeriesAttr.TypeMask & SeriesFlags.HideInLegend) == 0){
							if (iElementSerie >= iSerie){
								break;
								}
							++iElementSerie;
							k += SeriesAttr.ElementGap();
							}
						else {
							++k;
							}
						}
					rp.m_nCurSer = k;
				}else{
					// Each cell holds as many series as the gallery requires, so the series index
					// is the cell index multiplied by that count.
					rp.m_nCurSer = iSerie * rp.arr.GetReqSeries();
				}
				rp.m_nFirstSer = rp.m_nLastSer = rp.m_nCurSer;
				// A cell past the last series, as in the empty grid slot of the example above, is
				// a hit on the background.
				if (rp.m_nCurSer >= iVolume){
					return this;
				}
				rp.SetCellLayout(nXp,iSerie,rp.arr.m_nVolume);
			} else {
				// Single-cell layout: every series is tested at once over the whole chart.
				rp.m_nCurSer = rp.m_nFirstSer = 0;
				rp.m_nLastSer = iVolume - 1;
				rp.SetCellLayout(1,-1,100);
			}
			rp.ApplySeriesStyle(rp.m_nCurSer);
			rp.InitLabelFont(true);
			int				nGalIndex = rp.arr.m_nGalleryIndex;
			IGalleryType		pGallery = rp.arr.m_pGalleryType;
			bool			bRet = false;
			IGalleryTypeHitTest	pTest = pGallery as IGalleryTypeHitTest;
			IUIObject		oHitType = this;
			if (pTest != null){
				// The gallery may return its own hit object; objData gets a (series, value) pair
				// only when that object is something other than this control.
				if (pTest.HitTest(nGalIndex,rp,nClientX,nClientY,ref oHitType)){
					if (oHitType != null && oHitType != this)
						objData = new Point(rp.m_nCurSer,rp.m_nCurVal);
					bRet = true;
				}
			}else{
				// Galleries without a hit-test interface are painted flat in detect mode. A result
				// of zero in both out values is taken as a hit on the current series and value.
				int nXLR;
				int nYLR;
				rp.m_bAxis = false;
				rp.EnterFlatMode();
				pGallery.Paint(nGalIndex,rp,out nXLR,out nYLR);
				rp.RestoreProjection();
				if (nXLR == 0 && nYLR == 0)
					bRet = true;
			}
			// If a hit was found but no object was supplied, a point object is created, typed
			// Between when the painter is in legend mode and Point otherwise.
			if (bRet && oHitType == this){
				PointUIObject	pp = new PointUIObject(OwnerChart,rp.m_nCurSer,rp.m_nCurVal);
				pp.m_HitType = (rp.m_flags & GalFlags.Legend) == 0 ? HitType.Point : HitType.Between;
				objData = new Point(pp.m_nSeries,pp.m_nPoint);	
				oHitType = pp;
			}
			return oHitType;
		}

		/// <summary>
		/// Computes the screen strip a marker occupies along the category axis. With bCalc it fills
		/// rc and returns false. Otherwise it leaves rc empty and returns whether ptMouse lies in
		/// the strip.
		/// </summary>
		internal bool GetMarkerBounds(MarkerPainter rp, Point ptMouse, bool bCalc, out Rectangle rc, bool bControl){
			RECT			pTRect = new RECT();
			int 			i;
			Point			pt = new Point();
			int				iOffsetY;
	
			// The strip is one marker spacing plus one pixel wide. For a doughnut's last visible
			// marker it is only 1 pixel wide.
			if (rp.m_nCurVal == (ChartData.m_nScrollPos + ChartData.m_nNumMark  - 1) && (rp.m_dwTypeProp & GalleryProp.Doughnut) != 0)
				iOffsetY = 1;
			else
				iOffsetY = ChartData.m_xyDist + 1;
			// For doughnuts the width is negated when the increment is negative outside detection,
			// or positive during it, so the strip extends the other way.
			if ((rp.m_dwTypeProp & GalleryProp.Doughnut) != 0){
				if (rp.m_xyIncre < 0 && !rp.m_bDetecting || rp.m_xyIncre > 0 && rp.m_bDetecting)
					iOffsetY = -iOffsetY;
			}
			RECT rcArea = bControl ? ChartData.m_rcControl : ChartData.m_rcChart;
			if (bCalc){
				rp.m_xyIndex = rp.GetMarkerPos(rp.m_nIndex,rp.m_nCurSer,rp.m_nCurVal,out rp.m_dXValue);
				rp.m_p3DMarker.z = 0;
				rp.m_zWidth = ChartData.m_zMax;
			}
			int	iOffsetX = rp.m_xyIndex;
			// Centred markers sit half a spacing from their index position. With index 120,
			// spacing 40 and a positive sign, the strip starts at 100 and ends at 141.
			if ((rp.m_dwTypeProp & GalleryProp.MiddleMarker) != 0 && (rp.m_dwTypeProp & GalleryProp.Doughnut) == 0){
				iOffsetX -= ChartData.m_iXsig * ChartData.m_xyDist / 2;
			}

			// Pyramids use a 3D box spanning the full value range. Its eight projected corners are
			// folded into a min/max rectangle, with the minimums starting at 20000 and the
			// maximums at 0.
			if (rp.IsType(ChartType.Pyramid)){
				Point3D[] p3 = new Point3D[8];
				pTRect.left = 20000;
				pTRect.top = 20000;
				pTRect.right = 0;
				pTRect.bottom = 0;
				if (!ChartData.m_bHorizontal){
					p3[0].x = iOffsetX; p3[0].y = rcArea.top; p3[0].z = rp.m_p3DMarker.z;
					p3[1].x = p3[0].x + iOffsetY; p3[1].y = p3[0].y; p3[1].z = p3[0].z;
					p3[2].x = p3[0].x; p3[2].y = p3[0].y; p3[2].z = p3[0].z + rp.m_zWidth; 
					p3[3].x = p3[1].x; p3[3].y = p3[1].y; p3[3].z = p3[2].z;
					p3[4].x = p3[0].x; p3[4].y = rcArea.bottom; p3[4].z = p3[0].z;
					p3[5].x = p3[1].x; p3[5].y = p3[4].y; p3[5].z = p3[1].z;
					p3[6].x = p3[2].x; p3[6].y = p3[4].y; p3[6].z = p3[2].z;
					p3[7].x = p3[3].x; p3[7].y = p3[4].y; p3[7].z = p3[3].z;
					}
				else{
					p3[0].x = rcArea.left; p3[0].y = iOffsetX; p3[0].z = rp.m_p3DMarker.z;
					p3[1].x = p3[0].x; p3[1].y = p3[0].y - iOffsetY ; p3[1].z = p3[0].z;
					p3[2].x = p3[0].x; p3[2].y = p3[0].y; p3[2].z = p3[0].z + rp.m_zWidth; 
					p3[3].x = p3[1].x; p3[3].y = p3[1].y; p3[3].z = p3[2].z;
					p3[4].x = rcArea.right; p3[4].y = p3[0].y; p3[4].z = p3[0].z;
					p3[5].x = rcArea.right; p3[5].y = p3[1].y; p3[5].z = p3[1].z;
					p3[6].x = rcArea.right; p3[6].y = p3[2].y; p3[6].z = p3[2].z;
					p3[7].x = rcArea.right; p3[7].y = p3[3].y; p3[7].z = p3[3].z;
					}
				for (i=0;i <8;i++) {
					pt = rp.m_px3D.Proyect(ref p3[i]);
								
					if (pt.X > pTRect.right) 
						pTRect.right = pt.X;
					if (pt.X < pTRect.left) 
						pTRect.left = pt.X;
					if (pt.Y > pTRect.bottom) 
						pTRect.bottom = pt.Y;
					if (pt.Y < pTRect.top) 
						pTRect.top = pt.Y;
					}
				}
			else if (ChartData.m_bHorizontal){
				pTRect.left = rcArea.left;
				pTRect.right = rcArea.right;
				pTRect.bottom = iOffsetX;
				pTRect.top = pTRect.bottom - iOffsetY;
				}
			else{
				pTRect.left = iOffsetX;
				pTRect.right = iOffsetX + iOffsetY;
				pTRect.top = rcArea.top;
				pTRect.bottom = rcArea.bottom;
				}
			if (bCalc){
				rc = (Rectangle)pTRect;
				return false;
				}
	
			rc = Rectangle.Empty;
			return pTRect.Contains(ptMouse);
		}

		
		/// <summary>
		/// Tests axes and annotations before series. The axis and annotation block runs only when
		/// bLeftRightAxes is set and the chart has no categories. Custom annotations are checked
		/// only for points outside the client area. HitTestSeriesArea passes false, so from there
		/// only the custom-annotation check can run.
		/// </summary>
		private IUIObject HitTestElements(MarkerPainter rp, bool bHit, int nClientX, int nClientY, bool bLeftRightAxes, ref Object objData){
			IUIObject		oHit;
			Rectangle[] 	pArea = ChartData.ComputeLayoutRectangles();
			
			if (bLeftRightAxes && !rp.IsTypeEx(ChartTypeEx.Categories))
			{
				oHit = OwnerChart.yAxisSet.HitTestElements(rp, pArea, nClientX,nClientY, ref objData);
				if (oHit != null){
					return oHit;
				}
				
				if (bHit){	
					if (OwnerChart.m_Annotations != null){
						oHit = OwnerChart.m_Annotations.HitTestElements(rp);
						if (oHit != null){
							return oHit;
						}
					}
					if (OwnerChart.m_SysAnnotations != null){
						oHit = OwnerChart.m_SysAnnotations.HitTestSysAnnotations(rp,true);
						if (oHit != null){
							return oHit;
						}
					}
				}
			}
			if (!bHit){
				if (OwnerChart.m_CustAnnotations != null){
					oHit = OwnerChart.m_CustAnnotations.HitTestCustAnnotations(rp,pArea);
					if (oHit != null)
					{
						return oHit;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Checks only system annotations, in non-detecting mode, and returns null when there are
		/// none or nothing is hit.
		/// </summary>
		private IUIObject MouseHitTest(MarkerPainter rp, bool clientArea, bool bRight){
			if (OwnerChart.m_SysAnnotations != null){
				IUIObject oHit = OwnerChart.m_SysAnnotations.HitTestSysAnnotations(rp,false);
				if (oHit != null){
					return oHit;
				}
			}
			return null;
		}

		/// <summary>
		/// Central hit test. Until the chart is stable it returns this control; otherwise a 3D hit
		/// wins, then the series or pixel test. HitKind is reset first and becomes Inside for pixel
		/// galleries hit inside the chart. EndPaint and Restore run whether or not BeginPaint
		/// succeeded.
		/// </summary>
		internal IUIObject HitTestPoint(int nClientX, int nClientY, ref Object objData){
			HitKind = HitType.None;
	
			if (OwnerChart.GetState() != ChartState.Stable){
				return this;
			}

			IUIObject	oHit = OwnerChart.m_ThreeD.HitTest(nClientX,nClientY);

			if (oHit != null && oHit.HitType != HitType.None){
				return oHit;
			}
			
			bool		bClientArea;
			// The chart rectangle is grown by the 3D depth offset, up and to the right. A 300x200
			// rectangle at (50,40) with offset 10 becomes 310x210 at (50,30).
			Rectangle	rcTemp = new Rectangle(ChartData.m_rcChart.left,ChartData.m_rcChart.top,ChartData.m_rcChart.Width,ChartData.m_rcChart.Height);
			rcTemp.Width += ChartData.m_zDesp;
			rcTemp.Height += ChartData.m_zDesp;
			rcTemp.Y -= ChartData.m_zDesp;
			bClientArea = rcTemp.Contains(nClientX,nClientY);
			Point			ptRequest = new Point(nClientX,nClientY);
			
			MarkerPainter		rp = new MarkerPainter(OwnerChart,true,true);
			rp.InitDetect(nClientX,nClientY);
			if (bClientArea && (ChartData.m_dwTypeProp & GalleryProp.LeavePixels) != 0){
				HitKind = HitType.Inside;
			}
			if (!rp.BeginPaint(true)){
				oHit = this;
			}else{
				// Detection uses a border pen at least 3 pixels wide; the pen is disposed once the
				// series test returns.
				rp.m_penBorder = ChartUtil.CreatePen( Color.Black, Math.Max(3,OwnerChart.m_Appearance.m_Border.Width) );
				rp.m_brushFill = Brushes.Black;
				rp.m_penMarker = Pens.Black;
				rp.m_penMarkerLeft = Pens.Black;
				if ((rp.m_dwTypeProp & GalleryProp.LeavePixels) == 0){
					oHit = HitTestSeriesArea(rp,bClientArea,nClientX,nClientY,ref objData);
				}else{
					oHit = HitTestPixelsArea(rp,bClientArea,nClientX,nClientY,ref ptRequest,ref objData);
				}
				rp.m_penBorder.Dispose();
			}
			rp.EndPaint();
			rp.Restore();
			return oHit;
		}
		
		Object IHitTest.HitTest(int nClientX, int nClientY, ref Object objData){
			return HitTestPoint(nClientX,nClientY,ref objData);
		}
		
		/// <summary>
		/// Handles the middle-button zoom overlay. Any click while an overlay exists closes it,
		/// restores the chart's double-buffer setting, repaints and returns true. A middle-button
		/// press with no overlay opens one and returns false, which makes OnMouseDown stop.
		/// </summary>
		private bool TooltipMouseMove(MouseEventArgs e){
			if (m_Device != null){
				m_Device.Dispose();
				SetStyle(ControlStyles.DoubleBuffer, (OwnerChart.m_dwStat & ChartStats.DoubleBuffer) != 0);
				m_Device = null;
				Refresh();
			}else if (ChartUtil.MiddleButtonDown(e)){
				SetStyle(ControlStyles.DoubleBuffer, true);
				m_Device = new ZoomOverlayHost(this,OwnerChart.m_StatusBar,2);
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Ends any drag state without calling EndMouseTrack: arrow cursor, mouse events and tips
		/// re-enabled, no tracking object.
		/// </summary>
		internal void ResetTracking(){
			RestoreCursor();
			m_bIgnoreMouseEvents = false;
			m_bTrackMouse = false;
			TrackingObject = null;
		}

		protected override void OnMouseDown(MouseEventArgs e){
			// This lock is taken before any early return; OnMouseUp removes it, so the count stays
			// balanced per click.
			if (m_Highlight != null){
				(m_Highlight as IHighlightManager).Lock(1);
			}
			if (TrackingObject != null){
				return;
			}
			OwnerChart.Focus();
			if (!TooltipMouseMove(e)){
				return;
			}
			int		iClick = ChartUtil.MouseButton(e);
			
			// An extension that handles the press stops all further processing.
			if (OwnerChart.m_Extensions != null && OwnerChart.m_Extensions.DispatchMouseMethod(ExtensionPhase.Control,IMouseXMethod.MouseDown,new object[]{e})){
				return;
			}

			IUIObject pObject  = HitTestPoint(e.X,e.Y,ref HitExtra);
			MouseEventArgsX	ee = new MouseEventArgsX(e,pObject,HitExtra);
			// A button count of 1 is reported as a mouse-down; any other count is reported as a
			// double-click.
			if (iClick == 1){
				OwnerChart.OnMouseDown(ee);
			}else{
				OwnerChart.OnDoubleClick(ee);
			}
			if (ee.m_bCancel)
				return;
			
			HoveredObject = pObject;
			TrackingObject = null;
			if (e.Button == MouseButtons.Left && iClick == 1){
				// On the first left click with this license flag, a message box is shown and the
				// flag is cleared, so it appears once. The static LicenseWarned records that it
				// has been shown.
				if ((OwnerChart.m_License.m_dwFlags & LicenseFlags.DevStudio) != 0){
					MessageBox.Show("DevStudio License");	
					OwnerChart.m_License.m_dwCurrentFlags &= ~LicenseFlags.DevStudio;
					OwnerChart.m_License.m_dwFlags &= ~LicenseFlags.DevStudio;
					LicenseWarned = true;
					Invalidate();
					return;
				}
				// With drag-zoom or crosshairs on, an object that cannot track itself is replaced
				// by this control, whose MouseTrack returns true in those modes.
				if (OwnerChart.m_bDrag || OwnerChart.CrossHairs){
					if (!pObject.MouseTrack(e.X,e.Y)){
						HoveredObject = this;
						HitExtra = null;
					}
				}
				// Tracking begins only if the hovered object accepts it; the cursor shape then
				// follows the direction BeginMouseTrack returns.
				if (HoveredObject.MouseTrack(e.X,e.Y)){
					TrackingObject = HoveredObject as IUIObjectTrack;
					SetTracking(TrackingObject.BeginMouseTrack(e.X,e.Y));
				}
			}
			return;
		}
		
		protected override void OnMouseUp(MouseEventArgs e){
			// A left release clears the highlight and skips the next highlight from this control
			// before the lock from OnMouseDown is released.
			if (e.Button == MouseButtons.Left && m_Highlight != null){
				m_Highlight.ClearHighlight(null);
				(m_Highlight as IHighlightManager).IgnoreNext(this);
			}
			if (m_Highlight != null){
				(m_Highlight as IHighlightManager).Lock(-1);
			}
			// While dragging, only the left button's release is processed.
			if (TrackingObject != null && e.Button != MouseButtons.Left){
				return;
			}

			if (OwnerChart.m_Extensions != null && OwnerChart.m_Extensions.DispatchMouseMethod(ExtensionPhase.Control,IMouseXMethod.MouseUp,new object[]{e})){
				return;
			}

			MouseEventArgsX	ee = new MouseEventArgsX(e,HoveredObject,HitExtra);
			OwnerChart.OnMouseUp(ee);
			if (ee.m_bCancel || HoveredObject == null)
				return;

			// A right release opens the context menu, a release during a drag ends the drag, and
			// otherwise a URL on the hovered object is followed when URL tracking is on.
			if (e.Button == MouseButtons.Right){
				OnMouseUpRightButton(e);
			} else if (TrackingObject != null){
				TrackingObject.EndMouseTrack(e.X,e.Y);
				RestoreCursor();
				TrackingObject = null;
			}else if ((OwnerChart.m_dwOptions & ChartInteractionFlags.TrackUrl) != 0){
				Object objValue = HoveredObject.GetValue(UIValue.Url);
				if (objValue != null){
					OwnerChart.OnProcessUrl(HoveredObject);
				}
			}
			HoveredObject = null;
			HitExtra = null;
		}
		
		/// <summary>
		/// Feeds the highlight manager, raises the chart's mouse-move event and then either updates
		/// an active drag or switches between hand and arrow cursors. The hand appears only over an
		/// object whose link has a final URL.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e){
			TipController.RestartPolling();
			if (OwnerChart.m_Extensions != null && OwnerChart.m_Extensions.DispatchMouseMethod(ExtensionPhase.Control,IMouseXMethod.MouseMove,new object[]{e})){
				m_bIgnoreMouseEvents = true;
				return;
			}
			m_bIgnoreMouseEvents = false;
			if ((m_Highlight as IHighlightManager) != null){
				(m_Highlight as IHighlightManager).OnMouseMove(e.X, e.Y, this);
			}
			MouseEventArgsX	ee = new MouseEventArgsX(e,(IUIObject)TrackingObject,HitExtra);
			OwnerChart.OnMouseMove(ee);
			if (ee.m_bCancel)
				return;
		
			if (TrackingObject != null){
				TrackingObject.MouseTracking(e.X,e.Y);
			}else if ((OwnerChart.m_dwOptions & ChartInteractionFlags.TrackUrl) != 0){
				Object oAnything = null;
				ILink pLink = null;
				IUIObject oMouse = HitTestPoint(e.X,e.Y,ref oAnything);
				if (oMouse != this){
					pLink = oMouse.GetValue(UIValue.Url) as ILink;
					if (pLink != null && pLink.FinalUrl == null)
						pLink = null;
				}
				if (pLink != null){
					SetTrackingUrl();
				}else{
					RestoreCursor();
				}
			}
		}

		string IUIObject.GetString(UIString iLabel){
			return String.Empty;
		}
		
		/// <summary>
		/// For BackColor, this returns the chart's inside color when the last hit test marked the
		/// point Inside, and the control's back color otherwise.
		/// </summary>
		Object IUIObject.GetValue(UIValue iValue){
			switch(iValue){
				case UIValue.BackColor:
					return HitKind == HitType.Inside? OwnerChart.InsideColor: ((Control)OwnerChart).BackColor; 
			}
			return null;
		}
		/// <summary>
		/// Command events whose extra object is this control are ignored. For clicks, the event
		/// goes to the hit object first; the chart's general handler runs only if that object sets
		/// bContinue.
		/// </summary>
		void IUIObject.OnCommandEvent(Object sender, CommandsEventArgs e){
			if (e.objExtra == this){
				return;
			}
			if (!OwnerChart.m_Commands.ConvertCommand2(e)){
				return;
			}
			if (e.nNotify == CommandEventNotify.CommandClick){
				IUIObject oHit = e.objExtra as IUIObject;
				if (oHit != null){
					e.bContinue = false;
					oHit.OnCommandEvent(sender,e);
					if (e.bContinue){
						OwnerChart.m_Commands.OnCommandROIEnvironment(null,e);
					}
				}
			}
		}

		/// <summary>
		/// Enables one command according to the ControlScroll style and returns the menu id for the
		/// background.
		/// </summary>
		int IUIObject.GetCommandMenu(Object sender, int x, int y){
			ICommandBar	pCommands = ChartData.ChartOwner.Commands;
			pCommands.GetCommandFromPos(30).Enabled = OwnerChart.HasStyle(ChartStyle.ControlScroll);
			return 37;
		}

		/// <summary>
		/// During tracking the type reflects the mode: Zoom when drag-zoom is on, CrossHair
		/// otherwise.
		/// </summary>
		HitType IUIObject.HitType{
			get { 
				if (!m_bTrackMouse){
					return HitKind;
				}
				if (!OwnerChart.m_bDrag){
					return HitType.CrossHair;
				}
				return HitType.Zoom;
			}
		}
		
		
		#region IUIObjectTrack Members

		bool IUIObject.MouseTrack(int nClientX,int nClientY){
			return OwnerChart.m_bDrag || OwnerChart.CrossHairs;
		}

		/// <summary>
		/// Reversible drawing inverts screen pixels, so a second draw of the same shape erases it.
		/// Callers draw once to remove the old frame or lines and again to show the new ones.
		/// Drag-zoom draws a dashed frame; crosshair mode draws lines across the control rectangle
		/// at the track's bottom and right edges.
		/// </summary>
		private void DrawTrackRect(){
			if (m_rcTrack.IsEmpty()){
				return;
			}
			
			Rectangle	rcCS = RectangleToScreen((Rectangle)ChartData.m_rcControl);
			Rectangle	rcTS = RectangleToScreen((Rectangle)m_rcTrack);
	
			if (OwnerChart.m_bDrag){
				ControlPaint.DrawReversibleFrame(rcTS,Color.Transparent,FrameStyle.Dashed);
				return;
			}
			
			ControlPaint.DrawReversibleLine(new Point(rcCS.Left,rcTS.Bottom),new Point(rcCS.Right,rcTS.Bottom),Color.Transparent);
			ControlPaint.DrawReversibleLine(new Point(rcTS.Right,rcCS.Top),new Point(rcTS.Right,rcCS.Bottom),Color.Transparent);
		}
	 
		void IUIObjectTrack.MouseTracking(int x, int y){
			// Points outside the control rectangle are clamped to it; with edges 10 and 400, x =
			// 450 becomes 400.
			if((!ChartData.m_rcControl.Contains(new Point(x,y)))){
				x = Math.Min(x,ChartData.m_rcControl.right);
				x = Math.Max(x,ChartData.m_rcControl.left);
				y = Math.Min(y,ChartData.m_rcControl.bottom);
				y = Math.Max(y,ChartData.m_rcControl.top);
			}
			DrawTrackRect();
	
			m_rcTrack.right = x;
			m_rcTrack.bottom = y;		
			
			if(!m_rcTrack.IsEmpty()){	
				RectangleToScreen((Rectangle)m_rcTrack);
				DrawTrackRect();
			}
		}
	 
		/// <summary>
		/// Drag-zoom zooms to the rectangle from the track's start to (x,y). Crosshair mode erases
		/// the last crosshair lines, which were drawn by reversible drawing.
		/// </summary>
		void IUIObjectTrack.EndMouseTrack(int x,int y){
			if (OwnerChart.m_bDrag){
				ZoomToSelection(m_rcTrack.left,m_rcTrack.top,x,y);
			}else if(!m_rcTrack.IsEmpty()){
				Rectangle	rcTS = RectangleToScreen((Rectangle)m_rcTrack);
				Rectangle	rcCS = RectangleToScreen((Rectangle)ChartData.m_rcControl);
				ControlPaint.DrawReversibleLine(new Point(rcCS.Left,rcTS.Bottom),new Point(rcCS.Right,rcTS.Bottom),Color.Transparent);
				ControlPaint.DrawReversibleLine(new Point(rcTS.Right,rcCS.Top),new Point(rcTS.Right,rcCS.Bottom),Color.Transparent);
			}
			m_bTrackMouse = false;
		}

		#endregion

		/// <summary>
		/// Scrolls the plot by nCount steps, in whole units or minor steps. When possible it shifts
		/// the existing pixels with ScrollWindowEx and invalidates only the edge strips that must
		/// be redrawn. Otherwise, or if the native call throws SecurityException, it repaints
		/// everything.
		/// </summary>
		internal void ScrollChart(int nCount, bool bCategory, bool bMinorStep){
			if (nCount == 0){
				return;
			}
			int					iIndex;
			double				dMultiplier;
			ScrollRect			rc, rcControl;
			Rectangle			rcVisual;
			int					iXoff,iDisp,iSlant;
			Axis				axis = OwnerChart.AxisX;

			dMultiplier = bMinorStep ? Math.Abs(axis.MinorStepSize) : 1;

			if ((OwnerChart.m_Animation) != null)
				OwnerChart.m_Animation.Invalidate();

			if (OwnerChart.m_Timer3D != null)
				OwnerChart.m_Timer3D.Invalidate();

			// Pixel shifting is skipped without fast scroll, in 3D, or when X values are used; any
			// of these makes the whole control repaint.
			if ((OwnerChart.m_Appearance.m_dwTypeMask & ZoomFlag.FastScroll) == 0 || OwnerChart.Chart3D || ChartData.m_bUseXData)	{
				Invalidate();
				return;
			}
			
			try	{
				
				// Crosshair lines are removed before the shift and drawn again after it, so the
				// shifted pixels never carry stale inverted lines.
				if (m_bTrackMouse){
					DrawTrackRect();
				}
				rcControl.Left = ChartData.m_rcChart.left;
				rcControl.Top = ChartData.m_rcChart.top;
				rcControl.Right = ChartData.m_rcChart.right;
				rcControl.Bottom = ChartData.m_rcChart.bottom;

				bool bBarPos = (ChartData.m_dwTypeProp & GalleryProp.MiddleMarker) != 0 && !ChartData.m_bUseXData;
				iDisp = bBarPos ? ChartData.m_xyDist / 2 : 0;
				// The pixel shift is the negated step count times the axis pixel factor: 2 steps
				// at 15 pixels per unit gives -30.
				int iScroll = (int)(-(nCount * dMultiplier * axis.PixelFactor));
				// Width of the scrolled band: 10 markers at 20 pixels, with bar positions dropping
				// one, gives 180 pixels.
				iIndex = ChartData.m_xyDist * (ChartData.m_nNumMark - (bBarPos ? 1 : 0));
				// Category scrolling also moves the label strip beside the axis, so the band grows
				// by the measured label space; otherwise by 6 pixels.
				if (bCategory){
					GraphicsEx pGraphics = new GraphicsEx(CreateGraphics());
					iXoff = axis.MeasureLabelSpace(pGraphics,SetPropFlag.NoPaint);
					pGraphics.Dispose();
				}else{
					iXoff = 6;
				}
				
				if (ChartData.m_bHorizontal){
					rcControl.Left -= iXoff;
					rcControl.Bottom -= iDisp;
					rcControl.Top = rcControl.Bottom - iIndex + 1;

					ScrollWindowEx(Handle, 0, -iScroll, ref rcControl, ref rcControl,IntPtr.Zero, out rc, 6);
				}else{
					rcControl.Bottom += iXoff;
					rcControl.Left += (iDisp + 1);
					rcControl.Right = rcControl.Left + iIndex - 1;
					ScrollWindowEx(Handle, iScroll, 0, ref rcControl, ref rcControl,IntPtr.Zero, out rc, 6);
	
					rcVisual = new Rectangle(rcControl.Left,rcControl.Top,rcControl.Right - rcControl.Left,rcControl.Bottom - rcControl.Top);

					// Bubble galleries spill past the band by the marker size. The strips
					// invalidated at both ends, along the top, and along the bottom when there are
					// no categories, are widened by that amount.
					int	iSlantExp;
					if ((ChartData.m_dwTypeProp & GalleryProp.Bubble) == 0){
						iSlantExp = 0;
					}else{
						iSlantExp = OwnerChart.m_Appearance.m_nMarkerSize;
					}
					iSlant = iSlantExp;
					if (bBarPos)
					{
						rcVisual.X = rcControl.Left - iSlant - 1;
						rcVisual.Width = iSlant + 2;
 						this.Invalidate(rcVisual);
						rcVisual.X = rcControl.Right - 1;
						rcVisual.Width = iSlant + 2;
 						this.Invalidate(rcVisual);
						rcVisual = new Rectangle(rcControl.Left - iSlant - 1, rcControl.Top - iSlant - 1, rcControl.Right - rcControl.Left + (iSlant + 1) * 2, (iSlant + 1) * 2);
 						this.Invalidate(rcVisual);
						if (!bCategory)
						{
							rcVisual.Y = rcControl.Bottom;
 							this.Invalidate(rcVisual);
						}
					}
					
					// Labels near the left and right edges are partly clipped after a shift. A
					// strip one axis step wide at each end, below the chart, is invalidated.
					if (bCategory){
						rcVisual.Y = ChartData.m_rcChart.bottom + 1;
						rcVisual.Height = ChartData.m_rcControl.bottom - rcVisual.Y;
						int iTi = (int)Math.Abs(axis.StepSize * axis.PixelFactor);
						rcVisual.X = ChartData.m_rcControl.left;
						rcVisual.Width = ChartData.m_rcChart.left + iTi - rcVisual.X;
 						this.Invalidate(rcVisual);	
						rcVisual.X = ChartData.m_rcChart.right - iTi;
						rcVisual.Width = ChartData.m_rcControl.right - rcVisual.X;
 						this.Invalidate(rcVisual);
					}
				}
				if (m_bTrackMouse){
					DrawTrackRect();
				}
			} catch (System.Security.SecurityException) 	{
				Invalidate();
			}
		}
	
		/// <summary>
		/// Returns the bounds computed in OnResize rather than the whole client rectangle.
		/// </summary>
		public override Rectangle DisplayRectangle{
			get { return ClientBounds; }
		}
		
		internal void SetControlStyle(ControlStyles flags, bool value){
			SetStyle(flags, value);
		}
		

		/// <summary>
		/// Other directions leave the cursor as it is.
		/// </summary>
		private void SetTracking(UITrackDirection direction){
			switch(direction){
				case UITrackDirection.Horizontal:
					Cursor = Cursors.SizeWE;
					break;
				case UITrackDirection.Vertical:
					Cursor = Cursors.SizeNS;
					break;
				case UITrackDirection.Generic:
					Cursor = Cursors.SizeAll;
					break;
			}		
		}
		
		private void RestoreCursor(){
			Cursor = Cursors.Arrow;
		}

		private void SetTrackingUrl(){
			Cursor = Cursors.Hand;
		}


		/// <summary>
		/// Makes this control the owner of the shared tooltip before forwarding enter to the
		/// highlight manager and the chart.
		/// </summary>
		protected override void OnMouseEnter(System.EventArgs e) {
			TipController.SetOwner(this, this);
			m_Highlight.OnMouseEnter (this);
			OwnerChart.OnMouseEnter (e);
		}
		protected override void OnMouseLeave(System.EventArgs e) {
			// During a drag the tooltip and highlight stay as they are; only the chart is told the
			// mouse left.
			if (TrackingObject == null){
				TipController.CancelToolTip();
				m_Highlight.OnMouseLeave (this);
			}
			OwnerChart.OnMouseLeave (e);
		}
		protected override void OnMouseHover(System.EventArgs e) {
			m_Highlight.OnMouseHover(this, this);
		}
		/// <summary>
		/// Stops tooltip polling and disposes any zoom overlay when the window handle goes away.
		/// </summary>
		protected override void OnHandleDestroyed(System.EventArgs e) {
			TipController.StopPolling(e);
			if (m_Device != null){
				m_Device.Dispose();
				m_Device = null;
			}
		}
		/// <summary>
		/// A menu id of -1 means the hovered object has no menu. A command handler is attached only
		/// when the hovered object is not this control.
		/// </summary>
		private void OnMouseUpRightButton(MouseEventArgs e)
		{
			if (OwnerChart.ContextMenus) {
				int nID = HoveredObject.GetCommandMenu(this,e.X,e.Y);
				if (nID != -1){
					CommandEventHandler handler = ( HoveredObject != this ) ? new CommandEventHandler(( this as IUIObject ).OnCommandEvent ) : null;

					m_Highlight.IgnoreNext((IHighlightSource)null);
					((ICommandBar)OwnerChart.Commands).ShowCommandMenu(
						null,
						nID,
						this,
						new Point(e.X,e.Y),
						handler,
						CommandMenuFlags.NoGallery,
						HoveredObject );
				}
			}
		}

		/// <summary>
		/// Resources are loaded before the three page titles are looked up.
		/// </summary>
		ChartPanelBase[] IPropertyPageProvider.CreatePages(ControlFactory factory, PropertyPageHost host){
			ChartPanelBase[] pages = new ChartPanelBase[3];
			OwnerChart.LoadResources();
			pages[0] = new ChartSettingsPanel(OwnerChart.GetResourceString("UI.GeneralPage", typeof(PropertyFrameForm)));
			pages[1] = new SeriesStylePanel(OwnerChart.GetResourceString("UI.SeriesPage", typeof(PropertyFrameForm)));
			pages[2] = new AxisSettingsPanel(OwnerChart.GetResourceString("UI.AxisPage", typeof(PropertyFrameForm)));
			return pages;
		}

		/// <summary>
		/// Invalidates the strip of one marker, given by its value index. For an element other than
		/// the first visible one, the strip is extended back by one marker spacing to cover the
		/// link to the previous marker. It is then inflated by nMargin. For the first visible
		/// element, the last visible marker's strip in m_aAnchor is invalidated as well.
		/// </summary>
		internal void InvalidateMarker(int nSer, GalleryProp dwTypeProp,bool bElement, bool bControlScroll, int nMargin){
			MarkerPainter rp = new MarkerPainter(OwnerChart,false,false);
			rp.m_nCurVal = nSer;
			rp.m_dwTypeProp = dwTypeProp;
			Rectangle rc;
			GetMarkerBounds(rp,new Point(0,0),true, out rc,bControlScroll);
			if (nSer != ChartData.m_nScrollPos){
				if (bElement){
					if (ChartData.m_bHorizontal)
						rc.Height += ChartData.m_xyDist;
					else{
						rc.X -= ChartData.m_xyDist;
						rc.Width += ChartData.m_xyDist;
					}
				}
			}
			if (nMargin != 0)
				rc.Inflate(nMargin,nMargin);
			Invalidate(rc);				
			if (nSer == ChartData.m_nScrollPos){
				if (bElement){
					rp.m_nCurVal = ChartData.m_nNumMark + ChartData.m_nScrollPos - 1;
					OwnerChart.m_aAnchor.GetMarkerBounds(rp,new Point(0,0),true, out rc,bControlScroll);
					if (nMargin != 0)
						rc.Inflate(nMargin,nMargin);
					OwnerChart.m_aAnchor.Invalidate(rc);				
				}
			}
			rp.Restore();
		}

		/// <summary>
		/// Zooms every axis to a pixel selection. On horizontal charts x and y are swapped first.
		/// Corners are ordered so a drag in any direction gives the same range; for example, left
		/// 300 and right 100 become 100 and 300 on a vertical chart.
		/// </summary>
		internal void ZoomToSelection(int left, int top, int right, int bottom){
			if (ChartData.m_bHorizontal) {
				ChartUtil.Swap(ref left,ref top);
				ChartUtil.Swap(ref right,ref bottom);
			}
			if (ChartData.m_bHorizontal && left < right || !ChartData.m_bHorizontal && left > right) {
				ChartUtil.Swap(ref left, ref right);
			}
			if (ChartData.m_bHorizontal && top < bottom || !ChartData.m_bHorizontal && top > bottom) {
				ChartUtil.Swap(ref top, ref bottom);
			}
			foreach (Axis axis in (System.Collections.IEnumerable)OwnerChart.yAxisSet){
				if (axis != null) {
					double	min,max;
					if (axis.IsYAxis){
						// Pixel y grows downward, so the bottom edge maps to the minimum and the
						// top edge to the maximum.
						min = axis.PixelToValue(bottom);
						max = axis.PixelToValue(top);
					}else{
						min = axis.PixelToValue(left);
						max = axis.PixelToValue(right);
						// Category X axes are rounded inward to whole categories: a range of 2.3
						// to 7.8 becomes 3 to 7.
						if (!ChartData.m_bUseXData && (axis.StyleFlags & AxisOptions.Switch) == 0){
							min = Math.Ceiling(min);
							max = Math.Floor(max);
						}
					}
					axis.Zoom(min,max);
				}
			}
			// Repaints invalid regions now, so the zoomed chart appears before control returns.
			Update();
		}
	}
}
