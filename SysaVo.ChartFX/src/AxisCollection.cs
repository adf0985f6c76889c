/*
 * Keeps the chart's axes in a position-indexed array whose slots may be null, and runs the layout,
 * scaling, measuring, painting and hit-testing passes over them. The two-argument constructor puts
 * the Y axis in slot 0 and the X axis in slot 2, and the indexer creates axes in other slots on
 * demand. Scale passes merge each axis's PendingFlags into the shared ChartDisplayInfo
 * (pendingProps or m_dwFlags). Measuring, painting and hit-testing walk the axes pane by pane
 * through the nested PaneAxisIterator, or walk the whole array once when there are no panes.
 */
using System;
using System.Collections;
using System.Resources;
using SysaVo.ChartFX.Base;
using System.Drawing;

namespace SysaVo.ChartFX
								   
{
	/// <summary>
	/// Represents the collection of chart axes.
	/// </summary>
	public class AxisCollection: MarshalByRefObject, ICollection, IEnumerable, IPersistable, IDisposable

	{
		#region ** variables
		/// <summary>
		/// Slot array indexed by axis position. Slots can be null, and each axis created or loaded
		/// here gets a PosIndex equal to its slot.
		/// </summary>
		internal Axis[]			axes;
		internal ChartDisplayInfo		scaleInfo;
		#endregion

		#region ** constructors
		internal AxisCollection() 
		{
			axes= new Axis[0];
		}

		internal AxisCollection(ChartDisplayInfo scaleInfo, Axis axisX, Axis axisY)
		{
			this.scaleInfo= scaleInfo;
			// Four slots. Y goes to 0 and X to 2, while 1 and 3 stay null until GetOrCreateAxis
			// fills them.
			axes= new Axis[4];			
			axes[0]= axisY;
			axisY.PosIndex= 0;
			axisY.HasYAxisOverride= true;
			ChartUtil.SetupClient(axisY, this.scaleInfo);
			axes[2]= axisX;
			axisX.PosIndex= 2;
			axisX.HasYAxisOverride= true;
			ChartUtil.SetupClient(axisX, this.scaleInfo);
			axes[1]= null;
			axes[3]= null;
		}

		void IDisposable.Dispose()
		{
			foreach(IDisposable axis in axes)
			{
				if(axis!=null)
					axis.Dispose();
			}
		}
		#endregion

		/// <exclude/>
		void SysaVo.ChartFX.Base.IPersistable.Serialize(bool bSave, SysaVo.ChartFX.Base.IPersistBase obSerialize)
		{
			// check to see if there is any data
			ObjFlags	dwFlags= ObjFlags.Null;
			// When bit 4 of FileMask is clear, the axes are serialized with the NoData flag.
			if((obSerialize.FileMask & 4)==0)
				dwFlags|= ObjFlags.NoData;
			axes= (Axis[])(obSerialize.Serialize("Axis", axes, "Axis", dwFlags));
			// Loading replaces the whole array, so PosIndex is rebuilt from the new order and null
			// slots are skipped.
			if(!bSave)
			{
				int	i= 0;
				foreach(Axis axis in axes)
				{
					if(axis!=null)
						axis.PosIndex= i;
					++i;
				}
			}
		}

		internal void ResetAutoScaledAxes()
		{
			for(int i= 0; i<axes.Length; ++i)
			{
				Axis axis= axes[i];
				// Only axes that have been laid out (nonzero CachedLayoutId) and are auto-scaled
				// get their scale reset.
				if(axis!=null && axis.CachedLayoutId!=0 && (axis.StyleFlags&AxisStyle.AutoScale)!=0)
					axis.ResetScale();
			}
		}

		#region	** ICollection
		void ICollection.CopyTo(System.Array array, int index)
		{
			axes.CopyTo(array, index);
		}

		/// <summary>
		/// Copies the Axis contents to the specified array.
		/// </summary>
		/// <param name="items"></param>
		/// <param name="index"></param>
		public void CopyTo(SysaVo.ChartFX.Axis[] items, int index)
		{
			axes.CopyTo(items, index);
		}

		object ICollection.SyncRoot
		{
			get {
				return axes.SyncRoot;
				}
		}

