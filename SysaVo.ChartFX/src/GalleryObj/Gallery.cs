using System;
using System.Drawing;

using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX.GalleryObj
{
	public sealed class HiLow : IGalleryType
	{
		bool Init;
		int Serie, Serie2;
		bool IsUp, InitBar, nOldIsUp;
        int iFirst, iPixelOld;

		internal HiLow()
		{
			Init = true;
		}
		
		void IGalleryType.Reset()
		{
			Init = true;
		}

		int IGalleryType.GetNumSeries(int nGallery)
		{
			return GetOhlcSeries(nGallery);
		}
		
		GalleryProp IGalleryType.GetProperties(int nGallery)
		{
			return GalleryProp.HasVolume | GalleryProp.UseVarMarker
				 | GalleryProp.HasFillView | GalleryProp.HasOutliers;
		}
		
		object IGalleryType.GetAttr(int nGallery, GalleryAttribute nAttr, int nVal, PaintMarkBase pm)
		{
			switch (nAttr)
			{
				// ShowPoints attribute
				case GalleryAttribute.ShowPoints:
					int iSide; bool IsInverted;
					int nIncrementSer;
					int I1, I2;

					IsInverted = pm.m_nFirstSer > pm.m_nLastSer;
					nIncrementSer = GetOhlcSeries((int) pm.m_attributesThis.m_nGallery);
					if (Init)
					{
						Serie = pm.m_nCurSer;
						Serie2 = (IsInverted)
							? Serie - (nIncrementSer - 1) : Serie + (nIncrementSer - 1);
						Init = false;
						// With inverted series order Serie2 lies below Serie, so the group always
						// starts at the lower of the two.
						iFirst = Math.Min(Serie, Serie2);
						IsUp = true;
						InitBar = false;
					}

					if (nGallery == (int) Gallery.CandleStick)
					{
						iSide = iFirst;
					}
					else 
					{
						IData DataObj = pm.m_data;
						IDataArrayEx DataArr = DataObj.Values;

						// Without HLS grouping the group must also start on a multiple of the
						// group size; e.g. size 4 accepts iFirst 0, 4, 8 but not 2.
						if (pm.IsMulti(MultiFlag.HLS))
							InitBar = (iFirst + nIncrementSer) > pm.m_nSerie;
						else
							InitBar = ((iFirst + nIncrementSer) > pm.m_nSerie
								|| (iFirst % nIncrementSer != 0));
						
						if(!InitBar)
						{
							I1 = DataObj.GetDataIndex(1 + iFirst, pm.m_nCurVal);
							I2 = DataObj.GetDataIndex(2 + iFirst, pm.m_nCurVal);
							IsUp = DataArr[I2] >= DataArr[I1];
						}

						// The middle series of the group picks the side from IsUp: series iFirst+1
						// when rising, iFirst+2 when falling; on inverted order the middle is
						// iFirst+1.
						if (!IsInverted && pm.m_nCurSer == iFirst + 2
							|| IsInverted && pm.m_nCurSer == iFirst + 1)
						{
							iSide = IsUp ? iFirst + 1 : 2 + iFirst;
						}
						else
						{
							iSide = iFirst;
						}
					}

					// Capped so the returned series index never exceeds the last series.
					return Math.Min(iSide, pm.m_nSerie - 1);

				case GalleryAttribute.GetValue:
					return new GalleryDesigner(nGallery);

				case GalleryAttribute.GetColor:
					return ChartWinForms.GetGalleryPointColor(Gallery.Bar, nVal);
			}
			return null;
		}

		void IGalleryType.Paint(int nValue, PaintMarkBase pm,
				out int nItemsHorizontal, out int nItemsVertical)
		{
			int iPixel, iXClosed;
			int iBar, iValue;
			int iVolume;

			int iZ = pm.m_zWidth;
			int iExtra = 0;

			int iOpen, iHigh, iClose, iLowest, iHighest;
			int iAngle;

			int nIncOhlc = GetOhlcSeries((int)pm.m_attributesThis.m_nGallery);
			bool IsInverted = pm.m_nFirstSer > pm.m_nLastSer;
			bool bMinusInBars;

			// InitBar is set by GetAttr(ShowPoints) when the group is incomplete or misaligned;
			// nothing is drawn and the group state is reset so the next series starts a new group.
			if (InitBar)
			{
				Init = true;
				pm.m_nThisCluster = 1;
				nItemsHorizontal = 1;
				nItemsVertical = 0;
				return;
			}

			if (pm.m_nHidden != 0)
			{
				iPixel = pm.m_xyIndex;
				iVolume = pm.m_nIndex;
			}
			else
			{
				iClose = pm.m_nCurSer - iFirst;

				bool b = pm.m_bDetecting ? !IsInverted : IsInverted;
				iAngle = (pm.m_scaleInfo.m_bHorizontal) ?
					pm.m_px3D.AngleY : pm.m_px3D.AngleX;
				if ((b && pm.m_px3D.Show3DView && iAngle > 180)
						|| (!b && (!pm.m_px3D.Show3DView || iAngle <= 180)))
				{
					// Mirrors the slot within the OHLC group so drawing order follows the 3D view
					// angle; with 4 series, slot 0 becomes 3 and slot 1 becomes 2.
					iClose = nIncOhlc - 1 - iClose;
					IsInverted = !IsInverted;
				}

				IData DataObj = pm.m_data;
				IDataArrayEx DataArr = DataObj.Values;
				
				iLowest = DataObj.GetDataIndex(iFirst, pm.m_nCurVal);
				iOpen = DataObj.GetDataIndex(1 + iFirst, pm.m_nCurVal);
				iHigh = DataObj.GetDataIndex(2 + iFirst, pm.m_nCurVal);

				if (pm.m_attributesThis.m_nGallery == Gallery.CandleStick)
				{
					// Candlestick has only three series, so the third data index is kept in
					// iVolume and iHigh reuses the open index; a slot value of 2 is bumped to 3 so
					// it maps to Ohlc.Close.
					iVolume = iHigh;
					iHigh = iOpen;
					if(iClose == 2)
						iClose++;
				}
				else
				{
					iVolume = DataObj.GetDataIndex(3 + iFirst, pm.m_nCurVal);
				}
				
				// Candlestick always draws narrowed body segments; for the other galleries every
				// other slot (odd when not inverted, even when inverted) is drawn narrowed.
				bMinusInBars = (pm.m_attributesThis.m_nGallery == Gallery.CandleStick) ||
						(iClose % 2 != 0 && !IsInverted || iClose % 2 == 0 && IsInverted);

				iXClosed = pm.m_xyWidth / pm.m_nSideBySide;		
				if (pm.IsType(ChartType._3D))
				{
					iPixel = pm.m_xyIndex + pm.m_scaleInfo.m_iXsig *
						((pm.m_scaleInfo.m_xyDist + 1) / 2);
				}
				else
				{
					iPixel = pm.m_xyIndex + pm.m_scaleInfo.m_iXsig *
						((pm.m_scaleInfo.m_xyDist - pm.m_xyWidth + iXClosed + 1) / 2
							+ iXClosed * pm.m_nSide);
				}

				if (bMinusInBars || pm.m_attributesThis.m_nGallery != Gallery.HiLow)
				{
					// Narrowed segments use a third of the slot width and depth and are shifted
					// forward by that third, e.g. width 30 becomes 10 and depth 12 adds 4 to z.
					iXClosed /= 3;
					iZ /= 3; iExtra += iZ;
				}

				switch ((Ohlc) iClose)
				{
					case Ohlc.Lo:
						if (IsInverted)
							pm.m_nIndex = iHigh;
						pm.m_dValue = Math.Max(DataArr[iVolume], DataArr[iLowest]);
						break;

					case Ohlc.Open:
						if (IsInverted)
							if (DataArr[iOpen] > DataArr[iHigh])
								pm.m_nIndex = iOpen;
							else
								pm.m_nIndex = iLowest;
						else
							pm.m_nIndex = iHigh;
						pm.m_dValue = Math.Max(DataArr[iOpen], DataArr[iHigh]);
						break;

					case Ohlc.Hi:
						if (IsInverted)
							pm.m_nIndex = iOpen;
						else
							if (DataArr[iOpen] < DataArr[iHigh])
								pm.m_nIndex = iLowest;
							else
								pm.m_nIndex = iOpen;
						pm.m_dValue = Math.Min(DataArr[iHigh], DataArr[iOpen]);
						break;
				
					case Ohlc.Close:
						if (!IsInverted)
							pm.m_nIndex = iHigh;
						pm.m_dValue = Math.Min(DataArr[iVolume], DataArr[iLowest]);
						break;

					default:
						nItemsHorizontal = 1;
						nItemsVertical = 0;
						return;
				}

				bool isAdjusted;
				// Values outside the axis range are clamped; isAdjusted then suppresses the tick
				// for this point and, through nOldIsUp, the tick for the next point.
				if (pm.m_dValue > pm.m_dMax)
				{
					pm.m_dValue = pm.m_dMax;
					isAdjusted = true;
				}
				else if (pm.m_dValue < pm.m_dMin)
				{
					pm.m_dValue = pm.m_dMin;
					isAdjusted = true;
				}
				else
					isAdjusted = false;

				iValue = pm.m_axis.ValueToPixel(pm.m_dValue);

				// The first series of a group has no previous pixel in iPixelOld, so nothing is
				// drawn for it; each later series draws from the previous value to this one.
				if (pm.m_bPaint && pm.m_nCurSer != Serie)
				{
					iBar = iPixel - (pm.m_scaleInfo.m_iXsig * iXClosed / 2);
					iHighest = Math.Max(iXClosed, (int)pm.m_attributesThis.m_nMarkerSize);
					
					if (!nOldIsUp && !bMinusInBars && 
						pm.m_attributesThis.m_nGallery == Gallery.Stocks)
					{
						int yEnd = (!pm.m_bBorders) ? iPixelOld - 1 : iPixelOld;
						Bar.DrawBar(pm, IsUp ? iBar - iHighest : iBar + iXClosed,
							iPixelOld, iHighest, yEnd,
							pm.m_p3DMarker.z + iExtra, iZ,
							Face.Bottom | Face.Top,
							double.MaxValue);
					}

					Bar.DrawBar(pm, iBar, iValue, iXClosed, iPixelOld,
						pm.m_p3DMarker.z + iExtra, iZ,
						Face.Left | Face.Right, double.MaxValue);
					
					if (!isAdjusted)
					{
						if (!bMinusInBars && pm.m_attributesThis.m_nGallery == Gallery.Stocks
								|| (pm.m_attributesThis.m_nGallery == Gallery.CandleStick && (Ohlc) iClose == Ohlc.Open))
						{
							int yEnd = (!pm.m_bBorders) ? iValue + 1 : iValue;
							Bar.DrawBar(pm, IsUp ? iBar + iXClosed : iBar - iHighest,
								iValue, iHighest, yEnd,
								pm.m_p3DMarker.z + iExtra, iZ,
								Face.Bottom | Face.Top,
								double.MaxValue);
						}
					}
				}
			
				// Kept across calls because the next series of the same group draws its segment
				// from this pixel.
				iPixelOld = iValue;
				nOldIsUp = isAdjusted;
			}

			if (pm.m_attributesThis.m_nGallery == Gallery.CandleStick)
				pm.m_nIndex = iVolume;
			
			iClose = pm.m_nCurSer;
			if (pm.IsType(ChartType._3D))
			{
				// In 3D the group is painted series by series per value: after the last series of
				// a group the painter moves back to the first series for the next value, or resets
				// on the last value.
				if (iClose == Serie2)
				{
					if (pm.m_nCurVal == pm.m_nLastVal)
						Init = true;
					else
					{
						pm.m_nCurSer = Serie;
						pm.m_nThisCluster = pm.GetReqSeries(iClose);
					}

					nItemsHorizontal = 0;
					nItemsVertical = 1;
					return;
				}
			}
			else if (iClose == Serie2)
				Init = true;
			
			pm.m_xyIndex = iPixel;

			pm.GetPointPos();
			pm.m_p3DMarker.z = pm.m_p3DMarker.z + iExtra;
			nItemsHorizontal = 1;
			nItemsVertical = 0;
		}

		private int GetOhlcSeries(int nGallery)
		{
			// Candlestick uses three series per point, the other stock galleries four.
			return (nGallery == (int) Gallery.CandleStick) ? 3 : 4;
		}
	}

	sealed class GalleryDesigner : IGalleryDesign
	{
		Gallery nType;
		double yStart, yEnd, yRange;
		
		public GalleryDesigner(int nGallery)
		{
			nType = (Gallery) nGallery;
		}

		/// <summary>
		/// Fills one sample point for design view: low is the incoming v[0], high adds a random
		/// amount plus a tenth of the range, and open and close fall between them. Candlestick has
		/// no separate close slot.
		/// </summary>
		void IGalleryDesign.GetRandomData(double[] v, Random rnd)
		{
			int IndLo, IndHo, IndO, IndC;

			switch (nType)
			{
				case Gallery.CandleStick:
					IndLo = 0; IndHo = 2; IndO = 1; IndC = -1;
					break;

				case Gallery.Stocks:
				case Gallery.HiLow:
					IndLo = 0; IndHo = 3; IndO = 2; IndC = 1;
					break;
				
				default:
					return;
			}

			double dLow = v[0];
			double dHigh = dLow + (rnd.NextDouble() + yRange);
			v[IndLo] = dLow;
			v[IndHo] = dHigh;
			v[IndO] =  dLow + rnd.NextDouble() * (dHigh - dLow);
			if (IndC != -1)
				v[IndC] = dLow + rnd.NextDouble() * (dHigh - dLow);
		}

		double IGalleryDesign.SetRange(double dMin, double dMax)
		{
			yStart = dMin;
			yEnd = dMax;
			// A tenth of the value range, used as the minimum spread between low and high; e.g. 0
			// to 100 gives 10.
			yRange = (dMax - dMin) / 10.0;
			return yRange;
		}
	}
	
	public sealed class Line : IGalleryType
	{
		double m_dValue;
		int m_iPixelX, m_iPixelY;

		void IGalleryType.Reset()
		{
		}

		int IGalleryType.GetNumSeries(int nGallery)
		{
			/* only one series for Line gallery */
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int nGallery)
		{
			if (nGallery == (int) Gallery.Line)
				return GalleryProp.ScatterType | GalleryProp.normalSurface;
			else if (nGallery == (int) Gallery.StepArea)
				return GalleryProp.ScatterType | GalleryProp.normalSurface
						| GalleryProp.UseVarMarker | GalleryProp.HasBubble;
			return GalleryProp.ScatterType | GalleryProp.normalSurface;
		}

		object IGalleryType.GetAttr(int nGallery,
				GalleryAttribute nAttr, int nVal, PaintMarkBase pm)
		{
			switch (nAttr)
			{
				case GalleryAttribute.GetColor:
					return ChartWinForms.GetGalleryPointColor(Gallery.Line, nVal);
			}
			return null;
		}

		void IGalleryType.Paint(int nValue, PaintMarkBase pm,
				out int nItemsHorizontal, out int nItemsVertical)
		{
			int iPixelX = pm.m_p3DMarker.x;
			int iPixelY = pm.m_p3DMarker.y;
			if (pm.m_bPaint)
			{
				// A clipped point skips the segment for plain Line; step lines still draw, leaving
				// clipping to the per-part checks in LinePaint.
				if (pm.m_nClipped == Outside.No || pm.m_attributesThis.m_nGallery != Gallery.Line)
					LinePaint(pm, iPixelX, iPixelY, m_iPixelX, m_iPixelY);
			}
	
			HighlightAndLabel(pm, m_iPixelX, m_iPixelY, iPixelX, iPixelY,
					!pm.IsType(ChartType.Pyramid));
			m_iPixelX = iPixelX;
			m_iPixelY = iPixelY;
			m_dValue = pm.m_dValue;
			nItemsHorizontal = 0;
			nItemsVertical = 1;
		}
		
		internal static void DrawSegment(PaintMarkBase pm, int x1, int y1, int x2, int y2, int iZ)
		{
			// A segment needs a previous point, so the first value draws nothing.
			if (pm.m_nCurVal == pm.m_nFirstVal)
				return;

			pm.m_px3D.SelectMarker(pm.m_gx, pm.m_nCurSer, iZ);

			if (pm.IsType(ChartType.Pyramid))
			{
				// Pyramid segments are drawn as a 3D plane; points are ordered so x1 is never left
				// of x2 before building it.
				if (x2 > x1)
				{
					BarHelper.Swap(ref x2, ref x1);
					BarHelper.Swap(ref y2, ref y1);
				}
				
				Point3D[] planePy = new Point3D[4];

				planePy[0].z = planePy[3].z = pm.m_p3DMarker.z;
				planePy[1].z = planePy[2].z = pm.m_p3DMarker.z + pm.m_zWidth;
				
				planePy[2].x = planePy[3].x = x1;
				planePy[2].y = planePy[3].y = y1;

				planePy[0].x = planePy[1].x = x2;
				planePy[0].y = planePy[1].y = y2;

				pm.m_px3D.Plane(pm.m_gx, planePy, 4,
					pm.m_brushFill, pm.m_bBorders ? pm.m_penMarker : null);
				return;
			}

			// A zero-length segment is skipped.
			if (x1 != x2 || y1 != y2)
				pm.m_gx.DrawLine(pm.m_penBorder, x2, y2, x1, y1);
		}
		
		void LinePaint(PaintMarkBase pm, int x1, int y1, int x2, int y2)
		{
			if (pm.m_attributesThis.m_nGallery != Gallery.StepArea)
			{
				DrawSegment(pm, x1, y1, x2, y2, -pm.m_nCurVal);
				return;
			}

			// Step lines draw the horizontal part at the previous y and then the vertical jump;
			// when x does not advance the order is reversed so the vertical lies at x1.
			if (x1 >= x2)
			{
				// The horizontal part belongs to the previous point, so it is drawn only when that
				// point was not clipped.
				if (pm.m_nOldClipped == Outside.No)
				{
					DrawSegment(pm, x1, y2, x2, y2, pm.m_nOldVal);
				}
				if (y2 != y1)
				{
					DrawSegment(pm, x1, y1, x1, y2, -pm.m_nCurVal);
				}
				return;
			}

			if (y2 != y1)
			{
				DrawSegment(pm, x2, y1, x2, y2, -pm.m_nCurVal);
			}
			if (pm.m_nOldClipped == Outside.No)
			{
				DrawSegment(pm, x1, y1, x2, y1, pm.m_nOldVal);
			}
		}

		internal static void HighlightAndLabel(PaintMarkBase pm, int iPx, int iPy, int iIx, int iIy, bool bPaintMarker)
		{
			if (pm.m_bDetecting)
				return;

			Point ptl;
			
			// Markers and labels are drawn for the previous point, after its segment, so lines
			// never cover them; the last value also draws its own marker.
			if (pm.m_nCurVal != pm.m_nFirstVal)
			{
				// Bits 4 and 8 of the highlight mode enable selection of the previous point.
				if (((int)pm.m_modeHighlight & 12) != 0
					&& pm.SelectPoint(pm.m_nCurSer, pm.m_nOldVal, false))
				{
					pm.SelectObjects(false);
				}

				if (pm.m_nOldHidden < 2 && pm.m_nOldClipped == Outside.No)
				{
					if(bPaintMarker && pm.m_nOriginalMarkerShape != Shape.None)
					{
						pm.m_px3D.SelectMarker(pm.m_gx, pm.m_nCurSer, pm.m_nOldVal);
						pm.DrawMarker(iPx, iPy, pm.m_p3DMarker.z);
					}
				
					Point3D Pt3Dm;
					Pt3Dm.x = iPx; Pt3Dm.y = iPy; Pt3Dm.z = pm.m_p3DMarker.z;

					ptl = pm.m_px3D.Proyect(ref Pt3Dm);
					pm.ShowPointLabel(ref ptl, true);
				}
			}

			if (pm.m_nCurVal == pm.m_nLastVal)
			{
				if (pm.SelectPoint(pm.m_nCurSer, pm.m_nCurVal, true))
					pm.SelectObjects(true);

				if (pm.m_nHidden < 2 && pm.m_nClipped == Outside.No)
				{
					if (bPaintMarker && pm.m_nOriginalMarkerShape != Shape.None)
					{
						pm.m_attributesThis.m_nMarkerShape = pm.m_nOriginalMarkerShape;
						pm.m_px3D.SelectMarker(pm.m_gx, pm.m_nCurSer, pm.m_nLastVal);
						pm.DrawMarker(iIx, iIy, pm.m_p3DMarker.z);
					}

					ptl = pm.m_px3D.Proyect(ref pm.m_p3DMarker);
					pm.ShowPointLabel(ref ptl, false);
				}
			}
		}
	}

	public sealed class Pareto : IGalleryType
	{
		int iOldHoriVal, iSerOld;
		double m_pMarkerY;

		void IGalleryType.Reset()
		{
		}

		int IGalleryType.GetNumSeries(int nGallery)
		{
			/* only one series for Pareto */
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int nGallery)
		{
			return GalleryProp.OneSideXAxis | GalleryProp.XTypeText
				 | GalleryProp.YTypeValue | GalleryProp.UseMultipleMarker
				 | GalleryProp.HasOutliers | GalleryProp.HasAccumulative
				 | GalleryProp.SimpleAxis;
		}
		
		object IGalleryType.GetAttr(int nGallery, GalleryAttribute nAttr, int nVal, PaintMarkBase pm)
		{
			return null;
		}

		void IGalleryType.Paint(int nValue, PaintMarkBase pm,
				out int nItemsHorizontal, out int nItemsVertical)
		{
			const Face fColor = Face.Left | Face.Right;

			int iH, iP;

			iH = pm.m_xyValue;
			iP = pm.m_xyIndex + (pm.m_xyDist - pm.m_xyWidth) / 2;

			// The running cumulative total restarts at the first value.
			if (pm.m_nCurVal == pm.m_nFirstVal)
				m_pMarkerY = 0;

			if (pm.m_bPaint)
			{
				Bar.DrawBar(pm, iP, iH, pm.m_xyWidth, pm.m_xyMin, pm.m_p3DMarker.z,
					pm.m_zWidth, fColor, pm.m_dMarkerValue);

				// The cumulative line connects the right edges of the bars, except on pyramid
				// charts.
				if (!pm.IsType(ChartType.Pyramid))
					iP += pm.m_xyWidth;

				if (!pm.m_bFirst && !pm.m_bDetecting)
				{
					int iY2, iY1;
					// Converts the cumulative total to a pixel on a 0..total scale; e.g. min 400,
					// max 100, total 50 and cumulative 25 give 250.
					iY2 = pm.m_xyMin -
						(int) (m_pMarkerY * (pm.m_xyMin - pm.m_xyMax) / pm.m_dTotalSeries);
					iY1 = pm.m_xyMin - (int)((m_pMarkerY + pm.m_dMarkerValue) *
						(pm.m_xyMin - pm.m_xyMax) / pm.m_dTotalSeries);

					Line.DrawSegment(pm, iP, iY1, iOldHoriVal, iY2, -pm.m_nCurVal);
					Line.HighlightAndLabel(pm, iOldHoriVal, iY2, iP, iY1, !pm.IsType(ChartType.Pyramid));
				}
			}
			m_pMarkerY += pm.m_dMarkerValue;
			iOldHoriVal = iP;
			iSerOld = pm.m_nCurVal;
			
			// Moves to the middle of the slot before computing the point position for labels.
			pm.m_xyIndex = pm.m_xyIndex + pm.m_scaleInfo.m_iXsig * pm.m_xyDist / 2;
			pm.GetPointPos();
			
			nItemsHorizontal = 0;
			nItemsVertical = 1;
		}
	}
}
