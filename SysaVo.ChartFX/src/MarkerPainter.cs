/*
 * Paints chart markers, labels, grid lines, walls, axes and backgrounds onto an IGraphicsEx. It
 * also hit-tests a screen point by drawing onto a 1x1 white bitmap. The constructor copies chart,
 * scale and highlight state into the painter and adjusts type masks and the 3D projection.
 * BeginPaint then fixes the series and point ranges and the m_nValues counter. PaintAllMarkers
 * repeats BeginLoop, SelectObjects, PaintMarker and EndLoop until m_nValues reaches zero, and
 * EndPaint disposes the brushes, pens, fonts and bitmap built along the way. All steps share the
 * inherited m_* fields and the three attribute objects BaseStyle, PointStyle and m_attributesThis,
 * so each call depends on the state the previous one left behind.
 */
namespace SysaVo.ChartFX {
	using SysaVo.ChartFX.Base;
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	internal sealed partial class MarkerPainter : PaintMarkBase {
		/// <summary>
		/// Y axis style flags captured in the constructor before the BoxX branch adds ZeroAtBottom
		/// to the chart's own axis. Restore writes them back, so Restore has to run after painting
		/// or the chart keeps the altered flag.
		/// </summary>
		public AxisStyle SavedAxisStyle;
		/// <summary>
		/// Attributes of the current series. SelectSeriesStyle and ApplySeriesStyle rebuild it from
		/// a fresh BaseStyle clone, and SelectPoint clones it again into m_attributesThis when
		/// point attributes or highlighting apply.
		/// </summary>
		public AttributesBase PointStyle;
		/// <summary>
		/// Clone of the chart attributes with its type mask adjusted by gallery properties in the
		/// constructor. Every per-series style starts from a new clone of it, so it is never edited
		/// per point.
		/// </summary>
		public AttributesBase BaseStyle;
		public ChartCore Chart;
		private ChartData m_chartData;
		/// <summary>
		/// Colours and pattern used for the last brush and pens built by SelectObjects. They are
		/// compared against the current attributes so unchanged points reuse the same brush.
		/// BeginPaint resets them to Empty and -1.
		/// </summary>
		private Color m_lastForeColor;
		private Color m_lastBackColor;
		private short m_lastPattern;
		public bool IsReversedStack;
		/// <summary>
		/// Whether the previously selected series or point was highlighted. When it was, the next
		/// one gets a fresh clone, so highlight colours do not carry over to a non-highlighted
		/// item.
		/// </summary>
		private bool m_wasHighlighted;
		/// <summary>
		/// Series range treated as highlighted, filled lazily by SolveHighlightRange. A count of
		/// zero means it has not been computed yet.
		/// </summary>
		internal int HighlightFirstSeries;
		internal int HighlightSeriesCount;
		/// <summary>
		/// Attribute object compared by reference in HighlightModes.Object, taken from the
		/// highlight manager only when highlighting is on.
		/// </summary>
		private object m_highlightObject;
		/// <summary>
		/// Projection saved by EnterFlatMode when it swaps in a default renderer. RestoreProjection
		/// puts it back only when it is not null.
		/// </summary>
		private I3DView m_saved3D;
		private PaneCollection m_panes;
		/// <summary>
		/// Pane of the last selected series. SelectSeriesStyle writes the running side and cluster
		/// indexes back into it before switching, so each pane keeps its own counters.
		/// </summary>
		private Pane m_currentPane;
		private int m_paneCount;
		/// <summary>
		/// Chart multi flags, widened with ForeColor when highlighting. BeginLoop copies them into
		/// m_dwMultiMask at every point, which clears per-point additions made during the previous
		/// point.
		/// </summary>
		private MultiFlag m_multiFlags;
		public PaintBar PaintBarMode;

		//
		// constructor
		//

		// printing
		internal MarkerPainter( IGraphicsEx gx ) {
			// Sets only the graphics target and PaintBarMode. Chart, scale info and the attribute
			// fields keep their defaults here.
			m_gx = gx;
			PaintBarMode = PaintBar.Series;
		}

		// used to detect user selection
		internal MarkerPainter(ChartCore chart, bool bIsDetecting, bool bPrepare3D) {
			PaintBarMode = PaintBar.Series;
			Chart = chart;
			m_scaleInfo = chart.ScaleInfo;
			m_chartData = chart.chartData;
			m_bDetecting = bIsDetecting;
			m_px3D = chart.view3D;

			// The UseXData flag follows the scale info here, but EnterFlatMode recomputes it from
			// the data and the gallery.
			if( m_scaleInfo.m_bUseXData )
				m_flags |= PaintMarkFlags.UseXData;

			m_cultureInfo = chart.culture;

			m_panes = (Chart.ScaleInfo.ChartPanes);
			// Zero when there are no panes. SelectSeriesStyle only uses the count as a modulus
			// when m_panes is not null.
			m_paneCount = (m_panes == null) ? 0 : m_panes.Count;

			m_nDepth = m_scaleInfo.m_nDepth;
			m_nSideBySide = m_scaleInfo.m_nSideBySide;
			m_highlightManager = chart.Highlight;
			// Highlight targets load only when painting with HighlightModes.On. Any other mode
			// collapses to Off, so a later test of m_modeHighlight != Off implies On was set.
			if (!bIsDetecting) {
				m_modeHighlight = m_highlightManager.Mode;
				if ((m_modeHighlight & HighlightModes.On) != 0) {
					m_nHighlightSeries = m_highlightManager.Series;
					m_nHighlightPoint = m_highlightManager.Point;
					m_highlightObject = m_highlightManager.Attributes;
				} else
					m_modeHighlight = HighlightModes.Off;
			} else
				m_modeHighlight = HighlightModes.Off; // nothing is highlighted at design-time

			// The rest of the setup runs only when m_nValidated is 1 after this increment. At any
			// larger count the constructor returns with just the fields above assigned.
			m_nValidated++;

			if (m_nValidated > 1)
				return;

			// The *Val fields are this painter's copies of chart settings. The gallery rules below
			// change them without writing back to the chart, except the BoxX axis flag.
			m_nStackedVal = Chart.chartAttributes.m_nStacked;
			m_nDepthVal = Chart.chartDepth;
			m_b3DViewVal = m_px3D.Show3DView;
			m_dwTypeExVal = Chart.chartTypeEx;

			m_multiFlags = Chart.chartAttributes.multiFlags;

			// A clone, so the type mask edits below leave Chart.chartAttributes untouched.
			BaseStyle = Chart.chartAttributes.GetClone();

			// With highlighting, BaseStyle, PointStyle and m_attributesThis are three distinct
			// objects, so dimming or highlight colours written into the current attributes cannot
			// reach the base. Without it all three are the same object.
			if (m_modeHighlight != HighlightModes.Off) {
				m_multiFlags |= MultiFlag.ForeColor;
				BaseStyle.m_clrLabel = m_scaleInfo.GetElementColor(ElementColor.Value, BaseStyle.m_clrLabel);

				PointStyle = BaseStyle.GetClone();
				m_attributesThis = BaseStyle.GetClone();
			} else
				m_attributesThis = PointStyle = BaseStyle;

			m_dwMultiMask = m_multiFlags;

			// Marker size is scaled to printer units once here. SelectSeriesStyle scales each
			// series clone separately.
			m_attributesThis.m_nMarkerSize = (short) XScrToPrn(m_attributesThis.m_nMarkerSize);

			ChartDataSet data = Chart.dataSet;
			m_data = data;
			m_axis = m_attributesThis.m_axis;
			m_axisX = Chart.axisX;

			m_nSerie = data.seriesCount;
			m_nPoint = data.pointCount;
			SavedAxisStyle = Chart.axisY.StyleFlags;

			SetGalleryProp(Chart.chartAttributes.m_dwTypeProp);

			// The Marker bit survives only for galleries with PointLabels, and Return3D removes
			// the Detection bit.
			if(0 == (m_dwTypeProp & GalleryProp.PointLabels)) {
				BaseStyle.m_dwTypeMask &= ~ChartType.Marker;
			}

			if(0 != (m_dwTypeProp & GalleryProp.Return3D)) {
				BaseStyle.m_dwTypeMask &= ~ChartType.Detection;
			}

			// The 3D view is turned off on a clone of the projection, leaving chart.view3D as it
			// was.
			if (0 != (m_dwTypeProp & GalleryProp.Detection3D) && m_b3DViewVal) {
				m_px3D = m_px3D.Clone();
				m_px3D.Show3DView = m_b3DViewVal = false;
			}

			// These gallery rules apply only when the ClusterWrap multi flag is off. PieStack
			// drops Cluster, while multi-series galleries with no stacking gain it.
			if(false == IsMulti(MultiFlag.ClusterWrap)) {
				if (0 != (m_dwTypeProp & GalleryProp.PieStack)) {
					BaseStyle.m_dwTypeMask &= ~ChartType.Cluster;
				} else
				if ((m_dwTypeProp & GalleryProp.Multi) != 0 
					&& m_nStackedVal == Stacked.None
					&& false == IsMulti(MultiFlag.Stacked))
					BaseStyle.m_dwTypeMask |= ChartType.Cluster;

				// Stacking is cleared for galleries without the Stacked property, so later
				// accumulation ignores a stacked chart setting.
				if (0 == (m_dwTypeProp & GalleryProp.Stacked))
					m_nStackedVal = Stacked.None;

				if (0 != (m_dwTypeProp & GalleryProp.ForceMarker))
					BaseStyle.m_dwTypeMask |= ChartType.Marker;

				// BoxX forces a fixed projection on a cloned renderer: Show3D on, AngleX 90,
				// AngleY 0, no perspective, and the Detection bit set. Depth comes from the
				// control's width and height, and the chart depth is kept when the height is zero.
				if (Chart.chartAttributes.m_nGallery == Gallery.BoxX) {
					m_px3D = m_px3D.Clone();
					m_px3D.Show3D = true;
					m_px3D.AngleX = 90;
					m_px3D.AngleY = 0;
					m_px3D.Perspective = 0;
					m_px3D.Show3DView = m_b3DViewVal = true;

					BaseStyle.m_dwTypeMask |= ChartType.Detection;
					if (m_scaleInfo.m_rcControl.Height != 0)
						m_nDepthVal = BarHelper.MulDiv(100, m_scaleInfo.m_rcControl.Width, m_scaleInfo.m_rcControl.Height);

					// This write goes to the chart's own Y axis. It is the change that Restore
					// undoes through SavedAxisStyle.
					Chart.axisY.StyleFlags |= AxisStyle.ZeroAtBottom;
				}
			}

			// Without the Detection bit, the painter uses a fresh default projection with the 3D
			// view off, so m_px3D agrees with later IsType(ChartType.Detection) checks.
			if(0 == (BaseStyle.m_dwTypeMask & ChartType.Detection)) {
				m_b3DViewVal = false;
				m_px3D = Renderer3D.CreateDefault();
			}

			// The current attributes take the final stacking and type mask. When highlighting is
			// off this writes into BaseStyle itself.
			m_attributesThis.m_nStacked = m_nStackedVal;
			m_attributesThis.m_dwTypeMask = BaseStyle.m_dwTypeMask;

			// Hit testing drops shadows on a cloned projection, removes the Selection multi bit
			// and adds Shadows, Corners and UseAA to the extended type.
			if( bIsDetecting ) {
				if( m_px3D.Shadow != Shadow.None ) {
					m_px3D = m_px3D.Clone();
					m_px3D.Shadow = Shadow.None;
				}
				m_dwMultiMask &= ~MultiFlag.Selection;
				m_dwTypeExVal |= ChartTypeEx.Shadows | ChartTypeEx.Corners | ChartTypeEx.UseAA;
			}

			// Resize3DView reads m_scaleInfo rectangles and the final type mask, so it runs last.
			if( bPrepare3D )
				Resize3DView();
		}
		
		/// <summary>
		/// Puts back the Y axis flags saved by the constructor, undoing the ZeroAtBottom flag added
		/// for BoxX.
		/// </summary>
		public override void Restore() {
			Chart.axisY.StyleFlags = SavedAxisStyle;
		}
		
		/// <summary>
		/// Widens the 3D box by the printer-scaled value of Chart.wallFrameWidth on the left, the bottom and
		/// both depth ends, so wall frames drawn outside the plot still fit in the view.
		/// </summary>
		internal void Resize3DView() {
			if(IsType(ChartType.Detection)) {
				int xSig = XScrToPrn(Chart.wallFrameWidth);
				m_px3D.Resize(ref m_scaleInfo.m_rcControl, -xSig, m_scaleInfo.m_zMax + xSig, 1);
				RECT rc = m_scaleInfo.m_rcChart;
				rc.bottom += xSig;
				rc.left -= xSig;
				m_px3D.SelectView(ref m_scaleInfo.m_rcControl, ref rc, -xSig,
					m_scaleInfo.m_zMax + xSig);
			}
		}

		//
		// main methods
		//
		public override bool BeginPaint(bool bAxis) {
			// With bAxis false, the full scale range is used with increments of 1 and the method
			// returns true early. In that case m_brushClipped, m_nValues and the colour cache are
			// not set.
			m_bAxis = bAxis;
			m_rcChart = m_scaleInfo.m_rcChart;
			m_bFirst = true;
			m_nOldSer = m_nOldVal = -1;
			IsReversedStack = false;

			if(false == bAxis) {
				m_nFirstSer = m_scaleInfo.m_nFirstSer;
				m_nLastSer = m_scaleInfo.m_nLastSer;
				m_nFirstVal = 0;
				m_nLastVal = m_scaleInfo.m_nNumMark - 1;
				m_xyIncre = 1;
				m_zIncre = 1;
				return true;
			}

			// No visible marks or no visible series: nothing to paint, so the caller gets false.
			if(m_scaleInfo.m_nNumMark == 0 || m_scaleInfo.m_nVisibleSeries == 0)
				return false;

			// Visible marks are capped by the points left after scrolling. For example, 10 marks,
			// 25 points and scroll position 20 give 5, so the first and last values are capped at
			// index 4 and then shifted by 20.
			int nNumMark = Math.Min(m_scaleInfo.m_nNumMark, Chart.dataSet.pointCount - m_scaleInfo.m_nScrollPos);
			m_nFirstSer = m_scaleInfo.m_nFirstSer;
			m_nLastSer = m_scaleInfo.m_nLastSer;
			m_nFirstVal = Math.Min(m_scaleInfo.m_nFirstVal, nNumMark - 1) + m_scaleInfo.m_nScrollPos;
			m_nLastVal = Math.Min(m_scaleInfo.m_nLastVal, nNumMark - 1) + m_scaleInfo.m_nScrollPos;
			// On an inverted X axis, the indexes shift by the points outside the visible window.
			// With 25 points and 5 visible marks, both move by 20.
			if (Chart.axisX.Inverted) {
				m_nFirstVal += m_nPoint - nNumMark;
				m_nLastVal += m_nPoint - nNumMark;
			}
			m_xyIncre = m_scaleInfo.m_xyIncre;
			m_zIncre = m_scaleInfo.m_zIncre;

			// Hit testing walks points in the opposite direction by negating the point step.
			// Unstacked series also reverse their series step. Stacked ones keep the series order
			// and set IsReversedStack instead.
			if( m_bDetecting) {
				BarHelper.OrderPair(ref m_nFirstVal, ref m_nLastVal);
				m_xyIncre =- m_xyIncre;
				if(m_attributesThis.m_nStacked == Stacked.None && !m_scaleInfo.m_bMultiStacked) {
					m_zIncre =- m_zIncre;
					BarHelper.OrderPair(ref m_nFirstSer, ref m_nLastSer);
				} else
					IsReversedStack = true;
			}

			// The cluster and side indexes start at 0 when walking forward, or at the last slot
			// when walking backward.
			m_nCluster = m_zIncre > 0 ? 0 : m_nDepth - 1;
			m_nSide = m_zIncre > 0 ? 0 : m_nSideBySide - 1;
			// m_nThisCluster holds how many series remain in the current cluster. NextCluster
			// counts it down and reloads it when a cluster ends.
			m_nThisCluster = Chart.GetSeriesAttributes(this, m_nFirstSer, MultiFlag.ClusterWrap).GetCluster();
			
			// Each pane keeps its own cluster and side counters, reset here the same way as the
			// painter's.
			if( m_panes != null)
				foreach( Pane pane in m_panes ) {
					pane.cluster = (m_zIncre > 0) ? 0 : pane.depthCount - 1;
					pane.side = (m_zIncre > 0) ? 0 : pane.sideCount - 1;
				}

			m_nCurSer = m_nFirstSer;
			m_nCurVal = m_nFirstVal;

			m_xyValue = m_xyIndex = -1;

			// Created on each BeginPaint(true) and disposed in EndPaint, so the two calls come in
			// pairs.
			m_brushClipped = new SolidBrush( Color.Gray );
			// The total number of loop passes is visible marks times visible series. For example,
			// 5 marks and 3 series give 15. EndLoop subtracts one per call and PaintAllMarkers
			// stops at zero.
			m_nValues = nNumMark * m_scaleInfo.m_nVisibleSeries;

			Chart.axisX.GetFullRange(out m_dxMin, out m_dxMax);

			m_lastForeColor = Color.Empty; 
			m_lastBackColor = Color.Empty;
			m_lastPattern = -1;
			
			m_xyMin = m_scaleInfo.m_xyMin;
			m_xyMax = m_scaleInfo.m_xyMax;
			m_xyXMin = m_scaleInfo.m_xyXMin;
			m_xyXMax = m_scaleInfo.m_xyXMax;

			// False when the capped mark count is zero or negative, for example when the scroll
			// position is past the last point.
			return (m_nValues > 0);
		}

		/// <summary>
		/// Releases the objects built during painting. During hit testing, the fill brush, point
		/// font, pens and label formats are left alone, while m_brushClipped, the detection bitmap
		/// and its graphics are disposed in both modes.
		/// </summary>
		public override void EndPaint() {
			if( m_brushClipped != null) {
				m_brushClipped.Dispose();
				m_brushClipped = null;
			}
			if( !m_bDetecting) {
				if( m_brushFill != null) {
					m_brushFill.Dispose();
				}
			
				if( m_fontPoint != null) {
					m_fontPoint.Dispose();
				}
			
				if( m_penBorder != null) {
					m_penBorder.Dispose();
				}

				if( m_penMarker != null) {
					m_penMarker.Dispose();
				}

				if( m_udtLabels != null) {
					m_udtLabels.Dispose();
				}

				if( m_udtLabelsInvert != null) {
					m_udtLabelsInvert.Dispose();
				}
			}
			if( m_bitmapDetect != null) {
				m_bitmapDetect.Dispose();
			}
			if( m_gxUtil != null) {
				m_gxUtil.Dispose();
			}
		}

		//
		// highlight methods
		//
		public override bool DimNonHighlighted(int nSeries, int nPoint, bool bNext) {
			// Dims the current attributes in place. The return value is true when dimming
			// happened, and SelectPoint folds it into its changed result.
			bool bHighlighted = IsHighlighted(nSeries, nPoint, bNext);

			if(false == bHighlighted) {
				m_attributesThis.m_clrBack = DimmedColor(m_attributesThis.m_clrBack);
				m_attributesThis.m_clrFore = DimmedColor(m_attributesThis.m_clrFore);
				m_attributesThis.m_clrLabel = DimmedColor(m_attributesThis.m_clrLabel);
			}

			return (false == bHighlighted);
		}
		
		public override IUIObject GetDefaultUIObject() {
			return new PointUIObject(Chart, m_nCurSer, m_nCurVal);
		}

		/// <summary>
		/// Dims only in Invert highlight mode; any other mode returns the colour unchanged.
		/// </summary>
		internal Color DimIfNotHighlighted(Color clr, int nSerie, int nPoint, bool bNext) {
			if((m_modeHighlight & HighlightModes.Invert) != 0 && false == IsHighlighted(nSerie, nPoint, bNext))
				clr = DimmedColor(clr);

			return clr;
		}
		
		/// <summary>
		/// Dims a colour through BarHelper.ApplyAlpha, using 96 for accumulating galleries and 32
		/// otherwise. Under NoCorners the dimmed colour is painted over white on a 1x1 bitmap and
		/// read back, which turns it into the opaque colour a translucent fill would show over
		/// white.
		/// </summary>
		public override Color DimmedColor(Color clr) {
			GalleryProp prop = Chart.chartAttributes.m_dwTypeProp;
			Color c = BarHelper.ApplyAlpha( (0 != (prop & GalleryProp.Accumulate)) ? 96 : 32, clr);
			if((prop & GalleryProp.NoCorners) != 0) {
				// The 1x1 bitmap and its graphics are created on first use and kept. EndPaint
				// disposes them, and InitDetect replaces them.
				if(m_bitmapDetect == null) {
					m_bitmapDetect = new Bitmap(1, 1);
					Graphics g = Graphics.FromImage(m_bitmapDetect);
					m_gxUtil = new GraphicsEx(g);
				}
				// The pixel is reset to white before each fill, so the result shows the colour
				// over white and not over the previous result.
				m_bitmapDetect.SetPixel(0, 0, Color.White);
				Brush br = new SolidBrush(c);
				// The 4x4 fill covers pixel (0, 0), the only pixel read back.
				m_gxUtil.FillRectangle(br, 0, 0, 4, 4);
				br.Dispose();
				c = m_bitmapDetect.GetPixel(0, 0);
			}
			return c;
		}
		
		/// <summary>
		/// Computes the highlighted series range once; a nonzero count means it is already done.
		/// Without ClusterWrap or per-series attributes, the range is a fixed-size block. Otherwise
		/// the range is the gallery group that contains the highlighted series.
		/// </summary>
		internal void SolveHighlightRange() {
			if(HighlightSeriesCount != 0)
				return;
			if((m_multiFlags & MultiFlag.ClusterWrap) == 0 || Chart.seriesAttributes == null) {
				HighlightSeriesCount = Chart.chartAttributes.MaxHighlightedSeries();
				if (HighlightSeriesCount == 1) {
					HighlightFirstSeries = m_nHighlightSeries;
				} else {
					// Block alignment, for example: with a count of 3 and highlighted series 7,
					// the first series is (7 / 3) * 3 = 6, so series 6, 7 and 8 are highlighted.
					HighlightFirstSeries = (m_nHighlightSeries / HighlightSeriesCount) * HighlightSeriesCount;
				}
			} else {
				// Walks series in gallery groups. With groups of 2, 3 and 4 series and highlighted
				// series 4: 0 + 2 > 4 fails, then 2 + 3 > 4 holds, giving first 2 and count 3. If
				// no group holds it, the range stays at first -1 and count 1.
				int nSeries = 0;
				HighlightSeriesCount = 1;
				HighlightFirstSeries = -1;
				while (nSeries < Chart.dataSet.seriesCount) {
					SeriesAttributes attr = Chart.seriesAttributes[nSeries];
					IGalleryType gallery = attr.GalleryType;
					int nIndex = attr.GalleryIndex;
					// An int UserIds attribute gives the group size; otherwise the gallery's
					// GetNumSeries does.
					object obj = gallery.GetAttr(nIndex,
                            GalleryAttribute.UserIds, 0, this);
                    int sCount;
					if (obj is int)
						sCount = (int)obj;
					else
						sCount = gallery.GetNumSeries(nIndex);
					if (nSeries + sCount > m_nHighlightSeries) {
						HighlightSeriesCount = sCount;
						HighlightFirstSeries = nSeries;
						break;
					}
                    nSeries += sCount;
                }
            }
        }

		public override bool IsHighlighted(int nSeries, int nPoint, bool bNext) {
			// Object mode matches by reference against the current attributes or their m_source,
			// ignoring the series and point arguments.
			if( (m_modeHighlight & HighlightModes.Object) != 0)
				return(m_highlightObject == m_attributesThis || m_highlightObject == m_attributesThis.m_source);

			bool bHighlighted  = true;
			
			// A value of -2 for the point or series acts as a wildcard. On connected galleries,
			// bNext also accepts the point just before the highlighted one. For example, with
			// point 5 highlighted, nPoint 4 with bNext true counts.
			if( (m_modeHighlight & (HighlightModes.Point | HighlightModes.Bar)) != 0) {
				bHighlighted &= 
					(nPoint == -2) ||
					(nPoint == m_nHighlightPoint) ||
					(m_bConnected && bNext && (nPoint + 1 == m_nHighlightPoint));
			}
			
			if( (m_modeHighlight & (HighlightModes.Series | HighlightModes.Bar)) != 0) {
				// The range is solved lazily on the first series test of a pass.
				if (HighlightSeriesCount == 0)
					SolveHighlightRange();

				bHighlighted &= 
					(nSeries == -2) ||
					(nSeries >= HighlightFirstSeries && nSeries < (HighlightFirstSeries + HighlightSeriesCount));
			}
				
			return bHighlighted;
		}

		/// <summary>
		/// Prepares one series/point pass. It selects styles when the series changes, accumulates
		/// the value, and computes the pixel positions, zero line and depth used by PaintMarker. On
		/// non-accumulating galleries, the style and scale are reselected only when the series
		/// differs from the previous pass.
		/// </summary>
		public override void BeginLoop() {
			int nSeriesOld, nSeriesNew;

			m_dwMultiMask = m_multiFlags;

			nSeriesOld = m_nCurSer;
			if((m_dwTypeProp & GalleryProp.Accumulate) == 0) {
				if( m_nCurSer != m_nOldSer) {
					m_nClipped = m_nOldClipped = 0;
					m_nHidden = 0;
					SelectSeriesStyle(nSeriesOld);
					// HSRegion galleries can name another series whose style to use. The style is
					// then selected a second time, and the scale is set up for that series.
					if((m_dwTypeProp & GalleryProp.HSRegionMask) != 0) {
						nSeriesNew = (int) m_attributesThis.m_pGalleryType.GetAttr(
                            m_attributesThis.m_nGalleryIndex,
                            GalleryAttribute.HSRegion, 0, this);
						if(nSeriesNew != nSeriesOld) {
							nSeriesOld = nSeriesNew;
							SelectSeriesStyle(nSeriesOld);
						}
					}
					InitSeriesScale(nSeriesOld);
					if((m_nAccumulate & ACCUMFLAG.PerSeries) != 0) {
						m_dAcumMin = m_dAcumMax = 0.0;
						m_dTotalSeries = Chart.dataSet.SeriesTotal(m_nCurSer);
					}
				}

			} else {
				// Accumulating galleries keep their style and only restart the running sums at
				// each new series.
				if( m_nCurSer != m_nOldSer) {
					m_dAcumMin = m_dAcumMax = 0.0;
					if((m_nAccumulate & ACCUMFLAG.PerSeries) != 0)
						m_dTotalSeries = Chart.dataSet.SeriesTotal(m_nCurSer);
				}
				
			}

			// On connected galleries walking forward, the current point uses the attributes of the
			// point before it. For example, current point 6 selects point 5. At the first value of
			// a connected series, a point is selected only when highlighting is on.
			if(!m_bConnected || m_nCurVal != m_nFirstVal)
				SelectPoint(nSeriesOld, (m_bConnected && (m_xyIncre > 0)) ? m_nCurVal-1 : m_nCurVal, true);
			else
			if((m_modeHighlight & HighlightModes.On) != 0)
				SelectPoint(nSeriesOld, m_nCurVal, true);

			m_nIndex = Chart.dataSet.GetDataIndex(m_nCurSer, m_nCurVal);

			m_bPaint = true;

			// Without axes, only the value is accumulated; no pixel positions are computed.
			if( !m_bAxis ) {
				AccumulateValue();
				return;
			}
			m_xyDist = m_scaleInfo.m_xyDist;
			// Spreads rounding remainders across slots. With PixelFactor 10.5, point 1 and a base
			// distance of 10: (int)10.5 + 10 = 20, but (int)(21 + 0.5) = 21, so this slot gets 11
			// pixels.
			if( m_scaleInfo.m_nRemainder != 0 && (int)(m_nCurVal * Chart.axisX.PixelFactor) + m_scaleInfo.m_xyDist != (int)((m_nCurVal + 1) * Chart.axisX.PixelFactor + 0.5) )
				m_xyDist++;

			// Bar width as a volume percentage of the slot. For example, 11 pixels at volume 80
			// gives 880 / 100 = 8 with integer division.
			m_xyWidth = m_xyDist * m_attributesThis.m_nVolume / 100;
			
			// At each new point the running sums restart, so stacks grow across the series at one
			// point. Percent stacking loads the point total, divided by 100 unless
			// LabelsFormat.bap is set.
			if(m_nCurVal != m_nOldVal) {
				m_dAcumMin = m_dAcumMax = 0.0;
				if((m_nAccumulate & ACCUMFLAG.Total) != 0) {
					m_dTotalValue = Chart.dataSet.PointTotal(m_nCurVal);
					if (!Chart.axisY.LabelsFormat.bap)
						m_dTotalValue /= 100.0;
				}
			}


			double dValue; 

			// The base of the bar. With baseline data it comes from iniValues. Otherwise it is the
			// running sum before this value is added, or m_fZero when that sum is 0. For example,
			// stacking 5 then 3: the first base is m_fZero, and the second base is 5.
			if( Chart.dataSet.iniValues.HasData && (m_dwTypeProp & GalleryProp.BaseLine) != 0)
				dValue = Chart.dataSet.iniValues[m_nIndex];
			else
			if(Chart.dataSet.values[m_nIndex] >= 0) {
				dValue = m_dAcumMax;
				if(dValue == 0.0)
					dValue += m_fZero;
			} else {
				dValue = m_dAcumMin;
				if(dValue == 0.0)
					dValue = (m_fZero - dValue);
			}

			// Accumulation runs after the base is read, so dValue holds the stack top below this
			// value.
			AccumulateValue();

			// The base is clamped into the axis range before conversion to pixels, so the zero
			// line never leaves the plot.
			if(dValue > m_dMax)
				dValue = m_dMax;
			else
			if(dValue < m_dMin)
				dValue = m_dMin;

			m_xyZero = m_axis.ValueToPixel(dValue);

			m_xyIndex = GetMarkerPos(m_nIndex, m_nCurSer, m_nCurVal, out m_dXValue);
			
			if(!(m_nHidden == 0)) {
				m_nHidden--;
			}

			// When KR is true, the value is placed at m_xyMin. On connected galleries m_nHidden
			// becomes 2, so this point is not painted and, after the decrement in the next pass,
			// neither is the following one.
			if(Chart.dataSet.KR(m_nIndex)) {
				m_xyValue = m_xyMin;
				if(m_bConnected && m_nHidden == 0)
					m_nHidden = 2;
				else
					m_nHidden++;
			} else
				m_xyValue = m_axis.ValueToPixel(m_dValue);

			m_bPaint = (m_bPaint && m_nHidden == 0);
			// Centres the bar in its depth slot. For example, cluster 2, m_zDist 20 and m_zWidth
			// 16 give 40 + 2 = 42.
			m_p3DMarker.z =  m_nCluster * m_zDist + (m_zDist - m_zWidth)/2;
		}

		/// <summary>
		/// Moves to the next pass. nChangeSeries walks to the next series at the same point and
		/// wraps to the next point after the last series. nChangePoint walks along one series. Each
		/// call uses up one of m_nValues.
		/// </summary>
		public override void EndLoop(int nChangeSeries, int nChangePoint) {
			m_nOldSer = m_nCurSer;
			m_nOldVal = m_nCurVal;
			
			if(0 != nChangeSeries) {
				bool bClausula;
				bool bWrapped = false;
				bool bChangedSer;
				int nOldCluster = m_nCluster;
				do {
					bChangedSer = false;
					// After the last series, the walk returns to the first one. Unless the last
					// point was reached, it also steps to the next point and resets the cluster
					// and side counters.
					if(m_nCurSer == m_nLastSer) {
						
						m_nCurSer = m_nFirstSer;
						
						if(m_nCurVal != m_nLastVal) {
							bWrapped = true;
							
							m_nCluster = m_zIncre > 0 ? 0 : m_nDepth - 1;
							m_nSide = m_zIncre > 0 ? 0 : m_nSideBySide - 1;
							m_nCurVal += m_xyIncre;
							m_nThisCluster = Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.ClusterWrap).GetCluster();
						}
					} else {
						bChangedSer = true;
						m_nCurSer += m_zIncre;
					}

					// Hidden series are skipped while the Visible multi flag is on. Under
					// ClusterWrap, the loop continues until the gallery and the cluster match the
					// starting ones. At the last value it resets to the first value and stops if
					// no point wrap occurred.
					bool bVisibleSer = Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.Visible).Visible;
					Gallery newGallery = Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.ClusterWrap).Gallery;
					if(false == bVisibleSer && IsMulti(MultiFlag.Visible))
						bClausula = false;
					else {
						if( bChangedSer)
							NextCluster();
							
						bClausula =
							false == IsMulti(MultiFlag.ClusterWrap) ||
							(m_attributesThis.m_nGallery == newGallery && nOldCluster == m_nCluster);
						
						if(!bClausula) {
							if( !bWrapped && m_nCurVal == m_nLastVal) {
								m_nCurVal = m_nFirstVal;
								break;
							}
						}
					}
				}while(!bClausula);
			}

			// When the last value is reached, the walk moves to the next series at the first value
			// and skips hidden series. The skip stops at m_nLastSer even if that series is hidden.
			if(0 != nChangePoint) {
				if(m_nCurVal == m_nLastVal) {
					if(m_nCurSer != m_nLastSer) {
						
						m_nCurVal = m_nFirstVal;
						do
						{
							m_nCurSer += m_zIncre;
						}
						while(m_nCurSer != m_nLastSer &&
							(IsMulti(MultiFlag.Visible) && !Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.Visible).Visible));
						
						NextCluster();
					}
				} else
					m_nCurVal += m_xyIncre;
			}
			
			m_nValues--;
		}
		
		/// <summary>
		/// Counts down the series left in the current cluster. Only when the count reaches zero
		/// does it decide whether the next series opens a new cluster or joins the same stack. The
		/// local m_bStacked shadows nothing and is only used here.
		/// </summary>
		private void NextCluster() {
			bool m_bStacked;
			bool bNewCluster;
			Gallery gallery1;
			Gallery gallery2;
			m_nThisCluster--;
			if(m_nThisCluster != 0)
				return;

			int nPrevSer = m_nCurSer - m_zIncre;
		
      		SeriesAttributes attr = Chart.GetSeriesAttributes(this, nPrevSer, MultiFlag.ClusterWrap);
			gallery2 = attr.Gallery;
			GalleryProp dwProp2 =  attr.GalleryProps;

 			SeriesAttributes t = Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.ClusterWrap);
			gallery1 = t.Gallery;
			GalleryProp dwProp1 = t.GalleryProps;

			// With mixed stacking, a new cluster starts unless both series are stacked,
			// stack-capable and of the same gallery. When walking backward, the previous series'
			// stacking is checked instead of the current one.
			if(m_scaleInfo.m_bMultiStacked) {
				m_bStacked = Chart.GetSeriesAttributes(this, m_nCurSer, MultiFlag.Stacked).Stacked &&
					((dwProp1 & GalleryProp.Stacked) != 0);
					
				if(m_zIncre < 0) {
					bool bPrevSerStacked = Chart.GetSeriesAttributes(this, nPrevSer, MultiFlag.Stacked).Stacked &&
							((dwProp2 & GalleryProp.Stacked) != 0);
					
					bNewCluster = (!bPrevSerStacked) || ((dwProp1 & GalleryProp.Stacked ) == 0) ||
						!(gallery2 == gallery1);
				} else
					bNewCluster = !m_bStacked || ((dwProp2 & GalleryProp.Stacked) == 0)
						|| !(gallery2 == gallery1);
				
			} else {
				m_bStacked = m_attributesThis.m_nStacked != Stacked.None;
				bNewCluster = !m_bStacked;
			}

			// A new cluster restarts the running sums, so its stack begins from the base again.
			if(bNewCluster) {
				m_dAcumMin = m_dAcumMax = 0.0;
			}
			m_nThisCluster = t.GetCluster();
			if(bNewCluster) {
				// Cluster charts advance the depth index, wrapping at m_nDepth. For example, with
				// depth 3 walking forward, 2 becomes 3 and wraps to 0. Other charts advance the
				// side-by-side index, except under ClusterWrap when the previous gallery is not
				// PieRing.
				if(IsType(ChartType.Cluster)) {
					m_nCluster += m_zIncre;
					if( m_nCluster == m_nDepth ) {
						m_nCluster = m_zIncre > 0 ? 0 : m_nDepth - 1;
						return;
					}
				} else 
				if(!(IsMulti(MultiFlag.ClusterWrap) && !(0 != (dwProp2 & GalleryProp.PieRing)))) {
					m_nSide += m_zIncre;
					if(m_nSide == m_nSideBySide) {
						m_nSide = m_zIncre > 0 ? 0 : m_nSideBySide - 1;
					}
				}
			}
		}

		internal void PaintAllMarkers() {
			int nSeries = 0, nPoint = 1;// initialized to acknowledge failed calls

			// Clears the detecting flag, so this call always paints visibly.
			m_bDetecting = false;

			// The clip is the plot widened by m_zDesp to the right and upward, which leaves room
			// for the depth of 3D bars. The previous clip is restored afterwards.
			Rectangle rc = new Rectangle(m_rcChart.X, m_rcChart.Y, m_rcChart.Width, m_rcChart.Height); 
			rc.Width += m_scaleInfo.m_zDesp;
			rc.Height += m_scaleInfo.m_zDesp;
			rc.Y -= m_scaleInfo.m_zDesp;
			m_regionFull = m_gx.Clip;
			m_regionClip = new Region(rc); 

			while(m_nValues != 0) {
				BeginLoop();
				SelectObjects(true);
				PaintMarker(out nSeries, out nPoint);
				EndLoop(nSeries, nPoint);
			}
			
			m_gx.Clip = m_regionFull;
			if (m_regionFull != null)
				m_regionFull.Dispose();
			m_regionClip.Dispose();
			m_regionClip = null;
			m_regionFull = null; 
			// Marker selection is cleared after the pass; PaintLabels does the same.
			m_px3D.SelectMarker(m_gx, -1, -1);
		}
		
		/// <summary>
		/// Paints the current point. It hides the marker on skipped steps, classifies the value
		/// against the axis range, splits a clipped line segment at the plot edges, raises the
		/// marker events, and draws the label. nSeries and nPoint come from the gallery's Paint and
		/// tell EndLoop how to advance.
		/// </summary>
		internal void PaintMarker(out int nSeries, out int nPoint) {
			Outside dwClipped = 0;
			int xDist, yDist;
			IntPoint[] apts = new IntPoint[3];
			
			m_px3D.SelectMarker(m_gx, m_nCurSer, m_nCurVal);

			m_nOriginalMarkerShape = m_attributesThis.m_nMarkerShape;
			
			int name2 = m_nCurVal;
			int attribMarkerStep;
			// Marker step, for example with a step of 3. Connected galleries mark points 0, 3, 6
			// and so on. Unconnected ones mark 2, 5, 8 because of the +1. A step of -3 shifts the
			// connected pattern to 1, 4, 7. A step of 0 acts as 1.
			if(0 > m_attributesThis.m_nMarkerStep) {
				attribMarkerStep = -m_attributesThis.m_nMarkerStep;
				name2 += attribMarkerStep - 1;
			} else
				attribMarkerStep = Math.Max(m_attributesThis.m_nMarkerStep, (short)1);

			if( m_bConnected) {
				if(m_nClipped != 0 ||(name2 % attribMarkerStep) != 0)
					m_attributesThis.m_nMarkerShape = MarkerShape.None;
			} else {
				if(((name2 + 1) % attribMarkerStep) != 0)
					m_attributesThis.m_nMarkerShape = MarkerShape.None;
			}

			bool bIsNull = Chart.dataSet.KR(m_nIndex);
			RECT rc;
			double ptEvent;
			int nPoints = 0;

			// Percent stacking tolerates 0.0001 beyond the range. A negative axis factor swaps the
			// Min and Max flags so they follow screen direction.
			if(!bIsNull){
				if(0 != (m_nAccumulate & ACCUMFLAG.Percenting))
					ptEvent = 0.0001;
				else
					ptEvent = 0.0;
                if (m_dValue + ptEvent < m_dMin) {
                    dwClipped |= (m_dFactor < 0)
                        ? Outside.Max : Outside.Min;
                }

                if (m_dValue > m_dMax + ptEvent) {
                    dwClipped |= (m_dFactor < 0)
                        ? Outside.Min : Outside.Max;
                }
                if (m_scaleInfo.m_bUseXData) {
                    ptEvent = Chart.dataSet.xValues[m_nIndex];
                    if (ptEvent < m_dxMin)
                        dwClipped |= (Chart.axisX.PixelFactor < 0) ? Outside.XMax
                            : Outside.XMin;

                    if (ptEvent > m_dxMax)
                        dwClipped |= (Chart.axisX.PixelFactor < 0) ? Outside.XMin
                            : Outside.XMax;
                }

                // A line segment from the last position to this one is clipped only for galleries
                // that draw lines, and only when the previous point was not fully hidden.
                if ((m_dwTypeProp & GalleryProp.NoLines) == 0 && m_nOldHidden < 2) {
                    rc = new RECT(m_xyXMin, m_xyMin, m_xyXMax, m_xyMax);
                    RECT ln = new RECT(m_xyLastIndex, m_xyLastValue, m_xyIndex, m_xyValue);
                    ClipMarkerPolygon(ref rc, ref ln, m_scaleInfo.m_iXsig, m_scaleInfo.m_iSig, (m_bConnected && m_nCurVal != m_nFirstVal && m_attributesThis.m_nStacked == Stacked.None && !m_scaleInfo.m_bMultiStacked && (m_dwTypeProp & GalleryProp.Architectural) == 0), m_scaleInfo.m_bUseXData, 
                        dwClipped, m_nClipped, ref apts, ref nPoints);
                }
			}
			// The unclipped positions are saved, so the next segment starts from the true previous
			// point.
			m_xyLastValue = m_xyValue;
			m_xyLastIndex = m_xyIndex;
			m_nOldClipped = m_nClipped;

			int nFirstValue = m_nFirstVal;
			// When the segment was split, the gallery also paints at the edge crossings. During
			// those calls m_dValue is set to double.MaxValue and m_nLastVal is pushed one step
			// past its end. Painting is suppressed if the previous point lay outside in X. All of
			// these are restored before the main paint.
			if(nPoints > 1) {
				double dValue = m_dValue;
				m_dValue = double.MaxValue;
				int nLastValue = m_nLastVal;
				m_nLastVal += (m_nLastVal > m_nFirstVal) ? 1 : -1;
				bool txtout = m_bPaint;
				m_bPaint = ((m_nClipped & (Outside.XMin|Outside.XMax)) == 0);
				m_xyIndex = apts[0].X;
				m_xyValue = apts[0].Y;
				
				GetPointPos();
				PaintGallery(out xDist, out yDist);
				m_nFirstVal += (m_nLastVal > m_nFirstVal) ? -1 : 1;
				
				m_bPaint = txtout;
				m_nOldClipped = Outside.Min;
				if(nPoints > 2) {
					m_nClipped = 0;
					m_xyIndex = apts[1].X;
					m_xyValue = apts[1].Y;
					
					GetPointPos();
					PaintGallery(out xDist, out yDist);
				}
				m_dValue = dValue;
				m_nLastVal = nLastValue;
			}

			// The main paint ends at the last clip point. With no clip points, an out-of-range
			// value on a line gallery is not painted.
			if(0 != nPoints) {
				m_xyIndex = apts[nPoints - 1].X;
				m_xyValue = apts[nPoints - 1].Y;
			} else {
				if(dwClipped != 0) {
					if( 0 == (m_dwTypeProp & GalleryProp.NoLines))
						m_bPaint = false;
				}
			}
				
			m_nClipped = dwClipped;
			// The pre-paint and paint marker events fire only for Event charts, and never for null
			// points or during detection. A handler setting handled cancels the paint but still gets
			// the post-paint call.
			bool bRise = IsType(ChartType.Event) && !m_bDetecting && !bIsNull;
			
			if( bRise) {
				PaintMarkerEventArgs pmp = new PaintMarkerEventArgs(m_gx.Graphics, m_nCurSer, m_nCurVal, new Point(0, 0));
				Chart.OnPrePaintMarker(pmp);
				if( pmp.handled)
					m_bPaint = false;
			}

			// Main gallery paint for the point, whose nSeries and nPoint outputs drive EndLoop.
			GetPointPos();
			PaintGallery(out nSeries, out nPoint);

			// Restores the first value and puts back the unclipped positions, so clip points do
			// not become the start of the next segment.
			m_nFirstVal = nFirstValue;
			m_nOldHidden = m_nHidden;
			m_xyIndex = m_xyLastIndex;
			m_xyValue = m_xyLastValue;
		
			Point pt = m_px3D.Proyect(ref m_p3DMarker);
			// Labels are drawn here only for unconnected galleries, and only when KR is false.
			if(!(m_bConnected || bIsNull))
				ShowPointLabel(ref pt, false);

			// Undoes the marker hiding done for the marker step.
			m_attributesThis.m_nMarkerShape = m_nOriginalMarkerShape;

			if( bRise) {
					PaintMarkerEventArgs pmp = new PaintMarkerEventArgs(m_gx.Graphics, m_nCurSer, m_nCurVal, new Point(pt.X, pt.Y));
					Chart.OnPaintMarker(pmp);
			}
		}
		
		/// <summary>
		/// m_bFirst stays true only until the first gallery paint after BeginPaint, or after
		/// InitSeriesScale under ClusterWrap.
		/// </summary>
		internal void PaintGallery(out int nSeries, out int nPoint) {
			m_attributesThis.m_pGalleryType.Paint(m_attributesThis.m_nGalleryIndex, this,
				out nSeries, out nPoint);
			m_bFirst = false;
		}
		
		public override void ShowPointLabel(ref Point p2D, bool bDelayedLabel) {
			// Labels are skipped while hit testing, without the UserLabels bit, or when the point
			// is clipped. Delayed labels check the previous point's clip state instead.
			if( !IsType(ChartType.UserLabels) ||
				(bDelayedLabel && 0 != m_nOldClipped) ||
				(false == bDelayedLabel && 0 != m_nClipped) ||
				m_bDetecting)
				return;
			
			// Centred labels on unconnected baseline galleries move halfway between the marker and
			// the zero line. For example, a marker at y 100 with zero at y 200 puts the label at y
			// 150.
			if( false == m_bConnected && (m_dwTypeProp & GalleryProp.BaseLine) != 0 &&
				(m_attributesThis.m_wLabelAlign & DT.Middle) != 0 &&
				(m_attributesThis.m_wLabelAlign & DT.Center) != 0) {
				Point pt;
				Point3D p3d = new Point3D();
				p3d.z = m_p3DMarker.z;
				if( m_scaleInfo.m_bHorizontal) {
					p3d.y = m_p3DMarker.y;
					p3d.x = m_xyZero;

					pt = m_px3D.Proyect(ref p3d);
					pt.X = (p2D.X + pt.X)/2;
				} else {
					p3d.x = m_p3DMarker.x;
					p3d.y = m_xyZero;

					pt = m_px3D.Proyect(ref p3d);
					pt.Y = (p2D.Y + pt.Y)/2;
				}
				p2D.X = pt.X;
				p2D.Y = pt.Y;
			}

			int xSize = m_xLabelOffset + m_xLabelUserOffset;
			int ySize = m_yLabelOffset + m_yLabelUserOffset;
			
			double dLabel;
			int nPoint = m_nCurVal;
			int nIndex;
			// A delayed label uses the previous point's value. m_nCurVal is switched temporarily
			// and restored on both exits below.
			if( !bDelayedLabel)
				nIndex = m_nIndex;
			else {
				nIndex = Chart.dataSet.GetDataIndex(m_nCurSer, m_nOldVal);
				m_nCurVal = m_nOldVal;
			}
			dLabel = Chart.dataSet.values[nIndex];

			// A value equal to 1.0E108 gets no label.
			if( dLabel == 1.0E108) {
				m_nCurVal = nPoint;
				return;
			}

			// Negative values with a zero base get the offsets reversed and mirrored alignment.
			// That DrawText is built once into m_udtLabelsInvert and disposed in EndPaint.
			if( dLabel < 0 && m_fZero == 0.0) {
				if( m_scaleInfo.m_bHorizontal) {
					p2D.Y += ySize;
					p2D.X -= xSize;
				} else {
					p2D.Y -= ySize;
					p2D.X += xSize;
				}
				if(m_udtLabelsInvert == null) {
					DT dw2 = m_wLabelAlign;
					// The label angle is stored in tenths of a degree, so an angle of 45 becomes
					// 450.
					int n1 = m_attributesThis.m_nLabelAngle * 10;
					int n2 = n1;
					if( m_scaleInfo.m_bHorizontal) {
						if (0 == (m_wLabelAlign & DT.Center))
						{
							dw2 &= ~DT.HorzAlignMask;
							if (0 != (m_wLabelAlign & DT.Right))
								dw2 |= DT.Left;
							else
								dw2 |= DT.Right;
						}
					} else {
						if (0 == (m_wLabelAlign & DT.Middle))
						{
							dw2 &= ~DT.VertAlignMask;
							if (0 != (m_wLabelAlign & DT.Bottom))
								dw2 |= DT.Top;
							else
								dw2 |= DT.Bottom;
						}
					}
					m_udtLabelsInvert = DrawText.FromDT(m_attributesThis.m_clrLabel, DT.VCenter | dw2, n1, n2);
				}
				m_attributesThis.m_axis.ShowPointLabel(this, dLabel, ref p2D, m_udtLabelsInvert);
			} else {
				p2D.Y += ySize;
				p2D.X += xSize;
				m_attributesThis.m_axis.ShowPointLabel(this, dLabel, ref p2D, m_udtLabels);
			}
			m_nCurVal = nPoint;
		}

		/// <summary>
		/// Returns the pixel for the point's X position, also giving the X value. Without X data,
		/// point 3 with ScaleMin 1 gives 4, or 4.5 when the gallery centres XValues. On an inverted
		/// axis the value is ScaleMax + point + 1.
		/// </summary>
		public override int GetMarkerPos(int dataIndex, int series, int point,
				out double dataValue) {
			Axis axis = Chart.axisX;
			if(0 != (m_flags & PaintMarkFlags.UseXData))
				dataValue = Chart.dataSet.xValues[dataIndex];
			else
			if( 0 != (axis.StyleFlags & AxisStyle.Inverted) ) {
				dataValue = axis.ScaleMax + point + 1.0;
				if( 0 != (m_dwTypeProp & GalleryProp.XValues))
					dataValue -= 0.5;
			} else {
				dataValue = point + axis.ScaleMin;
				if( 0 != (m_dwTypeProp & GalleryProp.XValues))
					dataValue += 0.5;
			}
			return axis.ValueToPixel(dataValue);
		}

		/// <summary>
		/// Clips the segment ln against rc. Coordinates are first multiplied by the axis signs so
		/// larger values grow the same way, and multiplied back at the end. It appends up to two
		/// edge crossings plus the segment end into pts, which needs room for three entries, and
		/// clamps every point into rc.
		/// </summary>
		internal void ClipMarkerPolygon(ref RECT rc, ref RECT ln, int xSig, int ySig, bool bAdd, bool bAdd3D, Outside dwClipped1, Outside dwClipped2, ref IntPoint[] pts, ref int nPoints) {
			rc.left *= xSig; rc.top *= ySig; rc.right *= xSig; rc.bottom *= ySig;
			ln.left *= xSig; ln.top *= ySig; ln.right *= xSig; ln.bottom *= ySig;
			if( bAdd) {
				int nX1, nX2;
				RECT lnEx;
				
				// Nothing is added when both ends lie outside on the same X side, or when the two
				// clip states are equal with no Y clipping.
				Outside dw = dwClipped1 | dwClipped2;
				if(0 != (dw & (Outside.XMin | Outside.XMax)) &&
					(dwClipped1 & (Outside.XMin | Outside.XMax)) == (dwClipped2 & (Outside.XMin | Outside.XMax)))
					return;

				if(dwClipped1 == dwClipped2
					&& 0 == (dw & (Outside.Min | Outside.Max)))
					return;
	
				// lnEx is the segment's bounding box cut to rc. The +1 makes the right and bottom
				// edges inclusive.
				nX1 = Math.Min(ln.top, ln.bottom);
				nX2 = Math.Max(ln.top, ln.bottom);
				lnEx.left = Math.Max(rc.left, Math.Min(ln.left, ln.right));
				lnEx.top = Math.Max(rc.top, nX1);
				lnEx.right = Math.Min(rc.right, Math.Max(ln.left, ln.right)) + 1;
				lnEx.bottom = Math.Min(rc.bottom, nX2) + 1;

				if(!lnEx.IsEmpty()) {
					if(0 != (dw & Outside.Min))
						ClipToHorizontalEdge(ref ln, ref lnEx, ref pts, ref nPoints, rc.top);
					if(0 != (dw & Outside.Max))
						ClipToHorizontalEdge(ref ln, ref lnEx, ref pts, ref nPoints, rc.bottom);
				}
				// With X data, X-edge crossings are also added. The Y extent is restored to the
				// full segment first when the value was clipped in Y.
				if( bAdd3D) {
					if(0 != (dw & (Outside.Min | Outside.Max))) {
						lnEx.top = nX1;
						lnEx.bottom = nX2 + 1;
					}
					if(0 != (dw & Outside.XMin))
						ClipToVerticalEdge(ref ln, ref lnEx, ref pts, ref nPoints, rc.left);
					if(0 != (dw & Outside.XMax))
						ClipToVerticalEdge(ref ln, ref lnEx, ref pts, ref nPoints, rc.right);
				}
			}

			// Two crossings are kept in order of distance from the segment start.
			if (nPoints == 2 && Math.Abs(pts[0].X - ln.left) > Math.Abs(pts[1].X - ln.left)) {
				BarHelper.OrderPair(ref pts[0].X, ref pts[1].X);
				BarHelper.OrderPair(ref pts[0].Y, ref pts[1].Y);
			}

			pts[nPoints].X = ln.right;
			pts[nPoints].Y = ln.bottom;
			nPoints++;
			
			for(int n = 0; n < nPoints; n++) {
				if(pts[n].X < rc.left)
					pts[n].X = rc.left;
				else
				if(pts[n].X > rc.right)
					pts[n].X = rc.right;
			
				if(pts[n].Y < rc.top)
					pts[n].Y = rc.top;
				else
				if(pts[n].Y > rc.bottom)
					pts[n].Y = rc.bottom;
				
				pts[n].X *= xSig; pts[n].Y *= ySig;
			}
		}

		public override void GetPointPos() {
			// Horizontal charts swap the roles of value and index in the 3D marker point.
			if( m_scaleInfo.m_bHorizontal) {
				m_p3DMarker.x = m_xyValue;
				m_p3DMarker.y = m_xyIndex;
			} else {
				m_p3DMarker.x = m_xyIndex;
				m_p3DMarker.y = m_xyValue;
			}
		}
		
		/// <summary>
		/// Sets m_dValue to the stack top after adding this point. Without accumulation it is the
		/// raw value. With percent stacking, the value is divided by the total from BeginLoop. For
		/// example, a total of 200 becomes 2 when LabelsFormat.bap is off, and a value of 25 then
		/// gives 12.5.
		/// </summary>
		private void AccumulateValue() {
			if(m_nAccumulate == 0) {
				m_dValue = Chart.dataSet.values[m_nIndex];
				return;
			}

			m_dMarkerValue = Chart.dataSet.NoHiddenValue(m_nIndex);
			
			if(0 != (m_dwTypeProp & GalleryProp.AbsVert))
				m_dMarkerValue = Math.Abs(m_dMarkerValue);

			if(0 != (m_nAccumulate & ACCUMFLAG.Percenting))
				if( m_dTotalValue != 0.0)
				m_dMarkerValue /= m_dTotalValue;

			// Negative and positive values stack separately. For example, 5, -2 and 3 give a
			// positive stack of 5 then 8, and a negative stack of -2.
			if(m_dMarkerValue < 0) {
				m_dAcumMin += m_dMarkerValue;
				m_dValue = m_dAcumMin;
			} else {
				m_dAcumMax += m_dMarkerValue;
				m_dValue = m_dAcumMax;
			}
		}
		
		/// <summary>
		/// Picks X data only when it exists and the gallery uses it. Return3D galleries with the
		/// Detection bit get a default projection and lose the Detection bit until
		/// RestoreProjection. Each call resets m_saved3D, so calls pair one to one with
		/// RestoreProjection.
		/// </summary>
		internal void EnterFlatMode() {
			m_saved3D = null;
			if(Chart.dataSet.xValues.HasData && 0 != (m_dwTypeProp & GalleryProp.UseXData))
				m_flags |= PaintMarkFlags.UseXData;
			else
				m_flags &= ~PaintMarkFlags.UseXData;

			if(0 != (m_dwTypeProp & GalleryProp.Return3D) && IsType(ChartType.Detection)) {
				m_saved3D = m_px3D;
				m_px3D = Renderer3D.CreateDefault();
				m_attributesThis.m_dwTypeMask &= ~ChartType.Detection;
			}
		}

		internal void RestoreProjection() {
			if( m_saved3D != null) {
				m_attributesThis.m_dwTypeMask |= ChartType.Detection;
				m_px3D = m_saved3D;
			}
		}

		// Computes the vertical offset needed for the series labels and draws them
		internal void PaintLabels(LabelList sLabelList) {
			int nVoid, nVoid2;

			Color clr = IsTypeEx( ChartTypeEx.UseAA )?
							Color.Black:
							m_scaleInfo.GetElementColor( ElementColor.Label, Color.Empty);
			
			DrawText dt = new DrawText(clr, StringAlignment.Center, StringAlignment.Center);

			// With more than one depth level and either accumulation or ClusterWrap, each visible
			// series is painted flat in its own grid cell, with its label drawn in the gap above
			// the cell. Otherwise one flat pass covers the full layout.
			if (m_scaleInfo.m_nDepth > 1 &&
				(0 != (m_scaleInfo.m_dwTypeProp & GalleryProp.Accumulate) ||
					IsMulti(MultiFlag.ClusterWrap))) {

				int nNumCols = ComputeGridColumns();
				int nOffset, nSide;
				Rectangle rc;
				string strVoid;

				m_nCurSer = m_scaleInfo.m_nFirstSer;
				for( nSide = 0; m_nCurSer <= m_scaleInfo.m_nLastSer; ) {
					// Narrows the series range to the current one before painting its cell.
					m_nFirstSer = m_nLastSer = m_nCurSer;
					SelectSeries(m_nCurSer);

					if(!IsType(ChartType.Hidden)) {
						nOffset = SetCellLayout(nNumCols, nSide, m_attributesThis.m_nVolume);
						EnterFlatMode();
						PaintGallery(out nVoid, out nVoid2);
						RestoreProjection();
						// draw the labels
						if( sLabelList != null && sLabelList.Count != 0) {
							// sLabelList is indexed by series number.
							strVoid = sLabelList[m_nCurSer];
							rc = new Rectangle(
								m_rcChart.X,
								m_rcChart.Y - nOffset,
								m_rcChart.Width,
								nOffset);
							dt.DrawString(m_gx, m_fontLabels, strVoid, ref rc);
						}
						nSide++;
					}
					// The loop advances by the number of series the current gallery consumes, so
					// grouped series are painted once.
					m_nCurSer += m_attributesThis.GetReqSeries();
				}
			} else {
				m_nCurSer = m_nFirstSer = m_scaleInfo.m_nFirstSer;
				m_nLastSer = m_scaleInfo.m_nLastSer;

				SetCellLayout(1, -1, 100);
				SelectSeries(m_nCurSer);
				EnterFlatMode();
				PaintGallery(out nVoid, out nVoid2);
				RestoreProjection();
			}
			m_px3D.SelectMarker(m_gx, -1, -1);
			dt.Dispose();
		}
		
		// Computes the best number of columns for the depth levels
		internal int ComputeGridColumns() {
			// Picks the column count from the depth and the aspect ratio, then removes columns
			// while one fewer still fits all levels with the same row count. For example, depth 5
			// and width/height 2 give ceil(sqrt(10)) = 4 columns. With 2 rows, 2 * 3 >= 5 drops to
			// 3 columns, and 2 * 2 < 5 stops there.
			double dRC = ((double) m_scaleInfo.m_rcChart.Width)/m_scaleInfo.m_rcChart.Height;
			int nNumCol = (int) Math.Ceiling(Math.Sqrt(m_scaleInfo.m_nDepth * dRC));
			for( int nNumRow = (m_scaleInfo.m_nDepth + nNumCol-1)/nNumCol;
					nNumRow * ( nNumCol - 1 ) >= m_scaleInfo.m_nDepth;
					nNumCol-- ) {
			}
			return nNumCol;
		}
		
		// Computes the chart dimensions for the number of columns (b)
		internal int SetCellLayout(int b, int d, int e) {
			// Cell d of a grid with b columns becomes m_rcChart, inflated inward by gaps that grow
			// as the volume e drops below 100. The return value is the vertical gap, used as the
			// label height. A negative d restores the full control and chart rectangles and
			// returns 0.
			int nOffset;
			RECT rc;
			if( d >= 0) {
				int nCW = m_scaleInfo.m_rcChart.Width;
				int nCH = m_scaleInfo.m_rcChart.Height;
				int nCol = d % b;
				int nRow = d / b;
				int nRows = (m_scaleInfo.m_nDepth + b - 1) / b;
				int nGapX = BarHelper.MulDiv(nCW, 100 - e, 200 * b);
				int nGapY = BarHelper.MulDiv(nCH, 100 - e, 200 * nRows );
				rc = new RECT(
					m_scaleInfo.m_rcChart.left + BarHelper.MulDiv(nCW, nCol, b),
					m_scaleInfo.m_rcChart.top + BarHelper.MulDiv(nCH, nRow, nRows),
					m_scaleInfo.m_rcChart.left + BarHelper.MulDiv(nCW, nCol + 1, b),
					m_scaleInfo.m_rcChart.top + BarHelper.MulDiv(nCH, nRow + 1, nRows));
				m_rcChart = rc;
				m_rcChart.Inflate(-nGapX, -nGapY);
				nOffset = nGapY;
			} else {
				rc = m_scaleInfo.m_rcControl;
				m_rcChart = m_scaleInfo.m_rcChart;
				nOffset = 0;
			}
			// In 3D, the depth m_zMax is taken from the cell width and m_nDepthVal and passed
			// through ClampDepth. A plain 3D view reduces the width by a factor built from 0.7071
			// first. Without the Detection bit m_zMax is 0.
			if( IsType(ChartType.Detection) ) {
				double dblW;
				int nW;
				if( m_px3D.Show3DView )
					m_scaleInfo.m_zMax =	BarHelper.ClampDepth(BarHelper.MulDiv(m_rcChart.Width, m_nDepthVal, 100));
				else {
					dblW = (m_nDepthVal * 0.7071)/100;
					nW = m_rcChart.Width;
					m_scaleInfo.m_zMax =  BarHelper.ClampDepth( BarHelper.MulDiv( nW - (int)((nW + dblW )/(1 + dblW)), m_nDepthVal, 100) );
				}

				RECT rcView = new RECT(m_rcChart.Left, m_rcChart.Top, m_rcChart.Right, m_rcChart.Bottom);
 				m_px3D.SelectView( ref rc, ref rcView, 0, m_scaleInfo.m_zMax);
			} else
				m_scaleInfo.m_zMax = 0;

			// The value range is reloaded after the layout change.
			m_attributesThis.m_axis.GetMinMax(out m_dMin, out m_dMax, true);

			return nOffset;
		}

		public override void InitPercentageLabel(out PercLabelInfo percLabel) {
			percLabel = new PercLabelInfo();

			percLabel.m_sb = new System.Text.StringBuilder(128);

			// The decimal count of the value format builds the numeric format, for example 2 gives
			// "f2".
			percLabel.m_sFormat = "f" + m_axis.GetValueFormat(true).Decimals;

			IAxisBase axisX = Chart.axisX;

			percLabel.m_pLabel = axisX.GetILabelList( out percLabel.m_nLabelCount);
			
			InitLabelFont(true);

			if( IsType(ChartType.UserLabels) ) {
				bool b;
				percLabel.m_pLabel.GetTextExtent(m_gx, m_fontLabels, false, out b);
				// For measuring, m_nCurVal is switched to the label list's arj when the list is a
				// LabelList, then restored.
				int nVoid = m_nCurVal;
				if(percLabel.m_pLabel != null) {
					try {
						m_nCurVal =
							((LabelList) percLabel.m_pLabel).arj;
                    } catch (InvalidCastException ) {
					}
				}
				percLabel.m_szSizeLabel = 
					m_gx.MeasureString(
						GetPercentageLabel(percLabel, 1.0), m_fontLabels).ToSize();
				m_nCurVal = nVoid;
			}
		}

		/// <summary>
		/// Builds a pie-style label. A chart point label mask overrides everything. Otherwise the
		/// text is the X label, plus the percentage when UserLabels is set. For example, label Q1,
		/// rel 0.25 and format f1 give "Q1: 25.0%", with a formatted marker value inserted in
		/// parentheses when ShowMarkerValues is set.
		/// </summary>
		public override string GetPercentageLabel(PercLabelInfo percLabel, double dRel) {
            if (Chart.pointLabelMask != null) {
				return m_scaleInfo.GetInfoString(this, Chart.pointLabelMask, HitType.Focus, m_nCurSer, m_nCurVal, GetInfoStringFlag.None, null);
			}

			System.Text.StringBuilder sb = percLabel.m_sb;
			sb.Length = 0;
			sb.Append( percLabel.m_pLabel[m_nCurVal] );
			if( IsType(ChartType.UserLabels) ) {
				if(sb.Length != 0)
					sb.Append(": ");

				if( IsType(ChartType.ShowMarkerValues)) {
					sb.Append(" (");
					sb.Append(m_attributesThis.m_axis.GetValueFormat(true).FormatNumber(m_dMarkerValue));
					sb.Append(") ");
				}
				dRel *= 100;
				sb.Append(dRel.ToString(percLabel.m_sFormat, m_cultureInfo));
				sb.Append("%");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Adopts the series attributes only when CopySeriesAttributes reports a match; otherwise
		/// m_attributesThis stays unchanged.
		/// </summary>
		internal void ApplySeriesStyle(int series) {
			if( Chart.seriesAttributes != null) {
				PointStyle = BaseStyle.GetClone();
				if(Chart.seriesAttributes.CopySeriesAttributes(series, PointStyle)) {
					m_attributesThis = PointStyle;
					SetGalleryProp(m_attributesThis.m_dwTypeProp);
				}
			}
			if((m_nAccumulate & ACCUMFLAG.PerSeries) != 0) {
				m_dAcumMin = m_dAcumMax = 0.0;
				m_dTotalSeries = Chart.dataSet.SeriesTotal(m_nCurSer);
			}
		}

		internal void SelectSeriesStyle(int nSerie) {
			// bStacks is true when the Stacked type bit is clear. Series colours and patterns from
			// ApplyPatternColors then apply before the series attributes are copied.
			bool bStacks = ! IsType(ChartType.Stacked);
			bool bChanges = false;

			if(( m_modeHighlight & HighlightModes.Series) != 0 )
				bChanges = IsHighlighted(nSerie, m_nCurVal, false);

			if( Chart.seriesAttributes != null) {
				PointStyle = BaseStyle.GetClone();
				if(bStacks)
					ApplyPatternColors(PointStyle, nSerie);
				Chart.seriesAttributes.CopySeriesAttributes(nSerie, PointStyle);
				PointStyle.m_nMarkerSize = (short)XScrToPrn(PointStyle.m_nMarkerSize);
				if(0 == (PointStyle.m_dwTypeProp & GalleryProp.Stacked))
					PointStyle.m_nStacked = Stacked.None;
				m_wasHighlighted = bChanges;
			} else {
				// Without per-series attributes, PointStyle is recloned only when the highlight
				// state changes, so highlight colours are dropped after the highlighted series.
				if((m_modeHighlight & HighlightModes.Series) != 0) {
					if( bChanges || m_wasHighlighted) {
						PointStyle = BaseStyle.GetClone();

						m_wasHighlighted = bChanges;
					}
				}
				if(bStacks)
					ApplyPatternColors(PointStyle, nSerie);
			}
			if(bChanges) {
				if((m_flags & PaintMarkFlags.HighlightOverridden) == 0)
					m_highlightManager.SolveHighlight(PointStyle);
			}
			ApplyAntiAliasColors(PointStyle);
			// Series highlight mode uses PointStyle directly. Other highlight modes work on a
			// clone, so point-level dimming leaves PointStyle intact.
			if (m_modeHighlight != HighlightModes.Off ) {
				if((m_modeHighlight & HighlightModes.Series) != 0)
					m_attributesThis = PointStyle;
				else
					m_attributesThis = PointStyle.GetClone();
			} else
				m_attributesThis = PointStyle;
			m_attributesThis.m_nSeries = nSerie;
			SetGalleryProp(m_attributesThis.m_dwTypeProp);
			m_axis = m_attributesThis.m_axis;
			// Each series switches to its axis's pane, found by Pane modulo the pane count; for
			// example Pane 5 with 3 panes selects pane 2. The depth and side counts are at least
			// 1, and the value pixel range shrinks by the pane's offsets times the axis sign.
			if( m_panes != null) {
				if( m_currentPane != null) {
					m_currentPane.side = m_nSide;
					m_currentPane.cluster = m_nCluster;
				}

				m_currentPane = m_panes[m_axis.Pane % m_paneCount];

				m_nDepth = Math.Max(m_currentPane.depthCount, 1);
				m_nSideBySide = Math.Max(m_currentPane.sideCount, 1);
				
				if( m_currentPane != null) {
					m_nSide = m_currentPane.side;
					m_nCluster = m_currentPane.cluster;

					m_xyMin = m_scaleInfo.m_xyMin + m_scaleInfo.m_iSig * m_currentPane.minOffset;
					m_xyMax = m_scaleInfo.m_xyMax - m_scaleInfo.m_iSig * m_currentPane.maxOffset;
				}
			}
		}

		/// <summary>
		/// Tags following drawing with the series attributes as the current object. Without them,
		/// the projection gets marker -2 and the series number.
		/// </summary>
		internal void SelectSeriesObject(int nSerie) {
            object saveObject;
			SeriesAttributes saveAttr;
			if(Chart.seriesAttributes == null)
				saveAttr = null;
			else {
				saveAttr = Chart.seriesAttributes.GetSeries(nSerie);
            }
            saveObject = saveAttr;

            if (saveObject == null) {
				m_px3D.SelectMarker(m_gx, -2, nSerie);
				return;
			}
            m_gx.CurrentObject = saveObject;
        }
		
		/// <summary>
		/// Same as above for point attributes found by series, using marker -3 when none exist.
		/// </summary>
		internal void SelectPointObject(int nSerie) {
			object obj = Chart.pointAttributes != null? Chart.pointAttributes.Find(-1, nSerie): null;

			if( obj == null) {
				m_px3D.SelectMarker(m_gx, -3, nSerie);
				return;
			}
            m_gx.CurrentObject = obj;
        }

		internal void InitSeriesScale(int nSerie) {
			// Marks the pattern and colours as changed, so SelectObjects rebuilds the brush and
			// pens for the new series.
			m_dwMultiMask |= (MultiFlag.Pattern | MultiFlag.ForeColor | MultiFlag.MarkerColors);
			if( this.m_bAxis) {
				m_axis.GetMinMax(out m_dMin, out m_dMax, true);

				m_dFactor = m_axis.Factor;
				// Bars start at 0 when the axis asks for StartAtZero and the range spans 0. For
				// example, -5 to 10 gives 0, while 3 to 10 gives 3.
				if(0 != (m_axis.Style & AxisStyle.StartAtZero) && m_dMin <= 0 && m_dMax >= 0 )
					m_fZero = 0;
				else
					m_fZero = m_dMin;
			}

			if(0 == (m_dwTypeProp & GalleryProp.Marker))
				m_attributesThis.m_nMarkerShape = MarkerShape.None;
			else
			if( !IsMulti(MultiFlag.Marker))
				m_attributesThis.m_nMarkerShape = Chart.chartAttributes.m_nMarkerShape;

			if( IsMulti(MultiFlag.ClusterWrap))
				m_bFirst = true;

			// Depth is split evenly among levels, and bars fill a volume share of their slot. For
			// example, m_zMax 60 over 3 levels gives 20, and volume 80 gives a width of 16. With
			// one level the bar fills the slot.
			m_zDist = m_scaleInfo.m_zMax / m_nDepth;
			
			if( m_nDepth > 1 )
				m_zWidth = (m_zDist * m_attributesThis.m_nVolume) / 100;
			else
				m_zWidth = m_zDist;

			if( Chart.pointAttributes == null)
				InitLabelFont(false);
		}

		public override void SelectSeries(int nSeries) {
			SelectSeriesStyle(nSeries);
			InitSeriesScale(nSeries);
		}
		
		/// <summary>
		/// Applies the point's colours and attributes, then highlight or dimming. Returns whether
		/// the attributes changed. Stacked and accumulating galleries colour by m_nCurVal, not by
		/// nPoint.
		/// </summary>
		public override bool SelectPoint(int nSeries, int nPoint, bool bNext) {
			bool bStacks;
			if(0 == (m_dwTypeProp & GalleryProp.Accumulate))
				bStacks = IsType(ChartType.Stacked);
			else
				bStacks = true;

			bool bBarHighlighted = false;
			bool bBarChanges = 0 != (m_modeHighlight & (HighlightModes.Point | HighlightModes.Bar));
            if (bBarChanges)
				bBarHighlighted = IsHighlighted(nSeries, nPoint, bNext);

			AttributesBase attrUsed;

			if( bStacks) { 
				attrUsed = this.PointStyle;
				// When highlighting by point without point attributes, non-highlighted points are
				// coloured on m_attributesThis, so PointStyle keeps its colours.
				if(Chart.pointAttributes == null && (m_modeHighlight & (HighlightModes.Point | HighlightModes.Bar)) != 0 && !bBarHighlighted)
					attrUsed = m_attributesThis;
				ApplyPatternColors(attrUsed, m_nCurVal);
				m_dwMultiMask |= MultiFlag.Pattern | MultiFlag.ForeColor | MultiFlag.MarkerColors;
			}
			
			bool bChanges = false;
			if( Chart.pointAttributes != null ) {
				m_attributesThis = PointStyle.GetClone();
				// Point attributes that flip the NoBorders or Bar bits force the marker pens to be
				// rebuilt.
				if(Chart.pointAttributes.ApplyPointAttributes(nSeries, nPoint, m_attributesThis) &&
					0 != ((m_attributesThis.m_dwTypeMask ^ PointStyle.m_dwTypeMask) & (ChartType.NoBorders | ChartType.Bar)) )
					m_dwMultiMask |= MultiFlag.MarkerColors;

				m_nOriginalMarkerShape = m_attributesThis.m_nMarkerShape;

				if( bBarChanges)
					if( bBarHighlighted) {
						if((m_flags & PaintMarkFlags.HighlightOverridden) == 0)
							m_highlightManager.SolveHighlight(m_attributesThis);
						m_dwMultiMask |= MultiFlag.MarkerColors;
					}
				InitLabelFont(false);
				bChanges = true;
			} else
			if( bBarChanges) {
				if(bBarHighlighted || m_wasHighlighted) {
					m_attributesThis = PointStyle.GetClone();
					
					m_wasHighlighted = bBarHighlighted;
					
					m_dwMultiMask |= MultiFlag.MarkerColors;

					if(bBarHighlighted && (m_flags & PaintMarkFlags.HighlightOverridden) == 0) {
						m_highlightManager.SolveHighlight(m_attributesThis);
					}
					InitLabelFont(false);
					bChanges = true;
				}
			}

			m_attributesThis.m_nPoint = nPoint;

			if(m_modeHighlight != HighlightModes.Off) {
				if((m_modeHighlight & HighlightModes.Invert) != 0)
					bChanges |= DimNonHighlighted(nSeries, nPoint, bNext);
				
				// Keeps the label format's colour in step with the dimmed or highlighted label
				// colour.
				if( (m_attributesThis.m_dwTypeMask & ChartType.UserLabels) != 0)
					m_udtLabels.Color = m_attributesThis.m_clrLabel;
			}

			ApplyAntiAliasColors(m_attributesThis);
			return bChanges;
		}
		
		/// <summary>
		/// Builds the label font, alignment, offsets and DrawText for the current attributes. They
		/// are rebuilt when missing or when the label, align, font or axis multi flags vary per
		/// series. While hit testing it only runs for measuring.
		/// </summary>
		internal void InitLabelFont(bool forMeasure) {
			int nAngle, nHeight;
			DT sec1;
			DT dwNewAlign;

			// Detection never needs label fonts unless measuring is asked for through forMeasure.
			if(m_bDetecting && !forMeasure)
				return;

			m_attributesThis.m_clrLabel = m_scaleInfo.GetElementColor( ElementColor.Value, m_attributesThis.m_clrLabel);

			if(forMeasure || IsType(ChartType.UserLabels) || 0 != (m_dwTypeProp & GalleryProp.AlwaysLabels))
				if( m_fontLabels == null || IsMulti(MultiFlag.Label | MultiFlag.LabelAlign | MultiFlag.Font | MultiFlag.Axis)) {
					nAngle = m_attributesThis.m_nLabelAngle * 10;
					m_fontLabels = Chart.GetLabelFont(m_attributesThis.m_fontLabel);

					sec1 = m_attributesThis.m_wLabelAlign;
					m_cyLabel = nHeight = m_gx.GetFontHeight(m_fontLabels);

					// Stacked charts move bottom labels to the centre line and top labels to the
					// bottom, and negate the label height.
					if(BaseStyle.m_nStacked != Stacked.None) {
                        if ((sec1 & DT.Bottom) !=  0)
							sec1 &= ~DT.Bottom;
                        else if ((sec1 & DT.Top) != 0) {
                            sec1 |= DT.Bottom;
							sec1 &= ~DT.Top;
						}
						m_cyLabel = -m_cyLabel;
					}
					// Horizontal charts turn the alignment 90 degrees. Centre becomes Middle,
					// Right becomes Top, and anything else Bottom. Middle becomes Center, Bottom
					// becomes Left, and anything else Right.
					if(m_scaleInfo.m_bHorizontal) {
						dwNewAlign = sec1;
						sec1 &= ~(DT.VertAlignMask | DT.HorzAlignMask);
						if(0 != (dwNewAlign & DT.Center))
							sec1 |= DT.Middle;
						else
						if(0 != (dwNewAlign & DT.Right))
							sec1 |= DT.Top;
						else
							sec1 |= DT.Bottom;
						
						if(0 != (dwNewAlign & DT.Middle))
							sec1 |= DT.Center;
						else
						if(0 != (dwNewAlign & DT.Bottom))
							sec1 |= DT.Left;
						else
							sec1 |= DT.Right;
					}

					// Middle labels are drawn from the top and shifted back by half the font
					// height, rotated by the angle. For example, at 90 degrees with height 14, the
					// X offset is -7 and the Y offset is 0.
					if(0 != (sec1 & DT.Middle)) {
						sec1 &= ~DT.VertAlignMask;
						sec1 |= DT.Top;
						if(nAngle != 0) {
							double dAngle = BarHelper.DegreesToRadians(nAngle / 10.0);
							m_yLabelOffset = (int) (-Math.Cos(dAngle) * nHeight / 2.0);
							m_xLabelOffset = (int) (-Math.Sin(dAngle) * nHeight / 2.0);
						} else {
							m_yLabelOffset = - nHeight / 2;
							m_xLabelOffset = 0;
						}
					} else {
						m_yLabelOffset = m_xLabelOffset = 0;
					}

					// User offsets swap axes on horizontal charts, and Y is negated because screen
					// Y grows downward.
					if(m_scaleInfo.m_bHorizontal) {
						m_xLabelUserOffset = Chart.labelOffsetY;
						m_yLabelUserOffset = -Chart.labelOffsetX;
					} else {
						m_xLabelUserOffset = Chart.labelOffsetX;
						m_yLabelUserOffset = -Chart.labelOffsetY;
					}

					m_udtLabels = DrawText.FromDT( m_attributesThis.m_clrLabel,
						DT.VCenter | sec1, nAngle, nAngle);
						
					m_wLabelAlign = sec1;
				}
		}

        /// <summary>
        /// Uses the index for both pattern and fore colour, and derives the back colour as the
        /// etched border of the fore colour.
        /// </summary>
        public void ApplyPatternColors(AttributesBase to, int nSerie) {
			to.m_nPattern = (short)nSerie;
			to.m_clrFore = m_scaleInfo.GetSeriesColor(nSerie);
			to.m_clrBack = BarHelper.GetBorderEffectColor(BorderEffect.Etched, to.m_clrFore);
		}

		private void ApplyAntiAliasColors(AttributesBase attributes) {
			// The antialias-style type forces black hatch on white for every attribute object
			// passed in.
			if( IsTypeEx( ChartTypeEx.UseAA )){
				attributes.m_clrBack = Color.White;
				attributes.m_clrFore = Color.Black;
				attributes.m_clrLabel = Color.Black;
				attributes.m_nScheme = Scheme.Hatch;
			}
		}

		/// <summary>
		/// Rebuilds the fill brush when selection, hatch or renderer flags vary, or when the
		/// tracked pattern or colours changed. Pens are rebuilt on border or type changes. The
		/// last-used values are recorded for the next comparison. Nothing is built while hit
		/// testing.
		/// </summary>
		public override void SelectObjects(bool trueChange) {
			if( m_bDetecting)
				return;

			m_flags &= ~(
				PaintMarkFlags.NewMarkerColors |
				PaintMarkFlags.NewMarkerPens);
			
			if( 0 != (m_dwMultiMask & 
				(MultiFlag.Selection | MultiFlag.HatchColors | MultiFlag.Renderer)) ||
				((m_attributesThis.m_nScheme == Scheme.Hatch || m_attributesThis.m_nScheme == Scheme.Stipple) &&
					((0 != (m_dwMultiMask & MultiFlag.Pattern)) && m_lastPattern != m_attributesThis.m_nPattern)||
				 (0 != (m_dwMultiMask & (MultiFlag.BackColor|MultiFlag.ForeColor))) && (m_lastForeColor != m_attributesThis.m_clrFore || m_lastBackColor  != m_attributesThis.m_clrBack))) {
				
				if( m_brushFill != null)
					m_brushFill.Dispose();
				
				m_brushFill = CreateFillBrush(ref m_rcChart, true);
				
				m_flags |= PaintMarkFlags.NewMarkerColors;
			}
			
			if(0 != (m_dwMultiMask & (MultiFlag.Border | MultiFlag.BorderEffect | MultiFlag.MarkerColors | MultiFlag.Renderer | MultiFlag.Type)) || 
				(0 != (m_dwMultiMask & MultiFlag.ForeColor)
				&& m_lastForeColor != m_attributesThis.m_clrFore)) {
				
				CreateBorderPens();
				
				m_flags |= PaintMarkFlags.NewMarkerPens;
			}
			
			m_lastForeColor = m_attributesThis.m_clrFore;
			m_lastBackColor = m_attributesThis.m_clrBack;
			m_lastPattern = m_attributesThis.m_nPattern;
			
			// Negative marker shapes are drawn as font characters, so a point font is kept, sized
			// at twice the marker size plus 1; for example, size 4 gives 9.
			if( 0 != (m_dwTypeProp & GalleryProp.Marker) && m_attributesThis.m_nMarkerShape < 0 ) {
				if( IsMulti(MultiFlag.MarkerSize) || m_fontPoint == null) {
					string font;
					FontStyle fontstyle;
					if( Chart.pointFont == null) {
						font = "Wingdings";
						fontstyle = FontStyle.Regular;
					} else {
						font = Chart.pointFont.Name;
						fontstyle = Chart.pointFont.Style;
					}
					if( m_fontPoint != null)
						m_fontPoint.Dispose();
					m_fontPoint = new Font( font, m_attributesThis.m_nMarkerSize * 2 + 1, fontstyle);
				}
			}
		}
		
		/// <summary>
		/// Grid galleries always get a border pen, and otherwise it is transparent when NoBorders
		/// is set. The marker pen is rebuilt when missing or when colours, effects or borders
		/// require it. Style3D pairs it with the shared white pen, which is never disposed.
		/// </summary>
		private void CreateBorderPens() {
			if( m_bDetecting)
				return;
			
			bool bIsGrid = !(0 == (m_dwTypeProp & GalleryProp.Grid));
			m_bBorders = !IsType(ChartType.NoBorders);

			if( m_penBorder != null)
				m_penBorder.Dispose();

			if( bIsGrid || m_bBorders)
				m_penBorder = CreateBorderLinePen(ref m_attributesThis.m_Border, (bIsGrid && IsType(ChartType.Bar)));
			else
				m_penBorder = new Pen(Color.Transparent);
		
			if( 0 != (m_dwTypeProp & GalleryProp.Marker)) {
				if( m_penMarker == null || (m_dwMultiMask & MultiFlag.MarkerColors) != 0
					|| (m_attributesThis.m_nBorderEffect != BorderEffect.None || !m_bBorders)) {
					if (m_penMarker != null && !m_bDetecting)
						m_penMarker.Dispose();
					
					Color clr = GetMarkerBorderColor(!m_bBorders);
					if (clr.IsEmpty)
						clr = m_attributesThis.m_Border.Color;
					
					m_penMarker = BarHelper.CreatePen(clr, m_attributesThis.m_Border.Width);
					// DrawMarkerShape compares m_penMarker with m_penMarkerLeft by reference to
					// choose a plain or a two-tone outline.
					if(m_attributesThis.m_nBorderEffect == BorderEffect.Style3D)
						m_penMarkerLeft = Pens.White;
					else
						m_penMarkerLeft = m_penMarker;
				}
			}
		}

		/// <summary>
		/// The Hatch scheme ignores the attribute colours and uses black on white. An unknown
		/// scheme yields a null brush. The projection still receives the colour h, which is white
		/// for Hatch.
		/// </summary>
		private Brush CreateFillBrush(ref Rectangle rect, bool stretch3D) {
			Brush brush;
			Color f, g;
			Color h;
			
			f = h = m_attributesThis.m_clrFore;
			g = m_attributesThis.m_clrBack;
			switch (m_attributesThis.m_nScheme) {
				case Scheme.Fill:
					brush = new SolidBrush(f);
					break;
				case Scheme.Hatch:
					f = Color.Black;
					h = g = Color.White;
					brush = CreatePatternBrush(f, g);
					break;
				case Scheme.Stipple:
					brush = CreatePatternBrush(f, g);
					break;
				case Scheme.Gradient:
					brush = CreateGradientBrush(f, g, rect, stretch3D);
					break;
				default:
					brush = null;
					break;
			}
			if( m_px3D != null)
				m_px3D.SelectColor(m_gx, brush , h, m_attributesThis.m_nBorderEffect);
			return brush;
		}
		
		/// <summary>
		/// During detection the border pen is copied through BarHelper.ClonePen, so colours do not matter
		/// on the test surface.
		/// </summary>
		public Pen CreateAxisPen(Line line, ElementColor element) {
			if( m_bDetecting)
				return BarHelper.ClonePen(m_penBorder);

			Color clr = Color.Empty;
			if( IsTypeEx( ChartTypeEx.UseAA )){
				clr = Color.Black;
			}
			if (line != null)
				return line.CreatePen(clr);
			else
				return new Pen(m_scaleInfo.GetElementColor( element, Color.Empty));
		}
		
		/// <summary>
		/// Like CreateAxisPen, but the colour is dimmed in Invert highlight mode when the series
		/// and point are not highlighted.
		/// </summary>
		public Pen CreateHighlightPen(Line line, ElementColor element, int series, int point) {
			if( m_bDetecting)
				return BarHelper.ClonePen(m_penBorder);

			Color clr = Color.Empty;
			if( IsTypeEx( ChartTypeEx.UseAA )){
				clr = Color.Black;
			}

			if (line != null) {
				clr = DimIfNotHighlighted(clr, series, point, false);
				return line.CreatePen(clr);
			} else {
				clr = DimIfNotHighlighted(m_scaleInfo.GetElementColor(element, clr), series, point, false);
				return new Pen(clr);
			}
		}

		public override Color GetBorderColor(BorderEffect borderEffect, Color clr) {
			return BarHelper.GetBorderEffectColor(borderEffect, clr);
		}
		
		public override Pen CreateBorderPen(Color clr, BorderEffect borderEffect, out bool bDisposePen) {
			Pen pen;
			// The shared transparent pen returns bDisposePen false, so callers leave it
			// undisposed.
			if( IsType(ChartType.NoBorders)) {
				pen = Pens.Transparent;
				bDisposePen = false;
			} else {
				pen = new Pen(BarHelper.GetBorderEffectColor(borderEffect, clr));
				bDisposePen = true;
			}
			return pen;
		}
		
		/// <summary>
		/// Hatch markers get black borders. useFore gives the fore colour, and a border effect
		/// gives its derived colour. Otherwise the result is Empty, and CreateBorderPens then falls
		/// back to the border line colour.
		/// </summary>
		private Color GetMarkerBorderColor(bool useFore) {
			if(m_attributesThis.m_nScheme == Scheme.Hatch)
				return Color.Black;
			Color c = Color.Empty;
			if( useFore )
				c = m_attributesThis.m_clrFore;
			else// border
			if(m_attributesThis.m_nBorderEffect != BorderEffect.None)
				c = BarHelper.GetBorderEffectColor(m_attributesThis.m_nBorderEffect, m_attributesThis.m_clrFore);
			else
				return Color.Empty;
			return c;
		}
		
		public override IAxisBase MultiAxis(PaintMarkBase pms, int i) {
			return Chart.GetSeriesAxis(pms, i);
		}
		
		public override Color BackColor {
			get {
				if(false == this.IsTypeEx(ChartTypeEx.UseAA))
					return Chart.BackColor;
				else
					return Color.White;
			}
		}

		public override Color AreaColor {
			get {
				if(false == IsTypeEx(ChartTypeEx.UseAA))
					return Chart.InsideColor;
				else
					return Color.White;
			}
		}
		
		// user marker
		internal static void DrawMarkerShape(IGraphicsEx gx, int x, int y, int nRadius, MarkerShape conMarkerShape, Brush brush, Pen borderPen, Pen borderPen2, bool b, Font fontPoint, Image image) {
			// Draws a shape in the square of side 2 * nRadius around (x, y). For example, x 10
			// with radius 4 spans 6 to 14. b forces a black fill. Different pens give a two-tone
			// outline, and negative shapes draw character code -shape centred on the point.
			Brush bsh;	
			int nDim = 2 * nRadius;

			if(b) {
				bsh = Brushes.Black;
			} else {
				bsh = brush;
			}
	
			int nL = x - nRadius, nT = y - nRadius;
			int nR = nL + nDim, nB = nT + nDim;

			switch (conMarkerShape) {
				case MarkerShape.Rect:
				{
					gx.FillRectangle(bsh, nL, nT, nDim, nDim);
					if(borderPen == borderPen2) {
						gx.DrawRectangle(borderPen, nL, nT, nDim, nDim);
					} else {
						// The two-tone rectangle draws the second pen inside the top and left
						// edges and the main pen on the bottom and right.
						gx.DrawLine(borderPen2, nL + 1, nT + 1, nL + 1, nB);
						gx.DrawLine(borderPen2, nL + 1, nT + 1, nR, nT + 1);
						gx.DrawLine(borderPen, nL, nB, nR, nB);
						gx.DrawLine(borderPen, nR, nT, nR, nB);
					}
					break;
				}
				case MarkerShape.Ellipse:
				{
					gx.FillEllipse(bsh, nL, nT, nDim, nDim);
					gx.DrawEllipse(borderPen, nL, nT, nDim, nDim);
					if( borderPen != borderPen2 && nDim > 2)
						gx.DrawArc(borderPen2, nL + 1, nT + 1, nDim - 2, nDim - 2,
							 -45.0, -180.0);
					break;
				}
				
				case MarkerShape.Triangle:
				{
					Point[] pts = new Point[3];
					pts[0].X = x;
					pts[0].Y = y - nRadius;
					pts[1].X = x - nRadius;
					pts[1].Y = y + nRadius;
					pts[2].X = x + nRadius;
					pts[2].Y = y + nRadius;
					gx.FillPolygon(bsh, pts);

					gx.DrawPolygon(borderPen, pts);

					if(borderPen != borderPen2)
						gx.DrawLine(borderPen2, pts[0].X, pts[0].Y, pts[1].X, pts[1].Y);
					break;
				}
				
				case MarkerShape.Diamond:
				{
					Point[] pts = new Point[4];
					pts[0].X = x;
					pts[0].Y = y - nRadius;
					pts[1].X = x + nRadius;
					pts[1].Y = y;
					pts[2].X = x;
					pts[2].Y = y + nRadius;
					pts[3].X = x - nRadius;
					pts[3].Y = y;
					gx.FillPolygon(bsh, pts);
					gx.DrawPolygon(borderPen, pts);
					if(borderPen != borderPen2) {
						gx.DrawLine(borderPen2, pts[0].X, pts[0].Y + 1, pts[3].X + 1, pts[3].Y);
					}
					break;
				}
            
				// CircleX is an ellipse whose inner arc uses the white pen.
				case MarkerShape.CircleX: {
					DrawMarkerShape(gx, x, y, nRadius, MarkerShape.Ellipse, brush, borderPen, Pens.White, b, fontPoint, image);
					break;
				}
				
				// horizontal bars
				case MarkerShape.HBars: {
					gx.FillRectangle(bsh, nL, y, nDim + 1, 1);
					gx.DrawRectangle(borderPen, nL - 1, y - 1, nDim + 2, 2);
					break;
				}
				
				// vertical bars
				case MarkerShape.VBars: {
					gx.FillRectangle(bsh, x, nT, 1, nDim + 1);
					gx.DrawRectangle(borderPen, x - 1, nT - 1, 2, nDim + 2);
					break;
				}
				
				// cross
				case MarkerShape.Cross: {
					gx.DrawRectangle(borderPen, nL - 1, y - 1, nDim + 2, 2);
					gx.DrawRectangle(borderPen, x - 1, nT - 1, 2, nDim + 2);
					gx.FillRectangle(bsh, nL, y, nDim + 1, 1);
					gx.FillRectangle(bsh, x, nT, 1, nDim + 1);
					break;
				}

				case MarkerShape.CrossDiag: {
					Pen penInner = BarHelper.PenFromBrush(bsh);
					gx.DrawLine(borderPen, nL - 1, nT, nR - 1, nB);
					gx.DrawLine(penInner, nL, nT, nR, nB);
					gx.DrawLine(borderPen, nL + 1, nT, nR + 1, nB);

					gx.DrawLine(borderPen, nR - 1, nT, nL - 1, nB);
					gx.DrawLine(penInner, nR, nT, nL, nB);
					gx.DrawLine(borderPen, nR + 1, nT, nL + 1, nB);
					
					gx.DrawLine(borderPen, nL - 1, nT, nL + 1, nT);
					gx.DrawLine(borderPen, nL - 1, nB, nL + 1, nB);
					gx.DrawLine(borderPen, nR - 1, nT, nR + 1, nT);
					gx.DrawLine(borderPen, nR - 1, nB, nR + 1, nB);
					penInner.Dispose();
					break;
				}

				// inverted triangle
				case MarkerShape.ITriangle: {
					Point[] pts = new Point[3];
					pts[0].X = x;
					pts[0].Y = y + nRadius;
					pts[1].X = nL;
					pts[1].Y = nT;
					pts[2].X = x + nRadius;
					pts[2].Y = nT;
					gx.FillPolygon(bsh, pts);
					gx.DrawPolygon(borderPen, pts);
					
					if (borderPen != borderPen2) {
						gx.DrawLine(borderPen2, nL + 1, nT + 1, pts[2].X - 1, nT + 1);
					}
					break;
				}
				
				// Without an image, an Image marker falls back to a rectangle.
				case MarkerShape.Image:
				{
					if(image != null)
						gx.DrawImage(image, new Rectangle(x - nRadius , y - nRadius, nRadius * 2 + 1, nRadius * 2 + 1));
					else
						DrawMarkerShape(gx, x, y, nRadius, MarkerShape.Rect, brush, borderPen, borderPen2, b, fontPoint, image);
					break;
				}

				// ThreeDAdd draws three shapes of radius one less: gray rectangle and ellipse
				// offset diagonally, then a triangle below.
				case MarkerShape.ThreeDAdd:
					DrawMarkerShape(gx, x - 1, y - 1, nRadius - 1, MarkerShape.Rect, Brushes.Gray, Pens.Black, borderPen2, b, fontPoint, image);
					DrawMarkerShape(gx, x + 1, y + 1, nRadius - 1, MarkerShape.Ellipse, Brushes.Gray, Pens.Black, borderPen2, b, fontPoint, image);
					DrawMarkerShape(gx, x, y + 2, nRadius - 1, MarkerShape.Triangle, brush, borderPen, borderPen2, b, fontPoint, image);
					break;

				default: {
					// Non-negative shapes not listed above draw nothing.
					if(conMarkerShape >= 0)
						return;
					
					string strFont = new string( (char) Math.Abs((int) conMarkerShape), 1);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    gx.DrawString(strFont, fontPoint, bsh, x + 1, y + 1, sf);
                    sf.Dispose();
					break;
				}
				case MarkerShape.None:
					return;
			}
		}

		public override void DrawMarker(int x, int y, int z) {
			DrawMarker(x, y, z, m_attributesThis.m_nMarkerSize);
		}

		/// <summary>
		/// Projects the marker through the 3D view when the Detection bit is set. When
		/// m_px3D.IsVisible accepts (0, 0, 100), the depth first moves by m_zWidth. The shape is
		/// resolved per series by GetMarkerShape.
		/// </summary>
		public override void DrawMarker(int x, int y, int z, int nRadius) {
			if(m_attributesThis.m_nMarkerShape == MarkerShape.None)
				return;
		
			bool b = IsType(ChartType.Detection);
			Point3D aptVector;
			if(m_px3D.IsVisible(0, 0, 100, out aptVector))
				z += m_zWidth;
			if(b) {
				Point3D point = new Point3D();
				point.x = x;
				point.y = y;
				point.z = z;
				Point pt = m_px3D.Proyect(ref point);
				x = pt.X;
				y = pt.Y;
			}
		
			MarkerShape conMarkerShape = PaintMarkBase.GetMarkerShape(m_nCurSer,
				m_attributesThis.m_nMarkerShape);

			DrawMarkerShape(m_gx, x, y, nRadius, conMarkerShape,
				m_brushFill, m_penMarker, m_penMarkerLeft,
				IsTypeEx( ChartTypeEx.UseAA ), m_fontPoint,
				m_attributesThis.m_image);
		}

		/// <summary>
		/// Stores gallery properties and derives connection and accumulation. AbsVert or Stacked
		/// galleries accumulate along X, percent stacking adds Total and Percenting, and
		/// SeriesTotals adds PerSeries.
		/// </summary>
		private void SetGalleryProp(GalleryProp prop) {
			m_dwTypeProp = prop;
			m_bConnected = !(0 == (m_dwTypeProp & GalleryProp.Connected));
			m_nAccumulate =	0 != (m_dwTypeProp & (GalleryProp.AbsVert | GalleryProp.Stacked)) ? ACCUMFLAG.CumulativeX : 0;
			if(m_attributesThis != null && m_attributesThis.m_nStacked == Stacked.Percent
				|| m_nStackedVal == Stacked.Percent)
				m_nAccumulate |= (ACCUMFLAG.Total | ACCUMFLAG.Percenting);
			if(0 != (m_dwTypeProp & GalleryProp.SeriesTotals)) {
				m_nAccumulate |= ACCUMFLAG.CumulativeX | ACCUMFLAG.PerSeries;
			}
		}

		public override void DrawMarkerAsLegend(int xMarker, int yMarker, int nMarkerSize, int nMarkerHeight, bool bLine) {
			MarkerShape conMarkerShape;
			// Legends use the series marker shape only for marker galleries outside 3D; otherwise
			// they use a rectangle.
			if((m_dwTypeProp & GalleryProp.Marker) != 0 && !IsType(ChartType.Detection))
				conMarkerShape = PaintMarkBase.GetMarkerShape(m_nCurSer, m_attributesThis.m_nMarkerShape);
			else
				conMarkerShape = MarkerShape.Rect;
			bool marker = 0 != (m_dwTypeProp & GalleryProp.Marker);
			DrawLegendMarker(m_gx, conMarkerShape, xMarker, yMarker, nMarkerSize, 0,
				((m_dwTypeProp & GalleryProp.Grid) != 0 && false == IsType(ChartType.Detection) && bLine == true) ? m_penBorder : null,
				(m_brushFill != null) ? m_brushFill : Brushes.Transparent,
				marker ? m_penMarker : m_penBorder, marker ? m_penMarkerLeft : m_penBorder,
				m_fontPoint, marker ? IsTypeEx(ChartTypeEx.UseAA) : false,
				m_attributesThis.m_image);
		}

		/// <summary>
		/// Draws a legend symbol centred at (e, f) with size g. A nonzero i draws only a bar 2g
		/// wide and i high. A line pen n draws a line through the centre and halves the size. For
		/// example, g 8 draws from e - 9 to e + 9 and then a marker of radius 4.
		/// </summary>
		internal static void DrawLegendMarker(IGraphicsEx gx, MarkerShape d, int e, int f, int g, int i,
				Pen n, Brush r, Pen s, Pen x,
				Font y, bool z, Image image) {
			
			if( 0 != i) {
				gx.FillRectangle(r, e - g, f - i/2, g * 2, i);
				return;
			}

			if(d != MarkerShape.Image)
				if(n != null)
					if(d >= 0) {
						gx.DrawLine(n, e - g - 1, f, e + g + 1, f);
						g /= 2;
					}

			if(d != MarkerShape.None)
				DrawMarkerShape(gx, e, f, g, d, r, s, x, z, y, image);
		}

		// Draws the guide lines
		internal void DrawGridLines(bool force, bool onWall) {
			// Zero lines are drawn only when the axis crosses zero. onWall selects which pass
			// draws them through InverseXY, and force draws them in both. Passing -2 for series
			// and point makes highlight dimming treat them as matching.
			Axis axis = Chart.axisY;
			if(force || (!onWall && 0 != (axis.StyleFlags & AxisStyle.InverseXY)) || (onWall && 0 == (axis.StyleFlags & AxisStyle.InverseXY)))
				if(axis.CrossesZero())
					DrawGridLine(onWall, 0, axis, m_scaleInfo.m_bHorizontal, axis.gridLine,
						ElementColor.Border, true, -2, -2);
			
			if( m_scaleInfo.m_bUseXData) {
				axis = Chart.axisX;
				if(force || (!onWall && 0 != (axis.StyleFlags & AxisStyle.InverseXY)) || 
					(onWall &&  0 == (axis.StyleFlags & AxisStyle.InverseXY)))
					if(axis.CrossesZero() )
						DrawGridLine(onWall, 0, axis, !m_scaleInfo.m_bHorizontal, axis.gridLine, ElementColor.Border,
							true, -2, -2);
			}
		}

		/// <summary>
		/// Returns the pixel of value, or -1 when it falls outside the plot, in which case
		/// nothing is drawn.
		/// </summary>
		internal int DrawGridLine(bool onWall, double value, Axis axis, bool vertical, Line line, ElementColor element, bool draw, int series, int point) {
			// The pen is always disposed, whether or not the line is drawn.
			int nCoor;
			Pen pen = CreateHighlightPen(line, element, series, point);
			
			nCoor = axis.ValueToPixel(value);
			if( vertical) {
				if (nCoor >= m_scaleInfo.m_rcChart.left && nCoor <= m_scaleInfo.m_rcChart.right) {
					if (draw)
						DrawVerticalGrid(pen, nCoor, onWall);
				} else
					nCoor = -1;
			} else {
				if(nCoor >= m_scaleInfo.m_rcChart.top && nCoor <= m_scaleInfo.m_rcChart.bottom) {
					if (draw)
						DrawHorizontalGrid(pen, nCoor, onWall);
				} else
					nCoor = -1;
			}
			pen.Dispose();

			return nCoor;
		}

		internal void DrawHorizontalGrid(Pen pen, int y, bool onWall) {
			int z, x;

			// Pane rectangles are used only on horizontal charts; otherwise the enumerator yields
			// the whole chart once.
			PaneEnumerator iterator = new PaneEnumerator(m_scaleInfo.m_bHorizontal ? m_panes : null, m_scaleInfo.m_rcChart);
			foreach(Rectangle rc in iterator) {
				// The first pane also gets a depth line from the front to m_zMax along the wall or
				// the plot's left or right edge.
				if( IsType(ChartType.Detection)) {
					// In 3D, onWall puts the grid on the wall. Otherwise it goes on the back, or on the
					// front when the wall sits at the back.
					if( onWall)
						z = m_scaleInfo.m_zWall;
					else
					if( m_scaleInfo.m_zWall != 0)
						z = 0;
					else
						z = m_scaleInfo.m_zMax;

					m_px3D.DrawLine(m_gx, pen, rc.Left, y, z, rc.Right, y, z);
					if( 0 == iterator.Index ) {
						if( onWall)
							x = m_scaleInfo.m_xWall;
						else
							if( m_scaleInfo.m_x3DSig > 0)
								x = m_rcChart.Left;
							else
								x = m_rcChart.Right - 1;
						m_px3D.DrawLine(m_gx, pen, x, y, 0, x, y, m_scaleInfo.m_zMax);
					}
				} else {
					m_gx.DrawLine(pen, rc.Left, y, rc.Right, y);
				}
			}
		}
		
		internal void DrawVerticalGrid(Pen pen, int x, bool onWall) {
			int z, y;
			bool atBottom;
			// Pane rectangles are used only on vertical charts.
			PaneEnumerator iterator = new PaneEnumerator(m_scaleInfo.m_bHorizontal ? null : m_panes, m_scaleInfo.m_rcChart);
			foreach (Rectangle rc in iterator) {
				if(IsType(ChartType.Detection)) {
					if( onWall)
						z = m_scaleInfo.m_zWall;
					else
					if(m_scaleInfo.m_zWall != 0)
						z = 0;
					else
						z = m_scaleInfo.m_zMax;
					
					m_px3D.DrawLine(m_gx, pen, x, rc.Bottom, z, x, rc.Top, z);
					
					if(0 == iterator.Index) {
						atBottom = onWall;
						// The bottom or top edge is chosen by onWall, flipped when zero is not at the
						// top.
						if((m_scaleInfo.m_dwFlags & ScaleFlags.ZeroAtTop) == 0)
							atBottom = !onWall;
						
						if( atBottom)
							y = m_rcChart.Bottom;
						else
							y = m_rcChart.Top;
					
						m_px3D.DrawLine(m_gx, pen, x, y, 0, x, y, m_scaleInfo.m_zMax);
					}
				} else {
					m_gx.DrawLine(pen, x, rc.Top, x, rc.Bottom);
				}
			}
		}
		
		/// <summary>
		/// The back plane at the wall depth spans each pane's X range between y1 and y2. In 3D a
		/// side plane at the wall X also runs through the full depth.
		/// </summary>
		internal void DrawXWalls(Brush brush, int y1, int y2) {
			Point3D[] pts1 = new Point3D[4];
			Point3D[] pts2 = new Point3D[4];
			pts1[0].z = pts1[1].z = pts1[2].z = pts1[3].z = m_scaleInfo.m_zWall;
			pts2[0].x = pts2[1].x = pts2[2].x = pts2[3].x = m_scaleInfo.m_xWall;
			pts2[1].z = pts2[2].z = 0;
			pts2[0].z = pts2[3].z = m_scaleInfo.m_zMax;
			pts2[0].y = pts2[1].y = pts1[0].y = pts1[1].y = y1;
			pts2[2].y = pts2[3].y = pts1[2].y = pts1[3].y = y2;

			PaneEnumerator iterator = new PaneEnumerator(m_scaleInfo.m_bHorizontal ? m_panes : null, m_scaleInfo.m_rcChart);
			foreach (Rectangle rc in iterator) {
				pts1[0].x = pts1[3].x = rc.Left;
				pts1[1].x = pts1[2].x = rc.Right;

				m_px3D.Plane(m_gx, pts1, 4, brush, null);
				if(IsType(ChartType.Detection)) {
					m_px3D.Plane(m_gx, pts2, 4, brush, null);
				}
			}
		}

		/// <summary>
		/// The back plane spans x1 to x2 over each pane's height. In 3D with zero at the top, a
		/// floor plane at the chart bottom is added.
		/// </summary>
		internal void DrawYWalls(Brush brush, int x1, int x2) {
			Point3D[] pts1 = new Point3D[4];
			Point3D[] pts2 = new Point3D[4];
			pts1[0].z = pts1[1].z = pts1[2].z = pts1[3].z = m_scaleInfo.m_zWall;
			pts2[0].y = pts2[1].y = pts2[2].y = pts2[3].y = m_rcChart.Bottom;
			pts2[0].z = pts2[1].z = 0;
			pts2[2].z = pts2[3].z = m_scaleInfo.m_zMax;
			pts2[0].x = pts2[3].x = pts1[0].x = pts1[3].x = x1;
			pts2[1].x = pts2[2].x = pts1[1].x = pts1[2].x = x2;

			PaneEnumerator iterator = new PaneEnumerator(m_scaleInfo.m_bHorizontal ? null : m_panes, m_scaleInfo.m_rcChart);
			foreach (Rectangle rc in iterator) {
				pts1[0].y = pts1[1].y = rc.Top;
				pts1[2].y = pts1[3].y = rc.Bottom;

				m_px3D.Plane(m_gx, pts1, 4, brush, null);
				if(IsType(ChartType.Detection) && 0 != (m_scaleInfo.m_dwFlags & ScaleFlags.ZeroAtTop))
					m_px3D.Plane(m_gx, pts2, 4, brush, null);
			}
		}
		
		public override Pen CreatePen(ref LineInfo line, ElementColor elem) {
			Color clr = Color.Empty;
			if( IsTypeEx( ChartTypeEx.UseAA ))
				clr = Color.Black;
			Pen p = line.CreatePen(clr);
			return p;
		}
		
		// only series of the same gallery that overlap are counted
		public override int GetReqSeries(int nSeries) {
			return Chart.GetSeriesAttributes(this, nSeries, MultiFlag.ClusterWrap).GetCluster();
		}
		
		// apply user scale to printer
		public override int XScrToPrn(int n) {
			// Scale info is reached through its IDisplayInfo interface via an object cast.
			return ((IDisplayInfo) (object) m_scaleInfo).XScrToPrn(n);
		}

		// Draws the text below the x axis
		internal void DrawCaption(Font font, string text) {
			// The caption is centred in the whole control rectangle, coloured like values.
			Rectangle rc = m_scaleInfo.m_rcControl;
			
			DrawText dt = new DrawText(
				m_scaleInfo.GetElementColor( ElementColor.Value, m_attributesThis.m_clrLabel),
				StringAlignment.Center, StringAlignment.Center);
		
			dt.DrawString(m_gx, font, text, ref rc);
		
			dt.Dispose();
		}
		
		// Draws the chart background
		internal void EraseBackground(PaintBar paint, IAdornment adornment, bool allowFill, Point offset) {
			Brush fillBrush;
			bool fill = allowFill &&  !IsTypeEx(ChartTypeEx.Marker2D) && (0 != (m_dwTypeProp & GalleryProp.Area))
				&& !m_scaleInfo.m_rcChart.IsEmpty() && adornment == null;
				
			Color chartBackColor = Chart.BackColor;
				
			if( chartBackColor != Color.Transparent) {
				Rectangle rect = m_scaleInfo.m_rcControl;
				Color insideColor = this.Chart.InsideColor;
				if(fill && !IsType(ChartType.Detection) &&
						insideColor.A == 255 && chartBackColor != insideColor) {
					fillBrush = new SolidBrush(chartBackColor);
					rect.Height = m_scaleInfo.m_rcChart.top - m_scaleInfo.m_rcControl.top + 1;
					m_gx.FillRectangle(fillBrush, rect);//top rect
					rect.Y = m_scaleInfo.m_rcChart.bottom;
					rect.Height = m_scaleInfo.m_rcControl.bottom - m_scaleInfo.m_rcChart.bottom;
					m_gx.FillRectangle(fillBrush, rect);// bottom rect
					rect.Y = m_scaleInfo.m_rcControl.top;
					rect.Height = m_scaleInfo.m_rcControl.bottom - m_scaleInfo.m_rcControl.top;
					rect.X = m_scaleInfo.m_rcChart.right;
					rect.Width = m_scaleInfo.m_rcControl.right - m_scaleInfo.m_rcChart.right;
					m_gx.FillRectangle(fillBrush, rect);//right rect
					rect.X = m_scaleInfo.m_rcControl.left;
					rect.Width = m_scaleInfo.m_rcChart.left - m_scaleInfo.m_rcControl.left + 1;
					m_gx.FillRectangle(fillBrush, rect);
					fillBrush.Dispose();
				} else {
					PaintInfo paintInfo = new PaintInfo();
					paintInfo.gx = m_gx;
					paintInfo.adornmentInfo.ptOffset = offset;
					paintInfo.adornmentInfo.host = this.Chart;
					paintInfo.paintBar = paint;
					BarHelper.SetPaintBackground(ref paintInfo, ref rect, adornment, chartBackColor);
				}
			}
			m_px3D.EraseBkgnd(m_gx, BackColor);
		}

		/// <summary>
		/// With fillPanes, each pane's background is filled when its inside colour differs from the
		/// back colour or it has an adornment. Otherwise the pane frame is drawn in the requested
		/// style, with a raised edge, selected edges or a full box.
		/// </summary>
		internal void DrawAxes(AxesStyle style, bool fillPanes) {
			Pen pen;
			PaneEnumerator iterator = new PaneEnumerator(m_panes, m_scaleInfo.m_rcChart);

			foreach (Rectangle rc in iterator) {
				Pane varAxe = iterator.CurrentPane;
				Rectangle rb = rc;
				
				if(fillPanes) {
					Color colorB = this.Chart.BackColor;
					Color colorF = this.Chart.InsideColor;
					
					IAdornment adk = this.Chart.backgroundAdornment;
					if(varAxe != null) {
						if(varAxe.backColor != Color.Empty)
							colorF = varAxe.backColor;
						
						if(varAxe.background != null)
							adk = varAxe.background;
					}
					// Due to operator precedence, an adornment alone is enough to fill.
					bool bFill = colorF != Color.Transparent && colorF != colorB || adk != null;

					if( bFill && (0 == (m_scaleInfo.m_dwFlags & ScaleFlags.Grade) || 0 != (PaintBarMode & PaintBar.Background)) && !IsTypeEx(ChartTypeEx.UseAA) ) {
						BarHelper.FillPane(m_gx, ref rb, adk, colorF, this.Chart);
					}
				} else {
					bool useAA = IsTypeEx( ChartTypeEx.UseAA | ChartTypeEx.Corners );
					
					switch (style) {
						case AxesStyle.None:
						{
							break;
						}
						case AxesStyle.Raised:
						{
							rb.Width += 1;
							rb.Height += 1;

							DefaultBorderCore.DrawEdge(m_gx, 
								ref rb,
								BorderCoreType.Raised,
								m_scaleInfo.GetBorderCoreFlags(
								BorderCoreType.Raised) | (useAA || 0 != (m_scaleInfo.m_dwFlags & ScaleFlags.Grade) ? BorderCoreFlag.Fill : BorderCoreFlag.None),
								BackColor,
								false);
							break;
						}
						case AxesStyle.AxisX:
						case AxesStyle.Box:
						{
							ScaleFlags dwFlag3, dwFlag4, dwFlag1, dwFlag2;
							bool bRight, bLeft, aRight, aLeft;

							// AxisX draws only the edges whose scale flags are set, chosen by
							// orientation, while Box draws all four. Inverted axes draw each line
							// in the opposite direction.
							if(style == AxesStyle.AxisX) {
								if( m_scaleInfo.m_bHorizontal) {
									dwFlag1 = ScaleFlags.PositiveY;
									dwFlag2 = ScaleFlags.NegativeX;
									dwFlag3 = ScaleFlags.PositiveX;
									dwFlag4 = ScaleFlags.NegativeY;
								} else {
									dwFlag1 = ScaleFlags.PositiveX;
									dwFlag2 = ScaleFlags.NegativeY;
									dwFlag3 = ScaleFlags.PositiveY;
									dwFlag4 = ScaleFlags.NegativeX;
								}
								bLeft = ((m_scaleInfo.m_dwFlags & dwFlag1) != 0);
								bRight = ((m_scaleInfo.m_dwFlags & dwFlag2) != 0);
								aLeft = ((m_scaleInfo.m_dwFlags & dwFlag4) != 0);
								aRight = ((m_scaleInfo.m_dwFlags & dwFlag3) != 0);
							} else
								bLeft = bRight = aLeft = aRight = true;

							pen = CreateAxisPen(Chart.axisY.AxisLine, ElementColor.Border);
							if(bLeft)
								if((Chart.axisY.StyleFlags & AxisStyle.Inverted) != 0)
									m_gx.DrawLine(pen, rc.Left, rc.Top, rc.Left, rc.Bottom);
								else
									m_gx.DrawLine(pen, rc.Left, rc.Bottom, rc.Left, rc.Top);

							if(bRight)
								if((Chart.axisY.StyleFlags & AxisStyle.Inverted) != 0)
									m_gx.DrawLine(pen, rc.Right, rc.Top, rc.Right, rc.Bottom);
								else
									m_gx.DrawLine(pen, rc.Right, rc.Bottom, rc.Right, rc.Top);
							pen.Dispose();
							pen = CreateAxisPen(Chart.axisX.AxisLine, ElementColor.Border);
							if(aLeft)
								if((Chart.axisX.StyleFlags & AxisStyle.Inverted) != 0)
									m_gx.DrawLine(pen, rc.Right, rc.Top, rc.Left, rc.Top);
								else
									m_gx.DrawLine(pen, rc.Left, rc.Top, rc.Right, rc.Top);

							if(aRight)
								if((Chart.axisX.StyleFlags & AxisStyle.Inverted) != 0)
									m_gx.DrawLine(pen, rc.Right, rc.Bottom, rc.Left, rc.Bottom);
								else
									m_gx.DrawLine(pen, rc.Left, rc.Bottom, rc.Right, rc.Bottom);

							pen.Dispose();
							break;
						}
					}
				}
			}
		}
		
		internal void DrawAxisFrames3D(AxesStyle style, int thickness) {
			m_px3D.SelectMarker(m_gx, null);
			int nXScr;
			bool bRow;
			Brush brush;
			Pen pen;
			Point3D ptf1, ptf2;
			nXScr = XScrToPrn(thickness);

			PaneEnumerator iterator = new PaneEnumerator(m_panes, m_scaleInfo.m_rcChart);
			foreach (Rectangle rc in iterator) {
				// The floor strip is added only with zero at the top, and only for horizontal
				// charts or the last pane.
				bRow = ((m_scaleInfo.m_dwFlags & ScaleFlags.ZeroAtTop) != 0) && 
					(m_scaleInfo.m_bHorizontal || !(iterator.Index < m_paneCount - 1));
				
				Pane varAxe = iterator.CurrentPane;
				Color clr = Chart.InsideColor;
				if(varAxe != null && varAxe.backColor != Color.Empty)
					clr = varAxe.backColor;

				switch (style) {
				case AxesStyle.Box:
				case AxesStyle.Raised:
					{
						bool bused;
						// border
						pen = CreateBorderPen(clr, BorderEffect.Etched, out bused);
						// background
						brush = new SolidBrush(clr);
						m_px3D.SelectColor(m_gx, brush, clr, BorderEffect.None);
						// Scrollable charts use at least 8 units for the wall thickness; for
						// example, thickness 3 becomes 8.
						int nDisp = Chart.Scrollable? Math.Max(nXScr, 8): nXScr;
						// left y
						ptf1.x = m_scaleInfo.m_xWall;
						ptf2.x = m_scaleInfo.m_xWall + nDisp * m_scaleInfo.m_x3DSig;
						ptf1.y = rc.Y;
						ptf2.y = rc.Bottom + (bRow ? nDisp : 0);
						ptf1.z = m_scaleInfo.m_zSig > 0 ? 0 : -nXScr;
						ptf2.z = m_scaleInfo.m_zSig > 0 ? m_scaleInfo.m_zMax + nXScr : m_scaleInfo.m_zMax;

						m_px3D.Cube(m_gx, ptf1, ptf2, 
							brush,
							pen, null,
							Face.Top | Face.Back,
							0, 0, 0);
						// bottom x plane
						ptf1.x = rc.Left;
						ptf2.x = rc.Right;
						ptf1.z = m_scaleInfo.m_zWall;
						ptf2.z = m_scaleInfo.m_zWall + nXScr * m_scaleInfo.m_zSig;
						m_px3D.Cube(m_gx, ptf1, ptf2,
							brush,
							pen, null,
							Face.Top | Face.Back,
							0, 0, 0);
						if(bRow) {
							ptf1.x = rc.Left;
							ptf2.x = rc.Right;
							ptf1.y = rc.Bottom;
							ptf2.y = rc.Bottom + nDisp;
							ptf1.z = 0;
							ptf2.z = m_scaleInfo.m_zMax;
							m_px3D.Cube(m_gx, ptf1, ptf2,
								brush,
								pen, null,
								Face.Top | Face.Back, 0, 0, 0);
						}
						brush.Dispose();
						if(bused) pen.Dispose();
						break;
					}
				case AxesStyle.AxisX:
					pen = CreateAxisPen(Chart.axisX.AxisLine, ElementColor.Border);
					m_px3D.DrawLine(m_gx, pen, m_scaleInfo.m_xWall, rc.Y - 1, 0, m_scaleInfo.m_xWall, rc.Bottom, 0);
					pen.Dispose();
					
					pen = CreateAxisPen(Chart.axisY.AxisLine, ElementColor.Border);
					m_px3D.DrawLine(m_gx, pen, rc.Left, rc.Bottom ,0, rc.Right + 1, rc.Bottom, 0);
					m_px3D.DrawLine(m_gx, pen, m_scaleInfo.m_xWall, rc.Bottom, 0, m_scaleInfo.m_xWall, rc.Bottom, m_scaleInfo.m_zMax);
					pen.Dispose();
					break;
				case AxesStyle.None:
				default:
					break;
				}
			}
		}
		
		/// <summary>
		/// Right alignment keeps the border inside the shape edge.
		/// </summary>
		private Pen CreateBorderLinePen(ref LineInfo line, bool useFore)	{
			Pen pen;
			Color clr = GetMarkerBorderColor(useFore);
			pen = line.CreatePen(clr);
			pen.Alignment = PenAlignment.Right;
			return pen;
		}

		// Draws the history line when needed
		internal void DrawSelectionLine(ChartDataSet data) {
			// The line is drawn only without the Grade flag and with bit 1 of anb set. It goes at
			// point amy - 1, or at the last point when amy is 0, and only inside the scrolled
			// window. For example, scroll 10 with 20 marks draws index 25 at offset 15.
			if (0 == (m_scaleInfo.m_dwFlags & ScaleFlags.Grade) &&
				0 != (data.anb & 1)) {
				int nIndex;
				if (data.amy != 0)
					nIndex = data.amy - 1;
				else
					nIndex = data.pointCount - 1;
				
				if (nIndex >= m_scaleInfo.m_nScrollPos &&
					nIndex - m_scaleInfo.m_nScrollPos < m_scaleInfo.m_nNumMark) {
					m_nCurVal = nIndex;
					m_nCurSer = 0;
					m_nIndex = Chart.dataSet.GetDataIndex(m_nCurSer, m_nCurVal);
					m_xyIndex = GetMarkerPos(m_nIndex, m_nCurSer, m_nCurVal, out m_dXValue);
					// Without centred XValues, the line moves half a slot in the axis direction.
					if ((m_scaleInfo.m_dwTypeProp & GalleryProp.XValues) == 0)
						m_xyIndex += m_scaleInfo.m_iXsig * m_scaleInfo.m_xyDist / 2;

					Pen pen = CreateAxisPen(Chart.historyLine, ElementColor.HistoryLine);
					if (m_scaleInfo.m_bHorizontal)
						DrawHorizontalGrid(pen, m_xyIndex, false);
					else
						DrawVerticalGrid(pen, m_xyIndex, false);

					pen.Dispose();
				}
			}
		}
		
		// Selects the color and pattern of the brush
		private Brush CreatePatternBrush(Color fore, Color back) {
			// An attribute image becomes a texture brush. Otherwise the pattern index wraps before
			// the HatchStyle cast; for example, 60 becomes 7.
			Image ChImage = m_attributesThis.m_image;

			if(ChImage != null)
				return new TextureBrush(ChImage);
			
			int aux = m_attributesThis.m_nPattern % 53;

			return new HatchBrush((HatchStyle) aux, fore, back);
		}

		// Selects the color and gradient of the brush
		private Brush CreateGradientBrush(Color fore, Color back, Rectangle rect, bool stretch3D) {
			Point3D pt;
			Point aptPanePoint;
			int xScr;
			// In plain 3D the gradient rectangle moves to the projected depth of the current
			// cluster and grows by m_zWidth * 0.7071. For example, 20 gives 14.
			if(stretch3D) {
                rect.Inflate(1, 1);

				if(IsType(ChartType.Detection) && !m_b3DViewVal) {
					pt.x = 0;
					pt.y = 0;
					pt.z = m_nCluster * m_zDist;
					aptPanePoint = m_px3D.Proyect(ref pt);

					rect.Offset(aptPanePoint.X, aptPanePoint.Y);
					xScr = (int) (m_zWidth * 0.7071);
					
					rect.Width += xScr;
					rect.Y -= xScr;
					rect.Height += xScr;
				}
			}
			back = m_attributesThis.m_clrBack;
			Brush brush = new LinearGradientBrush(rect, fore, back, 
				m_scaleInfo.m_bHorizontal? LinearGradientMode.Horizontal : LinearGradientMode.Vertical);
			return brush;
		}
		
		public override bool DetectCheck() {
			// Reads m_bitmapDetect, created by InitDetect or DimmedColor. Any channel below 255
			// counts as a hit.
			System.Drawing.Color c = m_bitmapDetect.GetPixel(0, 0);
			return c.R != 255 || c.G != 255 || c.B != 255;
		}
		
		// restores the color of the detection pixel
		public override void ResetDetect() {
			m_bitmapDetect.SetPixel(0, 0, Color.White);
		}
		
		/// <summary>
		/// Builds a 1x1 white bitmap translated by (-x, -y), so only drawing that covers screen
		/// point (x, y) reaches pixel (0, 0). DetectCheck then reports a hit when that pixel is no
		/// longer white.
		/// </summary>
		internal IGraphicsEx InitDetect(int x, int y) {
			m_bitmapDetect = new Bitmap(1, 1);
			// set the pixel to white, so anything will be different.
			m_bitmapDetect.SetPixel(0, 0, Color.White);
			Graphics gx = Graphics.FromImage(m_bitmapDetect);
			gx.TranslateTransform(-x, -y);
			// m_gxUtil is the same object, so EndPaint disposes this graphics along with the
			// bitmap.
			m_gx = m_gxUtil = new GraphicsEx(gx);
			m_gx.Smooth = SmoothFlags.None;
			m_xDetect = x;
			m_yDetect = y;
			return m_gx;
		}
		
		// Iterates over the panes of the chart, yielding the rectangle of each pane
		private class PaneEnumerator : System.Collections.IEnumerator, System.Collections.IEnumerable {
			/// <summary>
			/// Index -2 marks a pane-less enumerator before its single pass; -1 marks one
			/// positioned before the first pane.
			/// </summary>
			private int m_index;
			private System.Drawing.Rectangle m_rect;
			private Pane m_pane;
			private int m_count;
			private PaneCollection m_panes;
			
			public PaneEnumerator(PaneCollection paneColl, Rectangle rcChart) {
				m_panes = paneColl;
				m_count = (paneColl == null) ? 0 : paneColl.Count;
				m_rect = rcChart;
				m_pane = null;
				Reset();
			}

			/// <summary>
			/// Returns itself, so a foreach consumes this instance once. Reset is only called from
			/// the constructor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return this;
			}

			public object Current {
				get {
					return m_rect;
				}
			}

			/// <summary>
			/// With no panes, the first call moves -2 to -1 and yields the chart rectangle, and the
			/// next call stops at 0. With panes, each call loads the pane's bounds until the index
			/// reaches the count.
			/// </summary>
			public bool MoveNext() {
				m_index++;
				if(m_index >= m_count) {
					return false;
				} else {
					if(m_count > 0) {
						m_pane = m_panes[m_index];
						m_rect = m_pane.GetBounds();
					}
					return true;
				}
			}

			public void Reset() {
				m_index = (m_count == 0) ? -2 : -1;
			}

			public Pane CurrentPane {
				get {
					return m_pane;
				}
			}

			public int Index {
				get {
					return m_index;
				}
			}
		}
	}
}