		bool ICollection.IsSynchronized
		{
			get {
				return axes.IsSynchronized;
				}
		}
		#endregion

		#region ** refresh
		internal void UpdateAxisFlags(bool bRefresh)
		{
			Axis		axis;
			SetPropFlag	prop= SetPropFlag.None;
			for(int i= 0; i<axes.Length; ++i)
			{
				axis= axes[i];
				if(axis!=null && axis.CachedLayoutId!=0)
				{
					axis.ApplyLogScale();
					prop|= axis.PendingFlags;
				}
			}
			// ApplyLogScale runs on every laid-out axis either way, but the merged flags reach
			// pendingProps only when bRefresh is set and at least one flag is pending.
			if (bRefresh && prop!=SetPropFlag.None)
				scaleInfo.pendingProps|= prop;
		}

		internal void UpdateAxesScroll(int nDim)
		{
			for(int i= 0; i<axes.Length; ++i)
			{
				if(axes[i]!=null)
					axes[i].RecomputeTicks(nDim);
			}
		}

		internal void LayoutAxes(MarkerPainter painter, int nChartWidth, int nChartHeight)
		{
			PaneCollection	panes= scaleInfo.ChartOwner.m_panes;
			int				nPanes= (panes!=null)? panes.Count : 0;

			Pane			paneCurrent;
			int				nDimY;

			for(int i= 0; i<axes.Length; ++i)
			{
				Axis		axis= axes[i];
				if(axis==null)
					continue;
				// A Y axis spans the chart height and any other axis spans the width.
				nDimY= axis.IsYAxis? nChartHeight : nChartWidth;
				if(axis.IsYAxis && nPanes!=0)
				{
					// The modulo folds an out-of-range pane index back into range. For example,
					// PaneIndex 3 with 2 panes uses pane 1.
					paneCurrent= panes[axis.PaneIndex % nPanes];
					axis.StartPadding = paneCurrent.m_nSeparationMargin;
					axis.EndPadding = paneCurrent.m_nSeparationPercent;
				}
				else
				{
					axis.StartPadding= axis.EndPadding= 0;
				}
				// FullRange axes skip step and tick computation and scroll over their whole scale,
				// but SetPixelFactor still runs for them.
				if((axis.StyleFlags&AxisStyle.FullRange)==0)
				{
					axis.ComputeStep(painter, nDimY);
					axis.RecomputeTicks(nDimY);
				}
				else
				{
					axis.ScrollMax= axis.ScaleMax;
					axis.ScrollMin= axis.ScaleMin;
				}
				axis.SetPixelFactor(nDimY); 
			}
		}

		internal void AssignAxesToPanes()
		{
			PaneCollection	panes;
			int				nPanes= 0;

			panes= scaleInfo.ChartOwner.m_panes;
			if(panes!=null)
			{
				// The panes are grown to the axis count before Count is read.
				panes.EnsureCapacity(axes.Length);
				nPanes= panes.Count;
			}

			if(nPanes==0)
				return ; // no axis area defined
				
			for(int i= 0; i<axes.Length; ++i)
			{
				Axis		axis= axes[i];
				if(axis==null)
					continue;
				Pane		pane= panes[axis.PaneIndex % nPanes];
				pane.AdjustAxis(axis);
			}
		}

		internal void UpdateScaleFlags()
		{
			// Old AnyFlagEx bits are cleared first so only flags from this pass remain.
			scaleInfo.m_dwFlags&= ~ScaleFlags.AnyFlagEx;

			ScaleFlags	dwFlag= ScaleFlags.None;

			for(int i= 0; i<axes.Length; ++i)
			{
				Axis		axis= axes[i];
				// FullRange axes add nothing here. The PendingFlags bits are cast straight to
				// ScaleFlags.
				if(axis!=null && ((axis.StyleFlags & AxisStyle.FullRange)==0))
					dwFlag|= (ScaleFlags)axis.PendingFlags;
			}

			scaleInfo.m_dwFlags|= dwFlag;
		}

		internal void RefreshLabelLists()
		{
			for(int i= 0; i<axes.Length; ++i)
			{
				Axis		axis= axes[i];
				if(axis==null || axis.TitleObject==null)
					continue;
				axis.UpdateTitleLayout();
			}
		}
		#endregion

