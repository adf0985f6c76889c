/*
 * Lays out and paints a frame made of bars and up to two adornments: a front one drawn as a border
 * layer and a back one drawn behind the body. LayoutFrame lets the front adornment take its share
 * of the given rectangle, lets each visible bar lay itself out through one shared
 * BarLayoutEventArgs, and hands the remaining area to the frame client. PaintFrame then reads the
 * rectangles that pass left in BodyRect, BackRect and ClientRect to draw background, border and
 * bars. FrameStateFlags carries state between passes: LayoutReady gates layout, AdornmentPending
 * keeps an adornment request made before that, AdornmentCovers records whether the front adornment
 * covers, and FullBorder records whether the last layout ended with a full border. LayoutAndPaint,
 * used by the bitmap and metafile exports, lays out for the target, paints, and then lays out
 * again for the frame's own area.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
    internal abstract partial class FrameBase : IPersistable, IFrame
    {
        /// <summary>
        /// Thickness of docked bars per side, rebuilt by ComputeDockedBounds; LayoutFrame compares
        /// it with the previous value to decide whether the client gets a Prepare call.
        /// </summary>
        internal RECT DockedBounds;
        internal IFrameClient FrameClient;
        internal IAdornmentHost AdornmentHost;
        internal IAdornment adornmentItem;
        internal IAdornment backAdornmentItem;
        /// <summary>
        /// Area the border is drawn into: the full layout rectangle, or the draw rectangle of the
        /// first bar that asked for a full border, or, during an uncovered print, the area left
        /// after the bars.
        /// </summary>
        internal System.Drawing.Rectangle BodyRect;
        /// <summary>
        /// Area the back adornment and background use: first what the front adornment leaves, then
        /// whatever the bars put in m_rectBack.
        /// </summary>
        internal System.Drawing.Rectangle BackRect;
        internal System.Drawing.Point ContentLocation;
        internal FrameState FrameStateFlags;
        /// <summary>
        /// Client area from the last layout; a Control pass sets all of it, any other pass only its
        /// size, and PaintFrame returns it through its rect argument.
        /// </summary>
        internal System.Drawing.Rectangle ClientRect;
        /// <summary>
        /// Nonzero makes LayoutFrame return at once; it is a counter, so nested raises need as many
        /// lowers.
        /// </summary>
        private int ignoreLayout;
        /// <summary>
        /// Title whose Painted and Pending flags are cleared during painting; null when none is
        /// set.
        /// </summary>
        private Title title;

        public abstract void Add(IBar bar, bool bKnown, bool bDesignMode);
        public abstract void PostAdd(IBar bar);
        protected abstract System.Collections.IEnumerable Bars { get; }
        protected abstract System.Drawing.Rectangle ClientRectangle { get; }

        internal void DisposeAdornments()
        {
            // Raised before disposing, so any layout pass from here on returns at once; nothing in
            // this class lowers it again.
            IgnoreLayout++;

            if (adornmentItem != null)
            {
                adornmentItem.Dispose();
                adornmentItem = null;
            }

            if (backAdornmentItem != null)
            {
                backAdornmentItem.Dispose();
                backAdornmentItem = null;
            }
        }

        /// <summary>
        /// Setting the front adornment attaches it to the host, updates the AdornmentCovers covering flag from
        /// the new value (a null clears it) and asks the host for a full relayout.
        /// </summary>
        public IAdornment Adornment
        {
            get { return adornmentItem; }
            set
            {
                adornmentItem = value;
                if (adornmentItem != null)
                {
                    adornmentItem.Host = AdornmentHost;
                }

                UpdateFullBorderFlag(adornmentItem);
                AdornmentHost.RecalcLayout(true);
            }
        }

        public IAdornment BackAdornment
        {
            get { return backAdornmentItem; }
            set
            {
                // Only the back adornment is laid out, against the current BodyRect and BackRect;
                // no full relayout runs and the covering flag is untouched, so a null value just
                // clears the field.
                backAdornmentItem = value;

                if ((value != null))
                {
                    backAdornmentItem.RecalcLayout(AdornmentItem.Background, ref BodyRect, ref BackRect, 0);
                }
            }
        }

        IFrameAmbient IFrame.Ambient { get { return FrameClient; } }
        /// <summary>
        /// Reads the state LayoutFrame left, not the adornment's own Covering flag.
        /// </summary>
        bool IFrame.FullBorder { get { return ((FrameStateFlags & FrameState.FullBorder) != 0); } }

        public int IgnoreLayout
        {
            get { return ignoreLayout; }
            set { ignoreLayout = value; }
        }

        public IAdornment GetAdornmentInfo(ref AdornmentInfo info)
        {
            // The client fills info; the return is the front adornment as stored, which may be
            // null.
            FrameClient.GetAdornmentInfo(ref info);
            return adornmentItem;
        }

        public void RecalcLayout(IGraphicsEx gx, LayoutFlag flags)
        {
            // ClientRectangle is a property, so its value is copied into a local that LayoutFrame
            // can shrink by reference without touching the source.
            System.Drawing.Rectangle rect = ClientRectangle;
            LayoutFrame(gx, flags, ref rect);
        }

        public void LayoutFrame(
            IGraphicsEx gx,
            LayoutFlag flags, 
            ref System.Drawing.Rectangle rect)
        {
            // Checked before LayoutReady, so suppressed passes do not even record a pending
            // adornment request.
            if (ignoreLayout != 0)
            {
                return;
            }

            IAdornment adornment = adornmentItem;

            // Until LayoutReady is set, layout is skipped; an adornment request is only remembered in AdornmentPending so
            // the next real pass still refreshes the covering flag.
            if ((FrameStateFlags & FrameState.LayoutReady) == 0)
            {
                if (((int)flags & (int)LayoutFlag.Adornment) != 0)
                {
                    FrameStateFlags |= FrameState.AdornmentPending;
                }

                return;
            }

            // Returning here keeps AdornmentPending set, so an empty area does not lose the
            // request.
            if ((rect.Width == 0) || (rect.Height == 0))
            {
                return;
            }

            if (((int)flags & (int)LayoutFlag.DefaultBorder) != 0)
            {
                // The default border is used for this pass only and is not stored. Forcing
                // Adornment makes the covering flag follow it, and GetLayoutFlags adds Adornment
                // to its post flags so the next pass sets the flag back from the real adornment.
                adornment = CreateDefaultBorder();
                flags |= LayoutFlag.Adornment;
            }

            // AdornmentPending is cleared here because the request it held is satisfied now.
            if (((int)flags & (int)LayoutFlag.Adornment) != 0 || ((int)(FrameStateFlags & FrameState.AdornmentPending)) != 0)
            {
                FrameStateFlags &= ~FrameState.AdornmentPending;
                UpdateFullBorderFlag(adornment);
            }

            // Bars are asked for their docked sizes on every pass, but the client hears Prepare
            // only when some side changed.
            RECT oldBounds = DockedBounds;
            ComputeDockedBounds();

            bool adornmentCovers;
            // fullBorder starts out as the covering flag; the first bar that turns off m_bCalcDraw
            // also sets it, and at the end it becomes the FullBorder flag.
            bool fullBorder = adornmentCovers = ((FrameStateFlags & FrameState.AdornmentCovers) != 0);

            // BodyRect keeps the area before the adornment; rect and BackRect go in by reference
            // so the adornment can change both before the bars see them.
            BodyRect = rect;
            BackRect = rect;

            if (adornment != null)
            {
                adornment.RecalcLayout(AdornmentItem.Layer, ref rect, ref BackRect, 0);
            }

            BarLayoutEventArgs args = new BarLayoutEventArgs(adornment, AdornmentHost, ref rect, gx, flags);
            args.m_rectBack = BackRect;
            if (adornmentCovers)
            {
                args.m_bFixDraw = false;
            }

            if (!DockedBounds.Equals(oldBounds))
            {
                FrameClient.LayoutClient(args, LayoutClientState.Prepare);
            }

            PaintBar paintTest = (PaintBar)0;
            // Layout wins over Print: with both flags only PaintBar.Layout is tested, and with
            // neither every visible bar is laid out without a test.
            if ((int)(flags & (LayoutFlag.Print | LayoutFlag.Layout)) != 0)
            {
                if ((int)(flags & LayoutFlag.Layout) != 0)
                {
                    paintTest |= PaintBar.Layout;
                }
                else
                {
                    paintTest |= PaintBar.Print;
                }
            }

            IBar bar;

            foreach (object item in Bars)
            {
                bar = item as IBar;
                if (bar != null && bar.Visible)
                {
                    if ((paintTest == (PaintBar)0) || bar.PaintTest(paintTest))
                    {
                        bar.RecalcLayout(args);
                        // Only the first bar that clears m_bCalcDraw sets BodyRect; later bars
                        // cannot move it, and none can when the adornment already covers.
                        if (!fullBorder && !args.m_bCalcDraw)
                        {
                            fullBorder = true;
                            BodyRect = args.m_rectDraw;
                        }
                    }
                }
            }

            System.Drawing.Rectangle inner;

            // For a print with neither covering nor full border, the border goes around what the
            // bars left: BodyRect takes that area and the adornment lays out again in mode 1 with
            // it.
            if (((int)flags & (int)LayoutFlag.Print) != 0 && !adornmentCovers && !fullBorder)
            {
                inner = args.m_rect;
                BodyRect = args.m_rect;
                if (adornment != null)
                {
                    adornment.RecalcLayout(
                        AdornmentItem.Layer,
                        ref args.m_rect,
                        ref inner,
                        1);
                }
            }

            if (fullBorder)
            {
                FrameStateFlags |= FrameState.FullBorder;
            }
            else
            {
                FrameStateFlags &= ~FrameState.FullBorder;
            }

            // Bars may have changed m_rectBack, so BackRect is read back before the back adornment
            // uses it.
            BackRect = args.m_rectBack;

            if (backAdornmentItem != null)
            {
                backAdornmentItem.RecalcLayout(AdornmentItem.Background, ref BodyRect, ref BackRect, 0);
            }

            ContentLocation = args.m_rect.Location;

            // Without Control, the client is resized and invalidated and only ClientRect's size
            // changes, keeping its old location. With Control, the whole rectangle is taken, as
            // GetLayoutFlags always asks.
            if ((int)(flags & LayoutFlag.Control) == 0)
            {
                FrameClient.LayoutClient(args, LayoutClientState.Resize);
                FrameClient.Invalidate();
                ClientRect.Size = args.m_rect.Size;
            }
            else
            {
                FrameClient.LayoutClient(args, LayoutClientState.Client);
                ClientRect = args.m_rect;
            }
        }

        void IPersistable.Serialize(bool save, IPersistBase persist)
        {
            short pos = 1;
            int id;
            IBar bar;
            bool known;

            if (save)
            {
                // Saved layout: for each IBar child, a _Pos of 1, its _ID (its ID when marked
                // Known, else -1) and its _Contents. Non-bar children are skipped, and a _Pos of 0
                // ends the list.
                foreach (object item in Bars)
                {
                    bar = item as IBar;
                    if (bar != null)
                    {
                        persist.Serialize("_Pos", ref pos, (short)0);
                        if ((int)(bar.Flags & BarFlag.Known) != 0)
                        {
                            id = bar.ID;
                        }
                        else
                        {
                            id = -1;
                        }
                        persist.Serialize("_ID", ref id, 0);
                        persist.Serialize(
                            "_Contents",
                            bar,
                            "DockableBar",
                            ObjFlags.Object);
                    }
                }
                pos = 0;
                persist.Serialize("_Pos", ref pos, (short)0);
            }
            else
            {
                id = 0;
                // Reads entries until _Pos reads 0. An _ID of -1 becomes a new BarControl, any
                // other ID asks the client for that known bar, and each bar is then added outside
                // design mode. With PersistContext every _Pos read returns its default 0, so the
                // loop ends at once.
                while (true)
                {
                    persist.Serialize("_Pos", ref pos, (short)0);
                    if (pos == 0)
                    {
                        break;
                    }
                    persist.Serialize("_ID", ref id, 0);
                    if (id != -1)
                    {
                        bar = FrameClient.CreateKnownBar(id);
                        known = true;
                    }
                    else
                    {
                        bar = new BarControl();
                        known = false;
                    }
                    bar = (IBar)persist.Serialize(
                        "_Contents",
                        bar,
                        "DockableBar",
                        ObjFlags.Object);

                    Add(bar, known, false);
                }
            }
            // Both adornments go through the same call in save and load; on load the returned
            // object replaces the field.
            adornmentItem = (IAdornment)persist.Serialize(
                "_Adornment",
                adornmentItem,
                null,
                ObjFlags.Interface | ObjFlags.Object);

            backAdornmentItem = (IAdornment)persist.Serialize(
                "_AdornmentBack",
                backAdornmentItem,
                null,
                ObjFlags.Interface | ObjFlags.Object);

            // A loaded adornment has not been through the Adornment setter, so the host and the AdornmentCovers
            // flag are set here by hand.
            if (!save)
            {
                if (adornmentItem != null)
                {
                    adornmentItem.Host = AdornmentHost;
                }

                UpdateFullBorderFlag(adornmentItem);
            }
        }

        internal IAdornment CreateDefaultBorder()
        {
            IAdornment border = new DefaultBorder();
            border.Host = AdornmentHost;

            return border;
        }

        /// <summary>
        /// Callers check title for null first. Releasing clears Painted and Pending and drops the
        /// reference; otherwise only Painted is cleared and the title stays.
        /// </summary>
        internal void ResetTitle(bool release)
        {
            if (release)
            {
                title.FlagsValue &= ~(TitleFlag.Painted | TitleFlag.Pending);
                title = null;
            }
            else
            {
                title.FlagsValue &= ~TitleFlag.Painted;
            }
        }

        /// <summary>
        /// Draws the front adornment only when no full border is in effect (FullBorder clear); otherwise
        /// PaintFrame draws it. paintBar comes back unchanged.
        /// </summary>
        internal PaintBar PaintFrontAdornment(
            IGraphicsEx gx, 
            ref System.Drawing.Rectangle rect, 
            PaintBar paintBar)
        {
            if ((FrameStateFlags & FrameState.FullBorder) == 0 && adornmentItem != null)
            {
                PaintInfo info;
                info = default(PaintInfo);

                info.gx = gx;
                info.paintBar = paintBar;
                GetAdornmentInfo(ref info.adornmentInfo);

                // The title is released before the adornment draws, so later paints of this frame
                // see no title until SetTitle runs again.
                if (title != null)
                {
                    ResetTitle(true);
                }

                adornmentItem.Draw(AdornmentItem.Layer, gx, ref rect, ref info.adornmentInfo, ref info);
            }
            return paintBar;
        }

        public PaintBar PaintFrame(
            IGraphicsEx gx, 
            ref System.Drawing.Rectangle rect, 
            PaintBar paintBar)
        {
            PaintInfo info;
            info = default(PaintInfo);

            info.gx = gx;
            info.rMain = ClientRect;

            // Starts from AdornmentCovers, the adornment's own covering flag, not from the
            // FullBorder state of the last layout; the steps below use each for a different
            // purpose.
            bool fullBorder = ((FrameStateFlags & FrameState.AdornmentCovers) != 0);
            IAdornment adornment = adornmentItem;

            // A print or layout without Offscreen, with an adornment lacking Printable, draws a
            // temporary default border treated as covering; exports pass Offscreen and keep the
            // real adornment.
            if ((int)(paintBar & PaintBar.Offscreen) == 0 && ((int)(paintBar & (PaintBar.Layout | PaintBar.Print)) != 0) &&
                adornment != null && ((int)(adornment.Flags & AdornmentFlag.Printable) == 0))
            {
                adornment = CreateDefaultBorder();
                fullBorder = true;
            }

            // ClearBack implies a background, but result drops Background again so the caller
            // learns the background is already painted. Example: ClearBack in gives
            // ClearBack|Background to the bars and ClearBack without Background out.
            if ((int)(paintBar & PaintBar.ClearBack) != 0)
            {
                paintBar |= PaintBar.Background;
            }

            PaintBar result = paintBar;
            info.adornment = adornment;
            FrameClient.GetAdornmentInfo(ref info.adornmentInfo);
            if ((int)(paintBar & PaintBar.Export) != 0)
            {
                info.adornmentInfo.clrExternal = System.Drawing.Color.White;
            }

            // The client's background color and back adornment are kept here before the border
            // step overwrites those fields.
            System.Drawing.Color backColor = info.adornmentInfo.clrBack;
            IAdornment backAdornment = info.adornmentInfo.adornmentBack;

            if ((int)(paintBar & PaintBar.ClearBack) != 0)
            {
                result &= ~PaintBar.Background;

                info.paintBar = paintBar | PaintBar.Frame;
                if (title != null)
                {
                    ResetTitle(true);
                }

                // With no adornment only the background is painted; with a non-covering adornment
                // this branch paints nothing and the border step below draws it.
                if (adornment == null)
                {
                    BarHelper.SetPaintBackground(ref info, ref BackRect, backAdornmentItem, backColor);
                }
                else if (fullBorder)
                {
                    // A covering adornment lays out over the whole rect in mode 1. The area it
                    // leaves becomes the background rectangle and its location the paint offset;
                    // bars then get a FullBorder pass without the Client bit.
                    info.adornmentInfo.rBack = rect;
                    System.Drawing.Rectangle outer;
                    outer = rect;
                    adornment.RecalcLayout(
                        AdornmentItem.Layer,
                        ref outer,
                        ref info.adornmentInfo.rBack,
                        1);

                    info.adornmentInfo.ptOffset = info.adornmentInfo.rBack.Location;

                    BarHelper.SetPaintBackground(ref info, ref BackRect, backAdornmentItem, backColor);

                    info.paintBar |= PaintBar.FullBorder;
                    info.paintBar &= ~PaintBar.Client;

                    IBar bar;

                    foreach (object item in Bars)
                    {
                        bar = item as IBar;
                        if (bar != null && bar.Visible)
                        {
                            if ((int)(paintBar & (PaintBar.Layout | PaintBar.Print)) == 0 || bar.PaintTest(paintBar))
                            {
                                bar.Paint(info.paintBar, ref info);
                            }
                        }
                    }
                }
            }
            // The border is drawn when the last layout ended with a full border or the caller asks
            // for Border; rect is replaced by BodyRect in that case, and the bar pass below uses
            // it.
            if (((FrameStateFlags & FrameState.FullBorder) != 0) || (int)(paintBar & PaintBar.Border) != 0)
            {
                info.adornmentInfo.clrBack = backColor;
                info.adornmentInfo.bNoBack = fullBorder;
                if (fullBorder)
                {
                    info.adornmentInfo.adornmentBack = backAdornment;
                }

                info.adornmentInfo.toolBorder = ToolBorder.None;

                rect = BodyRect;
                if (adornment != null)
                {
                    adornment.Draw(AdornmentItem.Layer, info.gx, ref rect, ref info.adornmentInfo, ref info);
                }
            }
            // Unlike the earlier resets, this one keeps the title and clears only Painted.
            if (title != null)
            {
                ResetTitle(false);
            }

            info.paintBar = paintBar | PaintBar.Frame | PaintBar.Offscreen;
            if (fullBorder)
            {
                info.paintBar |= PaintBar.FullBorder;
            }

            // info.r is BodyRect when the border step ran, otherwise the caller's rect as it came
            // in.
            info.r = rect;

            IBar frontBar;

            foreach (object item in Bars)
            {
                frontBar = item as IBar;
                if (frontBar != null && frontBar.Visible)
                {
                    if ((int)(paintBar & (PaintBar.Layout | PaintBar.Print)) == 0 || frontBar.PaintTest(paintBar))
                    {
                        frontBar.Paint(info.paintBar, ref info);
                    }
                }
            }

            // The caller's rect comes back as the client area from the last layout, which
            // PaintClientArea then passes to the client.
            rect = ClientRect;
            return result;
        }

        protected void ComputeDockedBounds()
        {
            // Rebuilt from zero each pass, so a side with no docked bar reads 0.
            DockedBounds.left = DockedBounds.top = DockedBounds.right = DockedBounds.bottom = 0;

            int size;
            Docked docked;
            IBar bar;

            foreach (object item in Bars)
            {
                bar = item as IBar;
                if (bar != null && bar.Visible)
                {
                    docked = bar.Docked;

                    if ((int)(docked & Docked.Floating) == 0)
                    {
                        size = bar.BarEvent(BarEvent.SizeChanged, null);

                        // A side holds the size of the last visible non-floating bar docked there,
                        // not a sum: two top bars reporting 20 and 30 leave top at 30. Docked
                        // values matching none of the four cases add nothing.
                        switch (docked)
                        {
                            case Docked.Left:
                                DockedBounds.left = size;
                                break;
                            case Docked.Top:
                                DockedBounds.top = size;
                                break;
                            case Docked.Right:
                                DockedBounds.right = size;
                                break;
                            case Docked.Bottom:
                                DockedBounds.bottom = size;
                                break;
                        }
                    }
                }
            }
        }

        protected void UpdateFullBorderFlag(IAdornment adornment)
        {
            // AdornmentCovers is set only when there is an adornment and it has the Covering flag; a null
            // adornment always clears it.
            if ((adornment != null) && (((int)(adornment.Flags & AdornmentFlag.Covering)) != 0))
            {
                FrameStateFlags |= FrameState.AdornmentCovers;
            }
            else
            {
                FrameStateFlags &= ~FrameState.AdornmentCovers;
            }
        }

        protected int GetBarIndex(IBar bar)
        {
            int barPos;
            barPos = bar.BarEvent(BarEvent.ListPos, null);
            // Position 0 means no requested place; -1 tells the caller to leave the bar where Add
            // appends it.
            if (barPos == 0)
            {
                return -1;
            }

            // Example: children at positions 1, 3 and 5 and a new bar at 4 give index 2; a new bar
            // at 3 also gives 2, because equal positions do not stop the scan.
            int index = 0;
            IBar other;

            foreach (object item in Bars)
            {
                other = item as IBar;
                // Stops at the first child that is not a bar, giving the count of leading bars.
                if (other == null)
                {
                    break;
                }

                // If the position of the iterated bar is greater than the position
                // for the bar we are inserting, return its index

                if (other.BarEvent(BarEvent.ListPos, null) > barPos)
                {
                    return index;
                }
                index++;
            }

            // The position must be greater than all of the iterated bars.
            // Return the count
               
            return index;
        }

        public void GetLayoutFlags(
            IGraphicsEx gx, 
            ref System.Drawing.Rectangle rect,
            PaintBar paintBar,
            out LayoutFlag layoutFlags,
            out LayoutFlag postFlags)
        {
            // Every pass from here is a Paint and Print layout with Control, so LayoutFrame takes
            // the whole args rectangle as ClientRect and sends the client a Client call; postFlags
            // carries only Control unless the border is swapped below.
            layoutFlags = LayoutFlag.Paint | LayoutFlag.Print | LayoutFlag.Control;
            postFlags = LayoutFlag.Control;

            if ((int)(paintBar & PaintBar.Layout) != 0)
            {
                layoutFlags |= LayoutFlag.Layout;
            }

            // Mirrors the PaintFrame test: for a print or layout without Offscreen, a
            // non-printable adornment is replaced by the default border for this layout, and the
            // post pass then recomputes the covering flag from the real adornment.
            if ((int)(paintBar & PaintBar.Offscreen) == 0 &&
                (int)(paintBar & ((PaintBar.Layout | PaintBar.Print))) != 0)
            {
                if ((adornmentItem != null) &&
                    ((int)(adornmentItem.Flags & AdornmentFlag.Printable) == 0))
                {
                    layoutFlags |= LayoutFlag.DefaultBorder;
                }

                postFlags |= LayoutFlag.Adornment;
            }

            // Laid out on a copy, so the caller's rect is not changed here.
            System.Drawing.Rectangle layoutRect = rect;
            LayoutFrame(gx, layoutFlags, ref layoutRect);

            // The client is told about the paint using ClientRect as just set by the layout.
            BarLayoutEventArgs args = new BarLayoutEventArgs(
                adornmentItem,
                AdornmentHost,
                ref ClientRect,
                gx,
                layoutFlags);

            FrameClient.LayoutClient(args, LayoutClientState.Paint);
        }

        public void PaintClientArea(IGraphicsEx gx, ref System.Drawing.Rectangle rect, PaintBar paintBar, LayoutFlag layoutFlags)
        {
            PaintBar result;

            // Client and Border are always added, so the border step in PaintFrame always runs;
            // PaintFrame's result, with Background dropped when ClearBack was set, goes to the
            // client.
            result = PaintFrame(
                gx,
                ref rect,
                (paintBar | PaintBar.Client) | PaintBar.Border);

            FrameClient.PaintClient(result, gx, ref ClientRect);
        }

        public void RecalcLayoutOnly(IGraphicsEx gx, LayoutFlag flags)
        {
            RecalcLayout(gx, flags);
        }

        public void LayoutAndPaint(IGraphicsEx gx, ref System.Drawing.Rectangle rect, PaintBar paintBar)
        {
            LayoutFlag layoutFlags;
            LayoutFlag postFlags;
            GetLayoutFlags(gx, ref rect, paintBar, out layoutFlags, out postFlags);
            PaintClientArea(gx, ref rect, paintBar, layoutFlags);
            // Run last: this pass lays out against ClientRectangle instead of the export rect, so
            // the frame's rectangles and covering flag follow the frame's own area again after
            // painting elsewhere.
            RecalcLayoutOnly(gx, postFlags);
        }

        public Bitmap CreateBitmap(Size size)
        {
            BitmapGenerator generator = new BitmapGenerator();
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);
            Graphics graphics = generator.CreateBitmapGraphics(null, size.Width, size.Height);
            GraphicsEx gx = new GraphicsEx(graphics);

            // Offscreen keeps the real adornment even though Print is set; Export makes the
            // external color white and ClearBack paints the background.
            LayoutAndPaint(gx, ref rect, PaintBar.Export | PaintBar.Offscreen | PaintBar.Print | PaintBar.ClearBack);

            Bitmap bitmap = generator.TakeBitmap(true);

            // The drawing objects are disposed only after the bitmap has been taken.
            gx.Dispose();
            generator.Dispose();

            return bitmap;
        }

        public Metafile DrawToMetafile(Metafile metafile, Size size)
        {
            Graphics graphics = Graphics.FromImage(metafile);
            GraphicsEx gx = new GraphicsEx(graphics);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);

            gx.FillRectangle(Brushes.Transparent, 0, 0, size.Width + 1, size.Height + 1);
            // Same export flags as CreateBitmap plus Metafile; the metafile passed in is returned
            // after drawing.
            LayoutAndPaint(gx, ref rect, PaintBar.Metafile | PaintBar.Export | PaintBar.Offscreen | PaintBar.Print | PaintBar.ClearBack);

            gx.Dispose();

            return metafile;
        }

        public void SetTitle(Title newTitle)
        {
            // Only stores the title; PaintFrame and PaintFrontAdornment clear its paint flags.
            title = newTitle;
        }
    }
}
