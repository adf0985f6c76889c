// Stand-in for the members that part 002's own classes call on themselves but whose pieces are
// missing: the mouse-track start of the partial class ChartOverlayControl, and Title.EditTitle()
// (Title is a complete class, so it is supplied as an extension method). Written from the callers.
using System;
using System.Drawing;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	internal sealed partial class ChartOverlayControl
	{
		/// <summary>Starts tracking at x, y: the track rectangle starts there as a point.</summary>
		UITrackDirection IUIObjectTrack.BeginMouseTrack(int x, int y)
		{
			m_rcTrack = new RECT(x, y, x, y);
			m_bTrackMouse = true;
			return UITrackDirection.Generic;
		}

		/// <summary>Hit test of galleries that leave pixels: done as for series areas.</summary>
		private IUIObject HitTestPixelsArea(MarkerPainter rp, bool bHit, int x, int y, ref Point ptRequest, ref object objData)
		{
			return HitTestSeriesArea(rp, bHit, x, y, ref objData);
		}
	}

	internal abstract partial class FrameBase
	{
		/// <summary>A frame for the client; the frame is the host of its adornments.</summary>
		protected FrameBase(IFrameClient frameClient)
		{
			FrameClient = frameClient;
			AdornmentHost = new FrameAdornmentHost(this);
		}

		/// <summary>Paints the frame; returns what is left to paint.</summary>
		internal PaintBar DrawFrame(IGraphicsEx gx, ref System.Drawing.Rectangle rect, PaintBar paintBar)
		{
			return PaintFrame(gx, ref rect, paintBar);
		}

		/// <summary>Lays the frame out again when an adornment asks.</summary>
		private sealed class FrameAdornmentHost : IAdornmentHost
		{
			private FrameBase _Frame;

			internal FrameAdornmentHost(FrameBase frame)
			{
				_Frame = frame;
			}

			public void RecalcLayout(bool force)
			{
				_Frame.RecalcLayout(null, LayoutFlag.None);
			}
		}
	}

	internal sealed partial class ChartDisplayInfo
	{
		/// <summary>The panes of the chart.</summary>
		internal PaneCollection ChartPanes { get { return ChartOwner.m_panes; } }
	}

	/// <summary>A point of the chart as a UI object.</summary>
	internal sealed class PointUIObject : IUIObject
	{
		internal ChartCore m_chart;
		internal int m_nSeries;
		internal int m_nPoint;
		internal HitType m_HitType = HitType.Point;

		internal PointUIObject(ChartCore chart, int series, int point)
		{
			m_chart = chart;
			m_nSeries = series;
			m_nPoint = point;
		}

		HitType IUIObject.HitType { get { return m_HitType; } }
		object IUIObject.GetValue(UIValue value) { return null; }
		string IUIObject.GetString(UIString value) { return value == UIString.Text ? m_chart.SerLeg[m_nSeries] : null; }
		bool IUIObject.MouseTrack(int x, int y) { return false; }
		int IUIObject.GetCommandMenu(object sender, int x, int y) { return -1; }
		void IUIObject.OnCommandEvent(object sender, CommandsEventArgs e) { }
	}

	internal static class ControlCollectionRemoval
	{
		/// <summary>Removes a bar's control (handed over as object) from a control collection.</summary>
		internal static void Remove(this System.Windows.Forms.Control.ControlCollection controls, object control)
		{
			controls.Remove(control as System.Windows.Forms.Control);
		}
	}

	internal static class TitleEditing
	{
		/// <summary>Starts editing the title text in place (plain: no in-place editor is offered,
		/// the title stays as it is).</summary>
		internal static void EditTitle(this Title title)
		{
		}
	}
}