		#region ** measuring
		internal void GetAxesBounds(SetPropFlag dwFlags, ref Rectangle rcMeasure, IGraphicsEx ds)
		{
			// Each pane starts from the caller's rcMeasure. The result is the field-by-field
			// maximum over every axis that has matching pending flags. For example, X values 10
			// and 15 give 15.
			Rectangle	rcOriginal= rcMeasure;

			// use as many panes as we have 
			// (additional panes for secondary axes)
			PaneAxisIterator fa= new PaneAxisIterator(this);
			Pane pane; bool bHasMorePanes;

			do
			{
				Rectangle rcLocal= rcMeasure;
				SetPropFlag dwLocalFlags= SetPropFlag.None;

				for(int i= 0; i<fa.axisCount; ++i)
				{
					Axis		axis= fa.currentAxes[i];
					if(axis==null)
						continue;
					// The set-prop state is refreshed before PendingFlags is tested, so the filter
					// sees current flags.
					axis.UpdateSetProp(false);
					if((axis.PendingFlags & dwFlags)==0)
						continue;
					axis.ApplyLayoutOffset(ds, ref rcLocal, ref dwLocalFlags);
					rcOriginal.X= Math.Max(rcOriginal.X, rcLocal.X);
					rcOriginal.Y= Math.Max(rcOriginal.Y, rcLocal.Y);
					rcOriginal.Width= Math.Max(rcOriginal.Width, rcLocal.Width);
					rcOriginal.Height= Math.Max(rcOriginal.Height, rcLocal.Height);					
				}
				bHasMorePanes= fa.MoveNextPane(out pane);
			} while(bHasMorePanes);
			rcMeasure= rcOriginal;
		}
		#endregion

		#region ** drawing
		internal HitResultFlags PaintAxes(MarkerPainter painter, Rectangle[] rcDraw, HitResultFlags dwShowBranches)
		{
			HitResultFlags		dwInUse= HitResultFlags.None;

			// copy the rectangles
			Rectangle[]	rectAxes= new Rectangle[rcDraw.Length];
			Rectangle[]	rectAxesOriginal= new Rectangle[rcDraw.Length];

			// use as many panes as we have 
			// (additional panes for secondary axes)
			Pane pane; bool bHasMorePanes;
			PaneAxisIterator fa= new PaneAxisIterator(this);
			// Every pane starts from the same original rectangles. After each pane, the rectangles
			// its axes produced are copied back into rcDraw.
			rcDraw.CopyTo(rectAxesOriginal, 0);

			do
			{
				SetPropFlag dwFlags= SetPropFlag.None;
				// copy back
				rectAxesOriginal.CopyTo(rectAxes, 0);

				for(int i= 0; i<fa.axisCount; ++i)
				{
					Axis		axis= fa.currentAxes[i];
					if(axis==null)
						continue;
					AxisSection section;
					dwInUse|= axis.DrawAxis(painter, rectAxes, ref dwFlags, dwShowBranches, out section);
				}
				bHasMorePanes = fa.MoveNextPane(out pane);
				// A pane is drawn after its axes, and only when it is marked in use.
				if(pane!=null && pane.m_nInUse != 0)
					pane.DrawPane(painter);
				ChartUtil.CopyRect(rcDraw, rectAxes);
			} while (bHasMorePanes);
			return dwInUse;
		}

