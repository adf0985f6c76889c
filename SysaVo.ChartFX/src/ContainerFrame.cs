/*
 * Hosts bars as child controls of a WinForms container and gives FrameBase two things from it. The
 * bar list is read straight from the container's Controls, so child order is bar order, and the
 * client area is its DisplayRectangle. Adding a bar sets it up, inserts it where its list position
 * asks, and tells it whether the container is visible; PostAdd then runs a layout pass. Painting,
 * event broadcast and removal all work on that same Controls collection.
 */
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
    internal sealed class ContainerFrame : FrameBase
    {
        internal ContainerControl container;

        public ContainerFrame(IFrameClient frameClient)
            : base(frameClient)
        {
            // The client must itself be a ContainerControl; otherwise container stays null and
            // every member that touches it throws.
            container = frameClient as ContainerControl;
        }

        protected override System.Collections.IEnumerable Bars
        {
            get
            {
                return container.Controls;
            }
        }

        public override void Add(IBar bar, bool bKnown, bool bDesignMode)
        {
            Control.ControlCollection controls = container.Controls;
            BarHelper.SetupClient(bar, FrameClient.DisplayInfo);
            Control control = bar as Control;

            if (bDesignMode)
            {
                control.Enabled = false;
            }

            int index;
            // The index is found before the control is added, so the new bar is not compared with
            // itself; -1 (a bar reporting list position 0) leaves it at the end, where Add put it.
            index = GetBarIndex(bar);
            controls.Add(control);
            if (index != -1)
            {
                controls.SetChildIndex(control, index);
            }

            bar.AddToFrame(this, bKnown);
            bar.BarEvent(BarEvent.ParentVisible, container.Visible);
        }

        public override void PostAdd(IBar bar)
        {
            RecalcLayout(null, (LayoutFlag)0);
        }

        public void PaintToGraphics(
            Graphics graphics,
            ref System.Drawing.Rectangle rect)
        {
            PaintFrame(
                new GraphicsEx(graphics),
                ref rect,
                (PaintBar.Offscreen | PaintBar.ClearBack));
        }

        public void ClearControls(bool disposeAll, Control keep)
        {
            Control.ControlCollection controls = container.Controls;
            // Runs backwards because disposing a child removes it from its parent's collection;
            // keep survives unless disposeAll is set, but Clear still detaches it.
            for (int index = controls.Count - 1; index >= 0; index--)
            {
                Control control = controls[index];

                if (disposeAll || (control != keep))
                {
                    control.Dispose();
                }
            }

            controls.Clear();
        }

        public void NotifyVisibilityChanged(bool visible)
        {
            BroadcastBarEvent(BarEvent.ParentVisible, visible);
        }

        public void BroadcastBarEvent(BarEvent barEvent, object param)
        {
            IBar bar;

            foreach (object item in Bars)
            {
                bar = item as IBar;
                if (bar != null)
                {
                    bar.BarEvent(barEvent, param);
                }
            }
        }

        public void RemoveBar(IBarImpl bar)
        {
            container.Controls.Remove(bar.Control);
        }

        protected override System.Drawing.Rectangle ClientRectangle
        {
            get { return container.DisplayRectangle; }
        }
    }
}