		internal IUIObject HitTestAxes(MarkerPainter painter, Rectangle[] rcDraw, int x, int y, ref object ob)
		{
			Rectangle[]	rectAxes= new Rectangle[rcDraw.Length];

			PaneAxisIterator fa= new PaneAxisIterator(this);
			Pane pane;

			do
			{
				SetPropFlag	dwFlags= SetPropFlag.None;
				// The rectangles are reset from rcDraw for each pane. The first axis reporting a
				// hot, title or track region ends the search.
				rcDraw.CopyTo(rectAxes, 0);
				for(int i= 0; i<fa.axisCount; ++i)
				{
					Axis		axis= fa.currentAxes[i];
					if(axis==null)
						continue;
					AxisSection		sect;
					HitResultFlags	ret= axis.DrawAxis(painter, rectAxes, ref dwFlags,
						HitResultFlags.HitTest|HitResultFlags.GetSection|HitResultFlags.GetScroll|HitResultFlags.TrackRegion, out sect);
					if((ret & HitResultFlags.HotRegion)!=0)
					{
						double d= axis.PixelToValue(axis.IsHorizontalAxis()? x : y);
						
						// X-data labels shift the value back by half a unit. For example, a pixel
						// mapping to 3.5 yields 3.0.
						if (axis.UsesXDataLabels(painter))
							d-= 0.5;
						ob= d;
						if(sect!=null)
							return sect;
						return axis;
					}
					if((ret & HitResultFlags.TitleRegion)!=0)
						return axis.TitleObject;
					if((ret & HitResultFlags.TrackRegion)!=0)
					{
						// Hitting the track region also switches the axis into tracking mode.
						axis.IsTracking= true;
						return axis;
					}
				}
			} while(fa.MoveNextPane(out pane));

			return null;
		}
		#endregion

		#region ** IEnumerable
		IEnumerator IEnumerable.GetEnumerator()
		{
			return axes.GetEnumerator();
		}
		#endregion

		#region ** methods

		internal Axis GetOrCreateAxis(int nKey)
		{
			// Keys past the array return null here, whereas the indexer grows the array first.
			if(nKey >= axes.Length)
				return null;
			if(axes[nKey]==null)
			{
				Axis	axis= new Axis();
				axis.PosIndex= nKey;
				axis.AxisSide= AxisPosition.Plotted;
				ChartUtil.SetupClient(axis, scaleInfo);
				axes[nKey]= axis;
			}
			return axes[nKey];
		}

		/// <summary>
		/// With no panes, the iterator serves the collection's own array for a single pass.
		/// Otherwise it starts on pane 0's axes, and each MoveNextPane returns the pane just
		/// finished and loads the next one. It returns true only while another pane follows, so the
		/// do-while loops run once per pane.
		/// </summary>
		private class PaneAxisIterator
		{
			private PaneCollection panes;
			private int nPanes;
			private int nIndex;
			internal int	  axisCount;
			internal Axis[] currentAxes;

			internal PaneAxisIterator(AxisCollection axisCollection)
			{
				panes= axisCollection.scaleInfo.ChartOwner.m_panes;
				nPanes= (panes!=null)? panes.Count : 0;
				if(nPanes==0)
				{
					currentAxes= axisCollection.axes;
					axisCount= axisCollection.axes.Length;
				}
				else 
				{
					currentAxes= panes[0].axes;
					axisCount= panes[0].nLen;
				}
				nIndex= 0;
			}
			internal bool MoveNextPane(out Pane pane)
			{
				pane= null;
				if(nIndex < nPanes)
				{
					pane= panes[nIndex];
					++nIndex;
					if(nIndex < nPanes)
					{				
						currentAxes= panes[nIndex].axes;
						axisCount= panes[nIndex].nLen;
						return true;
					}
					return false;
				}
				return false;
			}
			internal bool IsOnLastPane()
			{
				// True once the current index has reached the final pane, or always when there are
				// no panes.
				return nIndex >= nPanes - 1;
			}
		}

		#endregion

		#region ** properties
		/// <summary>
		/// Gets or sets the number of <see cref="Axis"/> objects in the collection.
		/// </summary>
		public int Count
		{
			get { return axes.Length; }
			set 
			{
				// Growing pads the array with null slots. Shrinking keeps only the first value
				// entries.
				Axis[]	newAxes= new Axis[value];
				if(axes!=null)
				{
					System.Array.Copy(axes, 0, newAxes, 0, Math.Min(value, axes.Length));
				}                                               
				axes= newAxes;
			}
		}
		/// <summary>
		/// Gets the specified axis object.
		/// </summary>
		public Axis this[int n] 
		{
			get 
			{
				// Growing here lets GetOrCreateAxis fill any index. For example, this[5] on four
				// slots sets Count to 6, creates slot 5 and leaves slot 4 null.
				if(n >= axes.Length)
					Count= n + 1;
				return GetOrCreateAxis(n);

			}
		}
		#endregion
	}
}
