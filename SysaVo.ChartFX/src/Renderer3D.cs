/*
 * Projects integer 3D chart coordinates to screen points and draws shaded solids with them: boxes,
 * cylinders and cones, spheres, pie and donut slices, planes and lines. There are two projections.
 * With the 3D view on, points are rotated about the scene center in 5-degree table steps, given
 * optional perspective, then scaled and offset to fit the scene. Otherwise depth becomes an
 * oblique 45-degree shift. SelectView sets the center, scale, offset and depth range that
 * Transform reads. SelectColor builds the per-color brushes and pens that the drawing methods
 * choose by face orientation. EndPaint and Dispose release them, so SelectColor must run again
 * before the next shaded draw.
 */
namespace SysaVo.ChartFX
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using SysaVo.ChartFX.Base;

    internal sealed class Renderer3D : I3DView, IPersistable, IDisposable
    {
        /// <summary>
        /// Upper bound on ring facets for cylinders; BuildRing and Cylinder use the same value as
        /// the literal 0x20.
        /// </summary>
        internal const int MaxSegments = 0x20;
        /// <summary>
        /// Degrees per rotation step; the angle fields and the sine and cosine tables are indexed
        /// in these units.
        /// </summary>
        public const int AngleStep = 5;
        internal const int DefaultSegments = 30;
        /// <summary>
        /// Sine and cosine of 0, 5, ... 360 degrees (73 entries), shared by every instance and
        /// filled by the first constructor call; RotatePoint indexes them by step count.
        /// </summary>
        private static double[] SinTable;
        private static double[] CosTable;
        /// <summary>
        /// Selects the rotating projection in Transform and IsVisible; when false, Transform uses
        /// the oblique 45-degree shift instead.
        /// </summary>
        internal bool View3DEnabled;
        /// <summary>
        /// Turns depth on at all: when false, Proyect drops z and returns x and y unchanged, and
        /// Cube, Cylinder and PieSlice take their flat 2D paths.
        /// </summary>
        internal bool Enabled3D;
        /// <summary>
        /// Scene center set by SelectView; Transform rotates and applies perspective around this
        /// point.
        /// </summary>
        internal int CenterX;
        internal int CenterY;
        /// <summary>
        /// Rotation angles held as step counts, so 6 means 30 degrees; AngleX and AngleY convert to
        /// and from degrees.
        /// </summary>
        internal int RotationXSteps;
        internal int RotationYSteps;
        /// <summary>
        /// Perspective strength; ApplyPerspective divides it by 200, so 100 shrinks the deepest
        /// point of the scene to half size.
        /// </summary>
        internal int PerspectiveDepth;
        /// <summary>
        /// Fit-to-scene factors computed by SelectView, capped at 1 so the scene is only ever
        /// shrunk, never enlarged.
        /// </summary>
        internal double ScaleX;
        internal double ScaleY;
        /// <summary>
        /// Pixel shift added after scaling that centers the scaled scene box inside the scene
        /// rectangle.
        /// </summary>
        internal int OffsetX;
        internal int OffsetY;
        /// <summary>
        /// Depth range of the transformed scene box, recorded by SelectView and used by
        /// ApplyPerspective to normalize z.
        /// </summary>
        internal int MaxDepth;
        internal int MinDepth;
        /// <summary>
        /// Color given to the last SelectColor call; Cylinder, Sphere and PieSlice derive their
        /// gradients from it.
        /// </summary>
        internal Color FillColor;
        /// <summary>
        /// Face brushes owned by this renderer, created by SelectColor and released by DisposePens;
        /// a null value makes the drawing methods fall back to the caller's brush.
        /// </summary>
        internal Brush DarkBrush;
        internal Brush MidBrush;
        internal Brush LightBrush;
        /// <summary>
        /// Bezel pens for the flat 2D case: the right pen holds the dark color, the left pen the
        /// light one.
        /// </summary>
        internal Pen BorderPenRight;
        internal Pen BorderPenLeft;
        internal Pen LinePen;
        internal Pen MidLinePen;
        internal Pen LightLinePen;
        internal Pen DarkLinePen;
        internal Shadow ShadowMode;
        /// <summary>
        /// Screen position left by MoveTo3D or LineTo3D, the start of the next LineTo3D segment.
        /// </summary>
        internal Point LastPoint;
        /// <summary>
        /// Blend for the flat cylinder gradient, built the first time it is needed and then reused.
        /// </summary>
        internal Blend GradientBlend;

        /// <summary>
        /// Builds a renderer with both angles at zero, unlike the constructor's default of 6 steps
        /// (30 degrees).
        /// </summary>
        internal static Renderer3D CreateDefault()
        {
            Renderer3D renderer = new Renderer3D();
            renderer.AngleX = renderer.AngleY = 0;
            return renderer;
        }

        internal Renderer3D()
        {
            // Default tilt and turn of 6 steps each, 30 degrees; Serialize uses the same default.
            this.RotationXSteps = this.RotationYSteps = 6;
            this.ScaleX = 1.0;
            this.ScaleY = 1.0;
            this.ShadowMode = Shadow.Simple;
            // The tables are static, so only the first renderer fills them; i*5 degrees for i up
            // to 72 covers a full turn inclusive.
            if (SinTable == null)
            {
                SinTable = new double[0x49];
                CosTable = new double[0x49];
                for (int i = 0; i <= 0x48; i++)
                {
                    SinTable[i] = Math.Sin(BarHelper.DegreesToRadians(i * 5));
                    CosTable[i] = Math.Cos(BarHelper.DegreesToRadians(i * 5));
                }
            }
        }

        void IDisposable.Dispose()
        {
            // Releases the pens and brushes built by SelectColor; the cached gradient blend holds
            // no unmanaged resource.
            this.DisposePens();
        }

        /// <summary>
        /// One archive call per value both reads and writes it; angles are persisted as step
        /// counts, not degrees, and Enabled3D is not among the stored values.
        /// </summary>
        void IPersistable.Serialize(bool bStoring, IPersistBase ar)
        {
            ar.Serialize("Show3DView", ref this.View3DEnabled, false);
            ar.Serialize("AngleX", ref this.RotationXSteps, 6);
            ar.Serialize("AngleY", ref this.RotationYSteps, 6);
            ar.Serialize("Perspective", ref this.PerspectiveDepth, 0);
            // Shadow goes through the Enum overload and is cast back to Shadow.
            this.ShadowMode = (Shadow) ar.Serialize("Shadow", (Enum) this.ShadowMode, (Enum) Shadow.Simple);
        }

        public bool Show3D
        {
            get
            {
                return this.Enabled3D;
            }
            set
            {
                this.Enabled3D = value;
            }
        }

        public bool Show3DView
        {
            get
            {
                return this.View3DEnabled;
            }
            set
            {
                this.View3DEnabled = value;
            }
        }

        /// <summary>
        /// Degrees of tilt, always a multiple of 5.
        /// </summary>
        public int AngleX
        {
            get
            {
                return (this.RotationXSteps * 5);
            }
            set
            {
                // Brings any negative angle into 0..359 before the range clamp; a large negative
                // value just loops longer.
                while (value < 0)
                {
                    value += 360;
                }
                value %= 360;
                // Limits tilt to 0..90 or 270..355: values up to 180 clamp down to 90, larger ones
                // clamp up to 270, then truncate to steps. Examples: 120 becomes 18 steps (90),
                // 200 becomes 54 steps (270), -30 becomes 330 and 66 steps, and 87 becomes 17
                // steps, so the getter then returns 85.
                this.RotationXSteps = ((value <= 180) ? Math.Min(90, value) : Math.Max(270, value)) / 5;
            }
        }

        public int AngleY
        {
            get
            {
                return (this.RotationYSteps * 5);
            }
            set
            {
                while (value < 0)
                {
                    value += 360;
                }
                value %= 360;
                // Turn may be any angle; 362 wraps to 2 and truncates to 0 steps.
                this.RotationYSteps = value / 5;
            }
        }

        public int Perspective
        {
            get
            {
                return this.PerspectiveDepth;
            }
            set
            {
                this.PerspectiveDepth = value;
            }
        }

        public Shadow Shadow
        {
            get
            {
                return this.ShadowMode;
            }
            set
            {
                this.ShadowMode = value;
            }
        }

        /// <summary>
        /// Screen position of a 3D point. Without depth it simply drops z. Otherwise it transforms
        /// a copy, so the caller's point stays as it was.
        /// </summary>
        public Point Proyect(ref Point3D p3D)
        {
            if (!this.Enabled3D)
            {
                return new Point(p3D.x, p3D.y);
            }
            Point3D projected = p3D;
            this.Transform(ref projected);
            return new Point(projected.x, projected.y);
        }

        /// <summary>
        /// Full world-to-screen mapping, done in place on the point.
        /// </summary>
        public void Transform(ref Point3D p3D)
        {
            if (this.View3DEnabled)
            {
                // Moves the point to center-relative coordinates with y pointing up, so rotation
                // and perspective act around the scene center.
                p3D.x -= this.CenterX;
                p3D.y = this.CenterY - p3D.y;
                this.RotatePoint(ref p3D, this.RotationXSteps, this.RotationYSteps, 0);
                this.ApplyPerspective(ref p3D);
                // Restores screen orientation before scaling; the scale therefore acts about the
                // origin, and SelectView's offsets make up for that.
                p3D.x += this.CenterX;
                p3D.y = this.CenterY - p3D.y;
                this.ApplyScale(ref p3D);
                p3D.x += this.OffsetX;
                p3D.y += this.OffsetY;
            }
            else
            {
                // Depth is saved first because the next line writes p3D.z, while the x and y
                // shifts need the incoming depth.
                int z = p3D.z;
                p3D.z += (int) ((-p3D.x * 0.7071) + (p3D.x * 0.7071));
                // Oblique projection: depth moves a point right and up by z times cos 45 degrees,
                // so z = 100 gives x + 70 and y - 70.
                p3D.x += (int) (z * 0.7071);
                p3D.y -= (int) (z * 0.7071);
            }
        }

        public void Resize(ref RECT r, int z, int zf, int nViews)
        {
        }

        /// <summary>
        /// Fits the rotated scene box into rScene. It sets center, scale and offset for Transform
        /// and the depth range for ApplyPerspective, so it must run before points are projected in
        /// the 3D view.
        /// </summary>
        public void SelectView(ref RECT rWorld, ref RECT rScene, int z, int zf)
        {
            Point3D[] corners = new Point3D[8];
            // Scale and offset are reset first so the corner transforms below give raw, unscaled
            // extents.
            this.ScaleX = this.ScaleY = 1.0;
            this.OffsetX = this.OffsetY = 0;
            this.CenterX = (rScene.right + rScene.left) / 2;
            this.CenterY = (rScene.top + rScene.bottom) / 2;
            // Corners 0 to 3 lie on the top edge: 0 is left at depth z, 1 is left at zf, 2 is
            // right at zf, 3 is right at z. The loop copies them to 4 to 7 on the bottom edge.
            corners[0].x = corners[1].x = rScene.left;
            corners[0].y = corners[1].y = corners[2].y = corners[3].y = rScene.top;
            corners[0].z = corners[3].z = z;
            corners[1].z = corners[2].z = zf;
            corners[2].x = corners[3].x = rScene.right;
            for (int i = 4; i < 8; i++)
            {
                corners[i].x = corners[i - 4].x;
                corners[i].z = corners[i - 4].z;
                corners[i].y = rScene.bottom;
            }
            // Perspective is switched off during measuring because ApplyPerspective reads MaxDepth
            // and MinDepth, which are being computed here.
            int savedPerspective = this.PerspectiveDepth;
            this.PerspectiveDepth = 0;
            this.Transform(ref corners[0]);
            this.MinDepth = this.MaxDepth = corners[0].z;
            int left = corners[0].x;
            int right = left;
            int top = corners[0].y;
            int bottom = top;
            int index = 1;
            // Grows the 2D bounding box and depth range over all eight transformed corners. The
            // else-if is enough because a value can't be both above the maximum and below the
            // minimum.
            while (index < 8)
            {
                this.Transform(ref corners[index]);
                if (corners[index].x > right)
                {
                    right = corners[index].x;
                }
                else if (corners[index].x < left)
                {
                    left = corners[index].x;
                }
                if (corners[index].y > bottom)
                {
                    bottom = corners[index].y;
                }
                else if (corners[index].y < top)
                {
                    top = corners[index].y;
                }
                if (corners[index].z > this.MaxDepth)
                {
                    this.MaxDepth = corners[index].z;
                }
                else if (corners[index].z < this.MinDepth)
                {
                    this.MinDepth = corners[index].z;
                }
                index++;
            }
            this.PerspectiveDepth = savedPerspective;
            // A zero extent leaves its scale at 0, which collapses that axis onto the offset.
            double scaleX = 0.0;
            double scaleY = 0.0;
            if (left != right)
            {
                // Two pixels of margin. Example: a 400-pixel-wide scene whose projection spans 500
                // gives 398 / 500 = 0.796.
                scaleX = ((double) (rScene.Width - 2)) / ((double) (right - left));
            }
            if (top != bottom)
            {
                scaleY = ((double) (rScene.Height - 2)) / ((double) (bottom - top));
            }
            // The cap at 1 keeps scenes that already fit at their natural size.
            scaleX = Math.Min(scaleX, 1.0);
            scaleY = Math.Min(scaleY, 1.0);
            left = (int) (scaleX * left);
            right = (int) (scaleX * right);
            top = (int) (scaleY * top);
            bottom = (int) (scaleY * bottom);
            // Centers the scaled box by comparing the sums of its edges with the scene's. Example:
            // scene 0..400 and scaled box 10..408 give (400 - 418) / 2 = -9.
            this.OffsetX = ((rScene.left - left) + rScene.right) - right;
            this.OffsetY = ((rScene.bottom - bottom) + rScene.top) - top;
            this.OffsetX /= 2;
            this.OffsetY /= 2;
            this.ScaleX = scaleX;
            this.ScaleY = scaleY;
        }

        /// <summary>
        /// Rotates a direction vector with no centering or scaling and reports whether it points
        /// toward the viewer (negative z). SelectColor uses it for lighting and Cylinder for cap
        /// visibility. The oblique case uses a fixed approximation, so (50, 0, 0) gives z = -25 and
        /// counts as visible.
        /// </summary>
        public bool IsVisible(int x, int y, int z, out Point3D p3DNormal)
        {
            if (this.View3DEnabled)
            {
                p3DNormal.x = x;
                p3DNormal.y = y;
                p3DNormal.z = z;
                this.RotatePoint(ref p3DNormal, this.RotationXSteps, this.RotationYSteps, 0);
                this.ApplyPerspective(ref p3DNormal);
            }
            else
            {
                p3DNormal.x = (int) (x * 0.7071);
                p3DNormal.y = (int) (y * 0.7071);
                p3DNormal.z = (((-x / 2) + z) + ((y * 3) / 4));
            }
            return (p3DNormal.z < 0);
        }

        /// <summary>
        /// Orientation of a face from its first three points, transformed with Transform rather
        /// than Proyect so the oblique mapping still applies without depth. The result is the cross
        /// product of the transformed points. Its z is twice the signed screen area: (0,0), (10,0),
        /// (0,10) give z = -100, so the face counts as visible. Only three points are read.
        /// </summary>
        public bool IsPlaneVisible(ref Point3D[] pPlane, out Point3D p3DNormal)
        {
            Point3D[] points = new Point3D[3];
            for (int i = 0; i < 3; i++)
            {
                points[i] = pPlane[i];
                this.Transform(ref points[i]);
            }
            p3DNormal.x = ((points[0].y * (points[1].z - points[2].z)) + (points[1].y * (points[2].z - points[0].z))) + (points[2].y * (points[0].z - points[1].z));
            p3DNormal.y = ((points[0].z * (points[1].x - points[2].x)) + (points[1].z * (points[2].x - points[0].x))) + (points[2].z * (points[0].x - points[1].x));
            p3DNormal.z = ((points[0].x * (points[2].y - points[1].y)) + (points[1].x * (points[0].y - points[2].y))) + (points[2].x * (points[1].y - points[0].y));
            return (p3DNormal.z < 0);
        }

        public void BeginPaint(IGraphicsEx gx)
        {
        }

        /// <summary>
        /// Releases the per-color pens and brushes after each paint, so a later draw sees null
        /// brushes until SelectColor runs again.
        /// </summary>
        public void EndPaint(IGraphicsEx gx)
        {
            this.DisposePens();
        }

        /// <summary>
        /// Prepares the drawing objects for one color. It releases the previous set, then builds a
        /// line pen and, unless shadows are off, light, mid and dark face brushes with their pens.
        /// Fields left null make Plane, Cube and Cylinder use the caller's brush.
        /// </summary>
        public void SelectColor(IGraphicsEx gx, Brush brush, Color clr, BorderEffect borderEffect)
        {
            this.FillColor = clr;
            this.DisposePens();
            this.LinePen = (brush != null) ? BarHelper.PenFromBrush(brush) : new Pen(clr);
            if (this.ShadowMode == Shadow.None)
            {
                return;
            }
            // Without depth, only bezel edges get extra pens; the early return also skips the
            // light and mid line pens at the end.
            if (!this.Enabled3D)
            {
                if (borderEffect == BorderEffect.Bezel)
                {
                    Color dark;
                    Color shade;
                    Color light;
                    Color highlight;
                    BarHelper.GetBezelColors(clr, out dark, out shade, out light, out highlight);
                    this.BorderPenRight = new Pen(dark);
                    this.BorderPenLeft = new Pen(light);
                }
                return;
            }
            else if ((this.ShadowMode == Shadow.Simple) || !this.View3DEnabled)
            {
                Color midColor;
                Color lightColor;
                BarHelper.GetSideColors(clr, out midColor, out lightColor);
                this.LightBrush = new SolidBrush(lightColor);
                this.MidBrush = new SolidBrush(midColor);
            }
            else
            {
                Point3D normal;
                int red = clr.R;
                int green = clr.G;
                int blue = clr.B;
                int alpha = clr.A;
                // Lights the side, top and front faces by how much a 50-long axis vector faces the
                // viewer after rotation. The shade percentage is |z| + 50. Without perspective,
                // rotation keeps |z| at 50 or less, giving about 50 to 100 percent. Example: z =
                // -40 gives 90 percent, so red 200 becomes 180.
                this.IsVisible(50, 0, 0, out normal);
                normal.z = Math.Abs(normal.z) + 50;
                this.LightBrush = new SolidBrush(BarHelper.MakeColor(alpha, (red * normal.z) / 100, (green * normal.z) / 100, (blue * normal.z) / 100));
                this.IsVisible(0, -50, 0, out normal);
                normal.z = Math.Abs(normal.z) + 50;
                this.MidBrush = new SolidBrush(BarHelper.MakeColor(alpha, (red * normal.z) / 100, (green * normal.z) / 100, (blue * normal.z) / 100));
                this.IsVisible(0, 0, -50, out normal);
                normal.z = Math.Abs(normal.z) + 50;
                this.DarkBrush = new SolidBrush(BarHelper.MakeColor(alpha, (red * normal.z) / 100, (green * normal.z) / 100, (blue * normal.z) / 100));
                this.DarkLinePen = BarHelper.PenFromBrush(this.DarkBrush);
            }
            this.LightLinePen = BarHelper.PenFromBrush(this.LightBrush);
            this.MidLinePen = BarHelper.PenFromBrush(this.MidBrush);
        }

        /// <summary>
        /// Fills one polygon with the face brush matching its orientation. Toward the viewer it
        /// gets the light brush; otherwise a non-negative normal x picks mid and a negative one
        /// picks dark. A missing shade brush falls back to the caller's brush and the line pen.
        /// </summary>
        public void Plane(IGraphicsEx gx, Point3D[] p3D, int nPoints, Brush brush, Pen pen)
        {
            Brush faceBrush;
            Pen facePen;
            if (this.MidBrush != null)
            {
                Point3D normal;
                this.IsPlaneVisible(ref p3D, out normal);
                if (normal.z > 0)
                {
                    faceBrush = this.LightBrush;
                    facePen = this.LightLinePen;
                }
                else if (normal.x >= 0)
                {
                    faceBrush = this.MidBrush;
                    facePen = this.MidLinePen;
                }
                else
                {
                    faceBrush = this.DarkBrush;
                    facePen = this.DarkLinePen;
                }
                if (faceBrush == null)
                {
                    faceBrush = brush;
                    facePen = this.LinePen;
                }
            }
            else
            {
                faceBrush = brush;
                facePen = this.LinePen;
            }
            this.DrawFace(gx, p3D, nPoints, faceBrush, facePen, pen, Face.None);
        }

        /// <summary>
        /// Projects the points and fills, outlines, or both, whichever of brush and pen is
        /// non-null.
        /// </summary>
        public void Polygon3D(IGraphicsEx gx, Point3D[] p3D, int nPoints, Brush brush, Pen pen)
        {
            int i;
            Point[] points = new Point[nPoints];
            for (i = 0; i < nPoints; i++)
            {
                points[i] = this.Proyect(ref p3D[i]);
            }
            if (brush != null)
            {
                gx.FillPolygon(brush, points);
            }
            if (pen != null)
            {
                this.DrawOutline(gx, points, nPoints, pen);
            }
        }

        /// <summary>
        /// Draws the closed outline. With two points the segment is drawn twice, once out and once
        /// back; nPoints must be at least 1.
        /// </summary>
        private void DrawOutline(IGraphicsEx gx, Point[] points, int nPoints, Pen pen)
        {
            for (int i = 1; i < nPoints; i++)
            {
                gx.DrawLine(pen, points[i - 1].X, points[i - 1].Y, points[i].X, points[i].Y);
            }
            gx.DrawLine(pen, points[nPoints - 1].X, points[nPoints - 1].Y, points[0].X, points[0].Y);
        }

        /// <summary>
        /// Low 16 bits of faceType carry the BorderEffect. The bezel highlight is drawn only on
        /// edge 0-1, one pixel down and right, and only when point 0 is not above point 1. Other
        /// effects outline the whole polygon with borderPen.
        /// </summary>
        public void DrawFace(IGraphicsEx gx, Point3D[] p3D, int nPoints, Brush brush, Pen pen, Pen borderPen, Face faceType)
        {
            int i;
            Point[] points = new Point[nPoints];
            BorderEffect borderEffect = (BorderEffect) (((int) faceType) & 0xffff);
            for (i = 0; i < nPoints; i++)
            {
                points[i] = this.Proyect(ref p3D[i]);
            }
            if (brush != null)
            {
                gx.FillPolygon(brush, points);
                // The fill-colored outline is drawn only when the Save bit of the graphics
                // smoothing flags is set.
                if ((pen != null) && ((gx.Smooth & SmoothingModeEx.Save) != SmoothingModeEx.None))
                {
                    this.DrawOutline(gx, points, nPoints, pen);
                }
            }
            Point[] edge;
            if ((borderEffect == BorderEffect.Bezel))
            {
                if (this.BorderPenLeft != null)
                {
                    edge = new Point[2];
                    edge[0] = points[0];
                    edge[1] = points[1];
                    if (points[0].Y >= points[1].Y)
                    {
                        edge[0].Offset(1, 1);
                        edge[1].Offset(1, 1);
                        this.DrawOutline(gx, edge, 2, this.BorderPenLeft);
                    }
                }
            }
            else if (borderPen != null)
            {
                this.DrawOutline(gx, points, nPoints, borderPen);
            }
        }

        /// <summary>
        /// Projects both endpoints and draws one segment; it doesn't touch LastPoint.
        /// </summary>
        public void DrawLine(IGraphicsEx gx, Pen pen, int x1, int y1, int z1, int x2, int y2, int z2)
        {
            Point3D start3D;
            start3D.x = x1;
            start3D.y = y1;
            start3D.z = z1;
            Point start = this.Proyect(ref start3D);
            Point3D end3D;
            end3D.x = x2;
            end3D.y = y2;
            end3D.z = z2;
            Point end = this.Proyect(ref end3D);
            gx.DrawLine(pen, start.X, start.Y, end.X, end.Y);
        }

        /// <summary>
        /// Starts a polyline; the graphics argument is not used.
        /// </summary>
        public void MoveTo3D(IGraphicsEx gx, int x1, int y1, int z1)
        {
            Point3D point3D;
            point3D.x = x1;
            point3D.y = y1;
            point3D.z = z1;
            this.LastPoint = this.Proyect(ref point3D);
        }

        /// <summary>
        /// Draws from LastPoint and moves it to the new point, so calls can be chained into a path.
        /// </summary>
        public void LineTo3D(IGraphicsEx gx, Pen pen, int x2, int y2, int z2)
        {
            Point3D point3D;
            point3D.x = x2;
            point3D.y = y2;
            point3D.z = z2;
            Point point = this.Proyect(ref point3D);
            gx.DrawLine(pen, this.LastPoint.X, this.LastPoint.Y, point.X, point.Y);
            this.LastPoint = point;
        }

        /// <summary>
        /// Draws a box face-on without depth as an axis-aligned rectangle. Corners may come in
        /// either order and are sorted first.
        /// </summary>
        private void DrawFlatRect(IGraphicsEx gx, ref Point3D topLeft, ref Point3D rightBottom, Brush brush, Pen pen, Face wFace, Flag3D flag3D, BorderEffect borderEffect)
        {
            int top = topLeft.y;
            int bottom = rightBottom.y;
            if (rightBottom.y < topLeft.y)
            {
                BarHelper.Swap(ref top, ref bottom);
            }
            int left = topLeft.x;
            int right = rightBottom.x;
            if (rightBottom.x < topLeft.x)
            {
                BarHelper.Swap(ref left, ref right);
            }
            int width = right - left;
            int height = bottom - top;
            if (brush != null)
            {
                gx.FillRectangle(brush, left, top, width, height);
            }
            // A transparent pen ends the work after the fill, so no border and no shadow are
            // drawn.
            if (pen.Color == Color.Transparent)
            {
                return;
            }
            if (borderEffect == BorderEffect.Bezel)
            {
                // The light bezel goes one pixel inside the top edge and, if the Left face flag is
                // set, inside the left edge. The dark bezel runs along the right and bottom.
                // Zero-width or zero-height boxes get neither.
                if ((width != 0) && (height != 0) && (this.BorderPenLeft != null) && (topLeft.x != rightBottom.x))
                {
                    if ((wFace & Face.Left) != Face.None)
                    {
                        gx.DrawLine(this.BorderPenLeft, left + 1, top + 1, left + 1, bottom);
                    }
                    gx.DrawLine(this.BorderPenLeft, left + 1, top + 1, right, top + 1);
                }
                if (((width != 0) && (height != 0)) && (this.BorderPenRight != null))
                {
                    gx.DrawLine(this.BorderPenRight, right, top + 1, right, bottom);
                    gx.DrawLine(this.BorderPenRight, left, bottom, right, bottom);
                }
            }
            else
            {
                // With the Outside flag, the box loses one pixel of height when horizontal or one
                // of width otherwise before it is outlined.
                if ((flag3D & Flag3D.Horizontal) != Flag3D.None)
                {
                    if ((flag3D & Flag3D.Outside) != Flag3D.None)
                    {
                        height--;
                    }
                }
                else if ((flag3D & Flag3D.Outside) != Flag3D.None)
                {
                    width--;
                }
                if (pen != null)
                {
                    // A zero-height box is drawn as a single line, since a zero-height rectangle
                    // outline would be degenerate.
                    if (height == 0)
                    {
                        gx.DrawLine(pen, left, top, left + width, top);
                    }
                    else
                    {
                        gx.DrawRectangle(pen, left, top, width, height);
                    }
                }
            }
            if ((borderEffect & BorderEffect.Shadow) != BorderEffect.None)
            {
                this.DrawBlurShadow(gx, left, top, width, height);
            }
        }

        /// <summary>
        /// Draws a box between two corners. It may be skewed: cyLeftBottom moves the bottom-left
        /// corner and cyRightTop the top-right one, so front and back faces can be trapezoids.
        /// Faces are drawn back to front by visibility, then edges are stroked as lines.
        /// </summary>
        public void Cube(IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D, int cyLeftBottom, int cyRightTop)
        {
            bool topDrawn;
            bool bottomDrawn;
            Brush faceBrush;
            Brush lightBrush;
            Brush midBrush;
            Pen borderPen;
            Pen leftEdgePen;
            Pen edgePen;
            Pen facePen;
            Pen midPen;
            Pen lightPen;
            Pen clipPen;
            Point3D[] face = new Point3D[4];
            BorderEffect borderEffect = (BorderEffect) (((int) wFace) & 0xffff);
            bool bezel2D = false;
            // Sorts x and z so p3D1 is the left, near corner; Cube treats the smaller z as the
            // front.
            if (p3D1.x > p3D2.x)
            {
                BarHelper.Swap(ref p3D1.x, ref p3D2.x);
            }
            if (p3D1.z > p3D2.z)
            {
                BarHelper.Swap(ref p3D1.z, ref p3D2.z);
            }
            // Swaps the y values and the skews so p3D1 is on the smaller-y side while the
            // quadrilateral keeps the same corners. Example: y 100 and 50 with skews 10 and 5
            // become y 60 and 105 with skews -5 and -10; the corners stay (x1,100), (x2,105),
            // (x2,50), (x1,60).
            if ((p3D1.y > (p3D2.y + cyLeftBottom)) || ((p3D1.y + cyRightTop) > p3D2.y))
            {
                int temp = p3D1.y;
                p3D1.y = p3D2.y + cyLeftBottom;
                p3D2.y = temp + cyRightTop;
                temp = cyLeftBottom;
                cyLeftBottom = -cyRightTop;
                cyRightTop = -temp;
            }
            // A flat, unskewed box without edge lines is just a rectangle.
            if ((!this.Enabled3D && ((cyLeftBottom | cyRightTop) == 0)) && ((wFace & Face.Edges) == Face.None))
            {
                this.DrawFlatRect(gx, ref p3D1, ref p3D2, brush, pen, wFace, flag3D, borderEffect);
                return;
            }
            // Corner heights of the skewed edges: the bottom-left is at p3D2.y + cyLeftBottom and
            // the top-right at p3D1.y + cyRightTop.
            int bottomY = p3D2.y + cyLeftBottom;
            int topY = p3D1.y + cyRightTop;
            leftEdgePen = pen;
            edgePen = pen;
            if (!this.Enabled3D)
            {
                // Without depth only the front face remains; bezel mode draws the left edge with
                // the light pen and the others with the dark one.
                wFace &= ~(Face.Back | Face.Right | Face.Left | Face.Top | Face.Bottom);
                if (borderEffect == BorderEffect.Bezel)
                {
                    leftEdgePen = this.BorderPenLeft;
                    edgePen = this.BorderPenRight;
                }
            }
            topDrawn = bottomDrawn = false;
            lightBrush = this.LightBrush;
            lightPen = this.LightLinePen;
            midBrush = this.MidBrush;
            midPen = this.MidLinePen;
            // The clip brush replaces the light face for horizontal bars and the mid face
            // otherwise. Its pen is made here and released at the end of the method.
            if (brushClip != null)
            {
                clipPen = BarHelper.PenFromBrush(brushClip);
                if ((flag3D & Flag3D.Horizontal) != Flag3D.None)
                {
                    lightBrush = brushClip;
                    lightPen = clipPen;
                }
                else
                {
                    midBrush = brushClip;
                    midPen = clipPen;
                }
            }
            else
            {
                clipPen = null;
            }
            // When edges are stroked separately, faces get a transparent border so the lines drawn
            // later aren't doubled.
            if ((wFace & Face.Edges) != Face.None)
            {
                borderPen = Pens.Transparent;
            }
            else
            {
                borderPen = edgePen;
            }
            // Depth for the edge lines; a visible back face swaps these, so edges follow whichever
            // of front and back was drawn.
            int nearZ = p3D1.z;
            int farZ = p3D2.z;
            if (p3D1.x != p3D2.x)
            {
                if (this.DarkBrush != null)
                {
                    faceBrush = this.DarkBrush;
                    facePen = this.DarkLinePen;
                }
                else
                {
                    faceBrush = brush;
                    facePen = this.LinePen;
                }
                face[0].x = face[3].x = p3D1.x;
                face[1].x = face[2].x = p3D2.x;
                face[0].y = p3D1.y;
                face[1].y = topY;
                face[2].y = p3D2.y;
                face[3].y = bottomY;
                // Front and back share one vertex order, so their normals point opposite ways. The
                // front is drawn when z <= 0, facing the viewer or edge-on, and the back when z >
                // 0.
                if ((wFace & Face.Front) != Face.None)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        face[i].z = p3D1.z;
                    }
                    Point3D frontNormal;
                    this.IsPlaneVisible(ref face, out frontNormal);
                    if (frontNormal.z <= 0)
                    {
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                    }
                }
                if ((wFace & Face.Back) != Face.None)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        face[i].z = p3D2.z;
                    }
                    Point3D backNormal;
                    this.IsPlaneVisible(ref face, out backNormal);
                    if (backNormal.z > 0)
                    {
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                        nearZ = p3D2.z;
                        farZ = p3D1.z;
                    }
                }
            }
            // Top and bottom faces need depth and width; whether they were drawn decides later
            // which far edges are stroked.
            if ((this.Enabled3D && (p3D1.z != p3D2.z)) && (p3D1.x != p3D2.x))
            {
                if (midBrush != null)
                {
                    faceBrush = midBrush;
                    facePen = midPen;
                }
                else
                {
                    faceBrush = brush;
                    facePen = this.LinePen;
                }
                face[0].x = face[1].x = p3D1.x;
                face[2].x = face[3].x = p3D2.x;
                if ((wFace & Face.Top) != Face.None)
                {
                    face[0].z = face[3].z = p3D1.z;
                    face[1].z = face[2].z = p3D2.z;
                    face[0].y = face[1].y = p3D1.y;
                    face[2].y = face[3].y = topY;
                    Point3D topNormal;
                    if (this.IsPlaneVisible(ref face, out topNormal))
                    {
                        topDrawn = true;
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                    }
                }
                if ((wFace & Face.Bottom) != Face.None)
                {
                    face[0].z = face[3].z = p3D2.z;
                    face[1].z = face[2].z = p3D1.z;
                    face[0].y = face[1].y = bottomY;
                    face[2].y = face[3].y = p3D2.y;
                    Point3D bottomNormal;
                    if (this.IsPlaneVisible(ref face, out bottomNormal))
                    {
                        bottomDrawn = true;
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                    }
                }
            }
            borderPen = edgePen;
            // Left and right faces need depth only, so a zero-width box can still show a side.
            if ((this.Enabled3D && (p3D1.z != p3D2.z)))
            {
                if (lightBrush != null)
                {
                    faceBrush = lightBrush;
                    facePen = lightPen;
                }
                else
                {
                    faceBrush = brush;
                    facePen = this.LinePen;
                }
                face[0].z = face[3].z = p3D1.z;
                face[1].z = face[2].z = p3D2.z;
                if ((wFace & Face.Right) != Face.None)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        face[i].x = p3D2.x;
                    }
                    face[0].y = face[1].y = topY;
                    face[2].y = face[3].y = p3D2.y;
                    Point3D rightNormal;
                    if (this.IsPlaneVisible(ref face, out rightNormal))
                    {
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                        // A drawn side already outlines that vertical edge, so its edge flag is
                        // cleared and the edge isn't stroked again.
                        wFace &= ~Face.RightEdge;
                    }
                }
                // Left and right faces use the same vertex order on opposite sides, so the left
                // face is tested with the opposite sign (z > 0).
                if ((wFace & Face.Left) != Face.None)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        face[i].x = p3D1.x;
                    }
                    face[0].y = face[1].y = p3D1.y;
                    face[2].y = face[3].y = bottomY;
                    Point3D leftNormal;
                    this.IsPlaneVisible(ref face, out leftNormal);
                    if (leftNormal.z > 0)
                    {
                        this.DrawFace(gx, face, 4, faceBrush, facePen, borderPen, wFace);
                        wFace &= ~Face.LeftEdge;
                    }
                }
            }
            // In flat bezel mode the edges are always stroked, using the pens chosen above.
            if ((!this.Enabled3D && (borderEffect == BorderEffect.Bezel)))
            {
                wFace |= Face.Edges;
                bezel2D = true;
            }
            if ((wFace & Face.Edges) != Face.None)
            {
                if (edgePen != null)
                {
                    // Top and bottom edges are stroked at the near depth, and at the far depth
                    // only when the matching top or bottom face was drawn.
                    if (topDrawn)
                    {
                        this.MoveTo3D(gx, p3D2.x, topY, farZ);
                        this.LineTo3D(gx, edgePen, p3D1.x, p3D1.y, farZ);
                    }
                    this.MoveTo3D(gx, p3D2.x, topY, nearZ);
                    this.LineTo3D(gx, edgePen, p3D1.x, p3D1.y, nearZ);
                    if (bottomDrawn)
                    {
                        this.MoveTo3D(gx, p3D2.x, p3D2.y, farZ);
                        this.LineTo3D(gx, edgePen, p3D1.x, bottomY, farZ);
                    }
                    this.MoveTo3D(gx, p3D2.x, p3D2.y, nearZ);
                    this.LineTo3D(gx, edgePen, p3D1.x, bottomY, nearZ);
                }
                if (((wFace & Face.LeftEdge) != Face.None) && (leftEdgePen != null))
                {
                    int topOffset;
                    int bottomOffset;
                    int xOffset;
                    // Flat bezel nudges the light left edge one pixel right and trims its ends by
                    // the top and bottom slopes, which are skew divided by width in integer math.
                    // Example: no skew gives slope 0, so topOffset -1 ends the line at p3D1.y + 1
                    // and bottomOffset -1 starts it at bottomY - 1.
                    if (bezel2D)
                    {
                        xOffset = 1;
                        int slope = (p3D1.y - topY) / (p3D2.x - p3D1.x);
                        if (slope < 0)
                        {
                            topOffset = slope - 3;
                        }
                        else
                        {
                            topOffset = slope - 1;
                        }
                        slope = (p3D2.y - bottomY) / (p3D2.x - p3D1.x);
                        if (slope < 0)
                        {
                            bottomOffset = slope / 2;
                        }
                        else if (slope > 0)
                        {
                            bottomOffset = slope - 1;
                        }
                        else
                        {
                            bottomOffset = -1;
                        }
                    }
                    else
                    {
                        xOffset = 0;
                        bottomOffset = topOffset = 0;
                    }
                    if (bottomDrawn)
                    {
                        this.MoveTo3D(gx, p3D1.x, bottomY, farZ);
                        this.LineTo3D(gx, leftEdgePen, p3D1.x, bottomY, nearZ);
                    }
                    else
                    {
                        this.MoveTo3D(gx, p3D1.x + xOffset, bottomY + bottomOffset, nearZ);
                    }
                    this.LineTo3D(gx, leftEdgePen, p3D1.x + xOffset, p3D1.y - topOffset, nearZ);
                    if (topDrawn)
                    {
                        this.LineTo3D(gx, leftEdgePen, p3D1.x, p3D1.y - topOffset, farZ);
                    }
                }
                // Right edge goes from the bottom-right up to the skewed top-right, with depth
                // connectors where top or bottom faces were drawn.
                if (((wFace & Face.RightEdge) != Face.None) && (edgePen != null))
                {
                    if (bottomDrawn)
                    {
                        this.MoveTo3D(gx, p3D2.x, p3D2.y, farZ);
                        this.LineTo3D(gx, edgePen, p3D2.x, p3D2.y, nearZ);
                    }
                    else
                    {
                        this.MoveTo3D(gx, p3D2.x, p3D2.y, nearZ);
                    }
                    this.LineTo3D(gx, edgePen, p3D2.x, topY, nearZ);
                    if (topDrawn)
                    {
                        this.LineTo3D(gx, edgePen, p3D2.x, topY, farZ);
                    }
                }
            }
            if (clipPen != null)
            {
                clipPen.Dispose();
            }
        }

        /// <summary>
        /// Hit testing through the view always reports no object.
        /// </summary>
        public IUIObject HitTest(int x, int y)
        {
            return null;
        }

        /// <summary>
        /// Shallow copy: brushes, pens and GradientBlend are shared with the original, so
        /// DisposePens on either one disposes objects the other still holds.
        /// </summary>
        public I3DView Clone()
        {
            return (I3DView) this.MemberwiseClone();
        }

        /// <summary>
        /// Exchanges only the array references; the contents stay where they are.
        /// </summary>
        private void SwapArrays(ref Point3D[] first, ref Point3D[] second)
        {
            Point3D[] temp = first;
            first = second;
            second = temp;
        }

        /// <summary>
        /// Places nFaces points on an ellipse around (x, z) at height y and returns the facet
        /// count, clamped to 2..32. The rotation recurrence steps the angle backwards from 0, so
        /// with 4 faces the points are (x, z+rz), (x-rx, z), (x, z-rz), (x+rx, z). The step in
        /// radians is returned through angle.
        /// </summary>
        private int BuildRing(int nFaces, int x, int y, int z, int rx, int rz, Point3D[] points, out double angle, int lastPoint)
        {
            int i;
            nFaces = Math.Max(Math.Abs(nFaces), 2);
            nFaces = Math.Min(nFaces, 0x20);
            double step = 6.2831853071795862 / ((double) nFaces);
            double sinStep = Math.Sin(step);
            double cosStep = Math.Cos(step);
            double cos = 1.0;
            double sin = 0.0;
            for (i = 0; i < nFaces; i++)
            {
                points[i].y = y;
                // Coordinates are rounded half up through Floor(v + 0.5).
                points[i].x = x + ((int) Math.Floor((rx * sin) + 0.5));
                points[i].z = z + ((int) Math.Floor((rz * cos) + 0.5));
                double nextCos = (cos * cosStep) + (sin * sinStep);
                sin = (sin * cosStep) - (cos * sinStep);
                cos = nextCos;
            }
            angle = step;
            // When lastPoint is given, every point on the rightmost x is moved to that x. Example:
            // a 0..101 box has center 50 and radius 50, so its rightmost point lands at 100 and is
            // snapped to 101.
            if (lastPoint != -1)
            {
                int maxX = -2147483648;
                int maxIndex = -1;
                for (i = 0; i < nFaces; i++)
                {
                    if (points[i].x > maxX)
                    {
                        maxIndex = i;
                        maxX = points[i].x;
                    }
                }
                if (maxIndex != -1)
                {
                    for (i = 0; i < nFaces; i++)
                    {
                        if (points[i].x == maxX)
                        {
                            points[i].x = lastPoint;
                        }
                    }
                }
            }
            return nFaces;
        }

        /// <summary>
        /// Builds one side facet of a cylinder or cone from ring points i and j. Only x and z come
        /// from the rings; y comes from cTop and cBottom. The pointed form is a triangle whose apex
        /// is at the midpoint of the two centers at cTop.y. Otherwise it is a quad between the two
        /// rings.
        /// </summary>
        private void BuildSideFace(bool bFrontCyl, Point3D[] p3D, ref Point3D cTop, ref Point3D cBottom, Point3D[] rTop, Point3D[] rBottom, int i, int j)
        {
            if (bFrontCyl)
            {
                p3D[0].y = cTop.y;
                p3D[0].x = (cTop.x + cBottom.x) / 2;
                p3D[0].z = (cTop.z + cBottom.z) / 2;
                p3D[1].y = p3D[2].y = cBottom.y;
                p3D[1].x = rTop[j].x;
                p3D[1].z = rTop[j].z;
                p3D[2].x = rTop[i].x;
                p3D[2].z = rTop[i].z;
            }
            else
            {
                p3D[0].y = cTop.y;
                p3D[1].y = cBottom.y;
                p3D[2].y = cBottom.y;
                p3D[3].y = cTop.y;
                p3D[0].x = rBottom[j].x;
                p3D[1].x = rTop[j].x;
                p3D[2].x = rTop[i].x;
                p3D[3].x = rBottom[i].x;
                p3D[0].z = rBottom[j].z;
                p3D[1].z = rTop[j].z;
                p3D[2].z = rTop[i].z;
                p3D[3].z = rBottom[i].z;
            }
        }

        /// <summary>
        /// Darkens a facet color by its distance around the ring from position 0, counted the
        /// shorter way. Each channel loses 4*distance/rmax of itself. Example: 16 facets and rmax
        /// 32: position 4 halves the color and position 8 goes to black. With rmax 48 position 8
        /// keeps a third.
        /// </summary>
        private Color ShadeColor(int i, int alpha, int red, int green, int blue, int nFaces, int half, int rmax)
        {
            int distance = (i >= half) ? (nFaces - i) : i;
            return BarHelper.MakeColor(alpha, red - (((distance * red) * 4) / rmax), green - (((distance * green) * 4) / rmax), blue - (((distance * blue) * 4) / rmax));
        }

        public void EraseBkgnd(IGraphicsEx gx, Color clr)
        {
        }

        /// <summary>
        /// Rotates by step counts: first about the y axis in the x-z plane, then about the x axis
        /// in the y-z plane, then about z. Each stage uses the previous results and truncates to
        /// int. Example: ay = 18 (90 degrees) maps (100, 0, 0) to x 0 and z -100. Callers here pass
        /// az = 0.
        /// </summary>
        internal void RotatePoint(ref Point3D pt, int ax, int ay, int az)
        {
            int x = pt.x;
            int y = pt.y;
            int z = pt.z;
            if (ay != 0)
            {
                pt.z = (int) ((z * CosTable[ay]) - (x * SinTable[ay]));
                pt.x = (int) ((x * CosTable[ay]) + (z * SinTable[ay]));
                x = pt.x;
                z = pt.z;
            }
            if (ax != 0)
            {
                pt.y = (int) ((y * CosTable[ax]) + (z * SinTable[ax]));
                pt.z = (int) ((z * CosTable[ax]) - (y * SinTable[ax]));
                y = pt.y;
                z = pt.z;
            }
            if (az != 0)
            {
                pt.x = (int) ((x * CosTable[az]) + (y * SinTable[az]));
                pt.y = (int) ((y * CosTable[az]) - (x * SinTable[az]));
            }
        }

        /// <summary>
        /// Shrinks a point toward the origin according to its depth. Transform calls it while
        /// coordinates are center-relative, so shrinking is toward the scene center. Example:
        /// strength 100 and depths -200..200 give factor 1 at z = -200 and 0.5 at z = 200. A zero
        /// depth range skips it, avoiding a division by zero.
        /// </summary>
        internal void ApplyPerspective(ref Point3D pt)
        {
            if ((this.PerspectiveDepth != 0) && ((this.MaxDepth - this.MinDepth) != 0))
            {
                double factor;
                double strength = ((double) this.PerspectiveDepth) / 200.0;
                factor = 1.0 - (((pt.z - this.MinDepth) * strength) / ((double) (this.MaxDepth - this.MinDepth)));
                pt.x = (int) (pt.x * factor);
                pt.y = (int) (pt.y * factor);
            }
        }

        internal void ApplyScale(ref Point3D pt)
        {
            pt.x = (int) (pt.x * this.ScaleX);
            pt.y = (int) (pt.y * this.ScaleY);
        }

        /// <summary>
        /// Disposes and nulls every drawing object made by SelectColor, so repeated calls do
        /// nothing and the null checks elsewhere fall back to caller brushes.
        /// </summary>
        internal void DisposePens()
        {
            if (this.LinePen != null)
            {
                this.LinePen.Dispose();
                this.LinePen = null;
            }
            if (this.LightLinePen != null)
            {
                this.LightLinePen.Dispose();
                this.LightLinePen = null;
            }
            if (this.MidLinePen != null)
            {
                this.MidLinePen.Dispose();
                this.MidLinePen = null;
            }
            if (this.DarkLinePen != null)
            {
                this.DarkLinePen.Dispose();
                this.DarkLinePen = null;
            }
            if (this.BorderPenRight != null)
            {
                this.BorderPenRight.Dispose();
                this.BorderPenRight = null;
            }
            if (this.BorderPenLeft != null)
            {
                this.BorderPenLeft.Dispose();
                this.BorderPenLeft = null;
            }
            if (this.MidBrush != null)
            {
                this.MidBrush.Dispose();
                this.MidBrush = null;
            }
            if (this.DarkBrush != null)
            {
                this.DarkBrush.Dispose();
                this.DarkBrush = null;
            }
            if (this.LightBrush != null)
            {
                this.LightBrush.Dispose();
                this.LightBrush = null;
            }
        }

        /// <summary>
        /// Clips a polygon to the band yTop..yBottom and writes the result to p3DDest, returning
        /// its point count. Points inside are copied. Each outside point is replaced by up to two
        /// crossings of the boundary it lies beyond: one on the edge to the previous point and one
        /// on the edge to the next. The destination must hold up to twice nPoints.
        /// </summary>
        internal static int ClipPolygonToBand(Point3D[] p3DSrc, Point3D[] p3DDest, int yTop, int yBottom, int nPoints)
        {
            int prev;
            int count;
            int next;
            bool allAbove;
            bool allBelow;
            allAbove = allBelow = true;
            int index = 0;
            while (index < nPoints)
            {
                if (p3DSrc[index].y >= yTop)
                {
                    allAbove = false;
                }
                if (p3DSrc[index].y <= yBottom)
                {
                    allBelow = false;
                }
                index++;
            }
            // Every point strictly above yTop, or every point strictly below yBottom, leaves
            // nothing.
            if (allAbove || allBelow)
            {
                return 0;
            }
            count = 0;
            index = 0;
            while (index < nPoints)
            {
                if ((p3DSrc[index].y <= yBottom) && (p3DSrc[index].y >= yTop))
                {
                    p3DDest[count].x = p3DSrc[index].x;
                    p3DDest[count].y = p3DSrc[index].y;
                    p3DDest[count].z = p3DSrc[index].z;
                    count++;
                }
                else
                {
                    int clipY = (p3DSrc[index].y > yBottom) ? yBottom : yTop;
                    prev = index - 1;
                    if (prev < 0)
                    {
                        prev = nPoints - 1;
                    }
                    next = (index + 1) % nPoints;
                    if ((p3DSrc[index].y - p3DSrc[prev].y) != 0)
                    {
                        // Integer interpolation to clipY along the edge from the previous point.
                        // Example: (0,0) to (10,20) with yBottom 10 gives x = 10*10/20 = 5.
                        p3DDest[count].x = (((clipY - p3DSrc[prev].y) * (p3DSrc[index].x - p3DSrc[prev].x)) / (p3DSrc[index].y - p3DSrc[prev].y)) + p3DSrc[prev].x;
                        p3DDest[count].y = clipY;
                        p3DDest[count].z = (((clipY - p3DSrc[prev].y) * (p3DSrc[index].z - p3DSrc[prev].z)) / (p3DSrc[index].y - p3DSrc[prev].y)) + p3DSrc[prev].z;
                        // A crossing is kept only if its x and z lie between the edge's endpoints,
                        // so an extrapolation past a neighbor that is outside on the same side is
                        // dropped.
                        if ((((p3DDest[count].x >= p3DSrc[prev].x) && (p3DDest[count].x <= p3DSrc[index].x)) || ((p3DDest[count].x >= p3DSrc[index].x) && (p3DDest[count].x <= p3DSrc[prev].x))) && (((p3DDest[count].z >= p3DSrc[prev].z) && (p3DDest[count].z <= p3DSrc[index].z)) || ((p3DDest[count].z >= p3DSrc[index].z) && (p3DDest[count].z <= p3DSrc[prev].z))))
                        {
                            count++;
                        }
                    }
                    if ((p3DSrc[index].y - p3DSrc[next].y) != 0)
                    {
                        p3DDest[count].x = (((clipY - p3DSrc[next].y) * (p3DSrc[index].x - p3DSrc[next].x)) / (p3DSrc[index].y - p3DSrc[next].y)) + p3DSrc[next].x;
                        p3DDest[count].y = clipY;
                        p3DDest[count].z = (((clipY - p3DSrc[next].y) * (p3DSrc[index].z - p3DSrc[next].z)) / (p3DSrc[index].y - p3DSrc[next].y)) + p3DSrc[next].z;
                        if ((((p3DDest[count].x >= p3DSrc[next].x) && (p3DDest[count].x <= p3DSrc[index].x)) || ((p3DDest[count].x >= p3DSrc[index].x) && (p3DDest[count].x <= p3DSrc[next].x))) && (((p3DDest[count].z >= p3DSrc[next].z) && (p3DDest[count].z <= p3DSrc[index].z)) || ((p3DDest[count].z >= p3DSrc[index].z) && (p3DDest[count].z <= p3DSrc[next].z))))
                        {
                            count++;
                        }
                    }
                }
                index++;
            }
            return count;
        }

        public void SelectMarker(IGraphicsEx gx, object m)
        {
        }

        public void SelectMarker(IGraphicsEx gx, int n1, int n2)
        {
        }

        /// <summary>
        /// Fakes a soft drop shadow: a 3-pixel strip of 50% hatch in two translucent blacks along
        /// the right side, starting 3 pixels below the top.
        /// </summary>
        private void DrawBlurShadow(IGraphicsEx gx, int left, int top, int width, int height)
        {
            HatchBrush shadowBrush = new HatchBrush(HatchStyle.Percent50, Color.FromArgb(0x40, 0, 0, 0), Color.FromArgb(0x80, 0, 0, 0));
            gx.FillRectangle(shadowBrush, left + width, top + 3, 3, height - 3);
            shadowBrush.Dispose();
        }

        /// <summary>
        /// Draws a cylinder or cone as ring facets plus a cap. A negative nFaces asks for a cone.
        /// Without depth, values above 32 ask for one flat gradient shape instead. nVirtualHeight
        /// and cyVirtualOffset taper the body as one slice of a taller virtual cone.
        /// </summary>
        public void Cylinder(IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, int nFaces, Face wFace, Flag3D flag3D, int nVirtualHeight, int cyVirtualOffset)
        {
            Point3D[] startRing;
            Point3D[] endRing;
            Point3D[] endRingBuffer;
            Point3D[] startRingBuffer;
            Point3D[] face;
            int radiusX;
            int radiusZ;
            double angle;
            bool pointed;
            bool shaded;
            bool inverted;
            Color color;
            int centerX;
            int centerY;
            int centerZ;
            int height;
            int width;
            int depth;
            int midX;
            int red;
            int green;
            int blue;
            int alpha;
            int start;
            int next;
            int count;
            int half;
            int facePoints;
            int range;
            int firstStart;
            int segments;
            Point3D normal;
            Point3D origin1;
            Point3D origin2;
            Pen borderPen;
            BorderEffect borderEffect = (BorderEffect) (((int) wFace) & 0xffff);
            // In 3D the facet count is clamped to 32 with its sign kept, so the flat gradient
            // branch can only run without depth.
            if (this.Enabled3D)
            {
                if (nFaces > 0x20)
                {
                    nFaces = 0x20;
                }
                else if (-nFaces > 0x20)
                {
                    nFaces = -32;
                }
            }
            // Copies of the original corners, needed by the flat edge drawing after horizontal
            // bars have been remapped.
            origin1 = p3D1;
            origin2 = p3D2;
            if ((flag3D & Flag3D.Bordered) != Flag3D.None)
            {
                borderPen = pen;
            }
            else
            {
                borderPen = null;
            }
            endRingBuffer = new Point3D[0x20];
            startRingBuffer = new Point3D[0x20];
            face = new Point3D[4];
            centerX = (p3D1.x + p3D2.x) / 2;
            centerY = (p3D1.y + p3D2.y) / 2;
            centerZ = (p3D1.z + p3D2.z) / 2;
            bool horizontal = (flag3D & Flag3D.Horizontal) != Flag3D.None;
            // A horizontal bar is built upright: each corner's offset from the center (dx, dy)
            // becomes (-dy, -dx), and the new x values are sorted.
            if (horizontal && (nFaces <= 0x20))
            {
                int newLeft = centerX - (p3D1.y - centerY);
                int newRight = centerX - (p3D2.y - centerY);
                p3D1.y = centerY - (p3D1.x - centerX);
                p3D2.y = centerY - (p3D2.x - centerX);
                if (newLeft < newRight)
                {
                    p3D1.x = newLeft;
                    p3D2.x = newRight;
                }
                else
                {
                    p3D1.x = newRight;
                    p3D2.x = newLeft;
                }
            }
            midX = (p3D1.x + p3D2.x) / 2;
            inverted = p3D1.y > p3D2.y;
            height = Math.Abs((int) (p3D2.y - p3D1.y));
            width = p3D2.x - p3D1.x;
            depth = p3D2.z - p3D1.z;
            radiusX = width / 2;
            radiusZ = depth / 2;
            // Zero radii also yield a triangle, since a ring of one repeated point has no width.
            pointed = (nFaces < 0) || ((radiusX == 0) && (radiusZ == 0));
            nFaces = Math.Abs(nFaces);
            endRing = endRingBuffer;
            startRing = startRingBuffer;
            // The gradient branch needs only four ring points, whose indices 1 and 3 are the left
            // and right extremes.
            segments = (nFaces > 0x20) ? 4 : nFaces;
            // Tapering scales each ring's radius by its share of the virtual height. Example:
            // radius 40, virtual height 200, offset 50, height 100: the ring at p3D2.y shrinks by
            // 10 to 30 and the one at p3D1.y by 30 to 10. When the second shrink uses up both
            // radii the body becomes a cone.
            if (nVirtualHeight != 0)
            {
                int shrinkX = BarHelper.MulDiv(cyVirtualOffset, radiusX, nVirtualHeight);
                int shrinkZ = BarHelper.MulDiv(cyVirtualOffset, radiusZ, nVirtualHeight);
                count = this.BuildRing(segments, centerX, p3D2.y, centerZ, radiusX - shrinkX, radiusZ - shrinkZ, endRing, out angle, -1);
                shrinkX = BarHelper.MulDiv(cyVirtualOffset + height, radiusX, nVirtualHeight);
                shrinkZ = BarHelper.MulDiv(cyVirtualOffset + height, radiusZ, nVirtualHeight);
                pointed = (radiusX <= shrinkX) && !(radiusZ > shrinkZ);
                if (!pointed)
                {
                    this.BuildRing(segments, centerX, p3D1.y, centerZ, radiusX - shrinkX, radiusZ - shrinkZ, startRing, out angle, -1);
                }
            }
            else
            {
                // An untapered body has two identical rings apart from y; the right edge snaps to
                // p3D2.x so rounding can't leave a gap against the bounds.
                count = this.BuildRing(segments, centerX, p3D2.y, centerZ, radiusX, radiusZ, endRing, out angle, p3D2.x);
                for (int k = 0; k < segments; k++)
                {
                    startRing[k] = endRing[k];
                }
                for (int k = 0; k < count; k++)
                {
                    startRing[k].y = p3D1.y;
                }
            }
            // For an untapered body upside down, the rings are swapped now; a tapered one waits
            // until after the sides, because its rings differ in size and the side facets need
            // their original pairing.
            if ((inverted && (nVirtualHeight == 0)))
            {
                this.SwapArrays(ref endRing, ref startRing);
            }
            // Facet drawing starts at the ring's middle index, shifted by the view rotation
            // converted into facets. Example: 16 facets of 22.5 degrees and a 30-degree turn: 30 /
            // 22.5 rounds to 1, so start = 7 + 1 = 8. Horizontal bars use the tilt and count
            // backwards.
            start = (count - 1) / 2;
            if (this.View3DEnabled)
            {
                if (horizontal)
                {
                    start += count - ((int) Math.Floor((BarHelper.DegreesToRadians(this.RotationXSteps * 5) / angle) + 0.5));
                }
                else
                {
                    start += (int) Math.Floor((BarHelper.DegreesToRadians(this.RotationYSteps * 5) / angle) + 0.5);
                }
                start %= count;
            }
            firstStart = start;
            // Shading follows the face brushes in 3D, or the shadow setting without depth.
            shaded = (this.MidBrush != null) || (!this.Enabled3D && (this.ShadowMode != Shadow.None));
            color = this.FillColor;
            if (shaded)
            {
                red = color.R;
                green = color.G;
                blue = color.B;
                alpha = color.A;
                // Cones and tapered bodies use a wider range (three times the facet count), so
                // they darken less around the ring than straight cylinders (twice).
                range = count * ((pointed || (nVirtualHeight != 0)) ? 3 : 2);
            }
            else
            {
                red = green = blue = 0;
                alpha = 0xff;
                range = 1;
            }
            half = count / 2;
            facePoints = pointed ? 3 : 4;
            // Flat gradient rendering; Proyect leaves x and y unchanged here because depth is off,
            // so ring x values can be mixed with projected y values.
            if (nFaces > 0x20)
            {
                int temp;
                Point topLeft = this.Proyect(ref p3D1);
                Point bottomRight = this.Proyect(ref p3D2);
                if (bottomRight.Y < topLeft.Y)
                {
                    temp = topLeft.Y;
                    topLeft.Y = bottomRight.Y;
                    bottomRight.Y = temp;
                }
                if (bottomRight.X < topLeft.X)
                {
                    temp = topLeft.X;
                    topLeft.X = bottomRight.X;
                    bottomRight.X = temp;
                }
                // The gradient runs across the bar: horizontally for upright bars and vertically
                // for horizontal ones.
                Point gradientEnd;
                if (horizontal)
                {
                    gradientEnd = new Point(topLeft.X, bottomRight.Y);
                }
                else
                {
                    gradientEnd = new Point(bottomRight.X, topLeft.Y);
                }
                Color dark, shade, light, highlight;
                BarHelper.GetBezelColors(this.FillColor, out dark, out shade, out light, out highlight);
                LinearGradientBrush gradientBrush = new LinearGradientBrush(topLeft, gradientEnd, shade, this.FillColor);
                // Factors 0, 1, 0 put the shade color at both edges and the fill color in the
                // middle, which gives the rounded look.
                if (this.GradientBlend == null)
                {
                    this.GradientBlend = new Blend(3);
                    this.GradientBlend.Factors[0] = 0f;
                    this.GradientBlend.Factors[1] = 1;
                    this.GradientBlend.Factors[2] = 0f;
                    this.GradientBlend.Positions[0] = 0f;
                    this.GradientBlend.Positions[1] = 0.5f;
                    this.GradientBlend.Positions[2] = 1;
                }
                gradientBrush.Blend = this.GradientBlend;
                // Tapered or pointed shapes fill a trapezoid or triangle between the ring
                // extremes; a straight cylinder fills its whole rectangle.
                if ((nVirtualHeight != 0) || pointed)
                {
                    Point[] outline = new Point[facePoints];
                    outline[0].X = endRing[1].x;
                    outline[0].Y = bottomRight.Y;
                    outline[1].X = endRing[3].x;
                    outline[1].Y = bottomRight.Y;
                    outline[2].Y = topLeft.Y;
                    if (pointed)
                    {
                        outline[2].X = (topLeft.X + bottomRight.X) / 2;
                    }
                    else
                    {
                        outline[2].X = startRing[3].x;
                        outline[3].X = startRing[1].x;
                        outline[3].Y = topLeft.Y;
                    }
                    gx.FillPolygon(gradientBrush, outline);
                }
                else
                {
                    gx.FillRectangle(gradientBrush, topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
                }
                gradientBrush.Dispose();
            }
            else if (p3D2.y != p3D1.y)
            {
                // Walks all facets from start around the ring and draws the ones that face the
                // viewer.
                for (int k = 0; k < count; k++)
                {
                    next = (start + 1) % count;
                    // When inverted, the swap itself moves start forward by one and reverses the
                    // pair, flipping the facet winding for the upside-down ring. That is why start
                    // isn't advanced at the bottom of the loop. Example: start 3 draws the pair
                    // (4, 3) and the next pass begins at 4.
                    if (inverted)
                    {
                        BarHelper.Swap(ref start, ref next);
                    }
                    this.BuildSideFace(pointed, face, ref p3D1, ref p3D2, endRing, startRing, start, next);
                    if (horizontal)
                    {
                        for (int p = 0; p < facePoints; p++)
                        {
                            int oldX = face[p].x;
                            int oldY = face[p].y;
                            // Maps each face point back into horizontal position: offset (dx, dy)
                            // becomes (-dy, dx).
                            face[p].x = centerX + (centerY - oldY);
                            face[p].y = centerY - (centerX - oldX);
                        }
                    }
                    if (this.IsPlaneVisible(ref face, out normal))
                    {
                        if (shaded)
                        {
                            // Shade depends on the loop position k, not the ring index, so the
                            // first facet drawn is the brightest and the color darkens away from
                            // it in both directions.
                            color = this.ShadeColor(k, alpha, red, green, blue, count, half, range);
                            Brush faceBrush = new SolidBrush(color);
                            Pen facePen = new Pen(color);
                            this.DrawFace(gx, face, facePoints, faceBrush, facePen, borderPen, Face.None);
                            facePen.Dispose();
                            faceBrush.Dispose();
                        }
                        else
                        {
                            Pen outlinePen = (borderPen == null) ? new Pen(brush) : borderPen;
                            this.Polygon3D(gx, face, facePoints, brush, outlinePen);
                            if (borderPen == null)
                            {
                                outlinePen.Dispose();
                            }
                        }
                    }
                    if (!inverted)
                    {
                        start = next;
                    }
                }
            }
            // Without depth there are no caps; only silhouette lines or the flat outline are
            // added.
            if (!this.Enabled3D)
            {
                if (nVirtualHeight != 0)
                {
                    if ((borderEffect != BorderEffect.None) || (pen.Color != Color.Transparent))
                    {
                        // Silhouette sides are stroked from the facets a quarter-turn from index 0
                        // and from the start facet. The end is taken from the apex (point 0) for
                        // cones and from point 3 otherwise.
                        int edgeIndex = pointed ? 0 : 3;
                        Pen edgePen;
                        if (borderEffect == BorderEffect.Bezel)
                        {
                            color = this.ShadeColor(count / 4, alpha, red, green, blue, count, half, range);
                            edgePen = BarHelper.CreateBorderPen(pen, color, borderEffect);
                        }
                        else
                        {
                            edgePen = pen;
                        }
                        start = count / 4;
                        next = (start + 1) % count;
                        this.BuildSideFace(pointed, face, ref origin1, ref origin2, endRing, startRing, start, next);
                        gx.DrawLine(edgePen, face[edgeIndex].x, face[edgeIndex].y, face[2].x, face[2].y);
                        if (((wFace & Face.Bottom) != Face.None) || ((flag3D & Flag3D.Bordered) != Flag3D.None))
                        {
                            gx.DrawLine(edgePen, midX, face[2].y, face[2].x, face[2].y);
                            if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                            {
                                gx.DrawLine(edgePen, midX, face[0].y, face[edgeIndex].x, face[0].y);
                            }
                        }
                        start = (firstStart + (count / 4)) % count;
                        next = (start + 1) % count;
                        this.BuildSideFace(pointed, face, ref origin1, ref origin2, endRing, startRing, start, next);
                        gx.DrawLine(edgePen, face[0].x, face[0].y, face[1].x, face[1].y);
                        if (((wFace & Face.Bottom) != Face.None) || ((flag3D & Flag3D.Bordered) != Flag3D.None))
                        {
                            gx.DrawLine(edgePen, midX, face[1].y, face[1].x, face[1].y);
                            if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                            {
                                gx.DrawLine(edgePen, midX, face[0].y, face[0].x, face[0].y);
                            }
                        }
                        // The bezel pen was created for this call, so it is released here before
                        // returning.
                        if (borderEffect == BorderEffect.Bezel)
                        {
                            edgePen.Dispose();
                            return;
                        }
                    }
                }
                else if (!pointed)
                {
                    // An untapered, unpointed body is outlined as the flat rectangle of its
                    // original corners.
                    this.DrawFlatRect(gx, ref origin1, ref origin2, null, pen, wFace, flag3D, borderEffect);
                }
                return;
            }
            // Caps use the clip brush when shading and one is given, otherwise the mid brush;
            // unshaded caps use the caller's brush.
            Brush capBrush = shaded ? ((brushClip != null) ? brushClip : this.MidBrush) : brush;
            if ((inverted && (nVirtualHeight != 0)))
            {
                this.SwapArrays(ref endRing, ref startRing);
            }
            // A horizontal bar shows the cap whose direction (100, 0, 0) faces the viewer and
            // otherwise the other ring. The cap points are remapped like the side facets.
            if (horizontal)
            {
                bool capVisible;
                if (!(capVisible = this.IsVisible(100, 0, 0, out normal)))
                {
                    startRing = endRing;
                }
                for (int k = 0; k < count; k++)
                {
                    int oldX = startRing[k].x;
                    int oldY = startRing[k].y;
                    startRing[k].x = centerX + (centerY - oldY);
                    startRing[k].y = centerY - (centerX - oldX);
                }
                if (capVisible)
                {
                    // A cone has no top cap unless it is upside down, and no bottom cap when it is
                    // both pointed and inverted.
                    if (((wFace & Face.Top) != Face.None) && (!pointed || (pointed && inverted)))
                    {
                        this.Polygon3D(gx, startRing, count, capBrush, borderPen);
                    }
                }
                else if (((wFace & Face.Bottom) != Face.None) && (!inverted || !pointed))
                {
                    this.Polygon3D(gx, startRing, count, capBrush, borderPen);
                }
            }
            else if (!this.View3DEnabled || (this.RotationXSteps <= 0x24))
            {
                if (((wFace & Face.Top) != Face.None) && (!pointed || (pointed && inverted)))
                {
                    this.Polygon3D(gx, startRing, count, capBrush, borderPen);
                }
            }
            else if (((wFace & Face.Bottom) != Face.None) && (!inverted || !pointed))
            {
                this.Polygon3D(gx, endRing, count, capBrush, borderPen);
            }
        }

        /// <summary>
        /// Draws a screen-space circle around the projected center; the radius is in pixels and is
        /// not projected. When shaded, a radial gradient runs from the highlight, set a third of
        /// the radius up and left, to the shade color at the rim.
        /// </summary>
        public void Sphere(IGraphicsEx gx, Point3D p3DCenter, int nRadius, Brush brush, Pen pen)
        {
            bool shaded;
            if (nRadius == 0)
            {
                return;
            }
            Point center = this.Proyect(ref p3DCenter);
            shaded = this.MidBrush != null;
            if (!shaded)
            {
                gx.FillEllipse(brush, (center.X - nRadius), (center.Y - nRadius), (nRadius * 2), (nRadius * 2));
                gx.DrawEllipse(pen, (center.X - nRadius), (center.Y - nRadius), (nRadius * 2), (nRadius * 2));
            }
            else
            {
                Color dark;
                Color shade;
                Color light;
                Color highlight;
                GraphicsPath ellipsePath = new GraphicsPath();
                ellipsePath.AddEllipse((center.X - nRadius), (center.Y - nRadius), (nRadius * 2), (nRadius * 2));
                PathGradientBrush gradientBrush = new PathGradientBrush(ellipsePath);
                ellipsePath.Dispose();
                BarHelper.GetBezelColors(this.FillColor, out dark, out shade, out light, out highlight);
                gradientBrush.CenterColor = highlight;
                gradientBrush.CenterPoint = new Point((center.X - (nRadius / 3)), (center.Y - (nRadius / 3)));
                gradientBrush.SurroundColors = new Color[] { shade };
                gx.FillEllipse(gradientBrush, (center.X - nRadius), (center.Y - nRadius), (nRadius * 2), (nRadius * 2));
                gx.DrawEllipse(pen, (center.X - nRadius), (center.Y - nRadius), (nRadius * 2), (nRadius * 2));
                gradientBrush.Dispose();
            }
        }

        /// <summary>
        /// Fills and outlines the top of a slice and returns its path, which the caller must
        /// dispose. A donut sector is built from the outer arc and the reversed hole arc. Without
        /// the Bordered flag only the arcs are stroked, not the radial edges.
        /// </summary>
        private GraphicsPath DrawPieFace(IGraphicsEx gx, ref Rectangle r, double dStartAngle, double dSweepAngle, Pen pen, Brush brush, Flag3D flag3D, ref Rectangle rHole)
        {
            GraphicsPath path = new GraphicsPath();
            if ((flag3D & Flag3D.Inside) != Flag3D.None)
            {
                path.AddArc(r, (float) dStartAngle, (float) dSweepAngle);
                path.AddArc(rHole, (float) (dStartAngle + dSweepAngle), (float) -dSweepAngle);
                path.CloseFigure();
                gx.FillPath(brush, path);
                if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                {
                    gx.DrawPath(pen, path);
                    return path;
                }
                gx.DrawArc(pen, r.Left, r.Top, r.Width, r.Height, dStartAngle, dSweepAngle);
                gx.DrawArc(pen, rHole.Left, rHole.Top, rHole.Width, rHole.Height, (dStartAngle + dSweepAngle), -dSweepAngle);
            }
            else
            {
                path.AddPie(r, (float) dStartAngle, (float) dSweepAngle);
                gx.FillPath(brush, path);
                // An OutOfMemoryException from stroking the pie outline is swallowed, so the fill
                // stays and only the border is lost.
                try
                {
                    if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                    {
                        gx.DrawPath(pen, path);
                    }
                    else
                    {
                        gx.DrawArc(pen, r.Left, r.Top, r.Width, r.Height, dStartAngle, dSweepAngle);
                    }
                }
                catch (OutOfMemoryException)
                {
                }
            }
            return path;
        }

        /// <summary>
        /// Draws one pie or donut slice. Without depth it is a flat face, optionally with a radial
        /// shadow gradient. In 3D it gets the inner wall, the outer wall, then the top, with
        /// optional cut faces nThick pixels deep. The caller's pen is left set to inset alignment.
        /// </summary>
        public void PieSlice(IGraphicsEx gx, ref Rectangle r, double dStartAngle, double dSweepAngle, Brush brush, Pen pen, Flag3D flag3D, int nThick, ref Rectangle rHole, bool bSides, bool b2DShadows)
        {
            Color dark, shade, light, highlight;
            BarHelper.GetBezelColors(this.FillColor, out dark, out shade, out light, out highlight);
            pen.Alignment = PenAlignment.Inset;
            if (!this.Enabled3D)
            {
                if (b2DShadows)
                {
                    GraphicsPath ellipsePath = new GraphicsPath();
                    ellipsePath.AddEllipse(r);
                    PathGradientBrush gradientBrush = new PathGradientBrush(ellipsePath);
                    ellipsePath.Dispose();
                    if ((flag3D & Flag3D.Inside) != Flag3D.None)
                    {
                        Blend holeBlend = new Blend(5);
                        // Blend positions scale with the hole. Example: a 50-pixel hole in a
                        // 200-pixel pie gives ratio 0.25 and positions 0, 0.1, 0.15, 0.25, 1.
                        float holeRatio = ((float) rHole.Width) / ((float) r.Width);
                        holeBlend.Factors[0] = 1;
                        holeBlend.Factors[1] = 0f;
                        holeBlend.Factors[2] = 0f;
                        holeBlend.Factors[3] = 1;
                        holeBlend.Factors[4] = 1;
                        holeBlend.Positions[0] = 0f;
                        holeBlend.Positions[1] = holeRatio / 2.5f;
                        holeBlend.Positions[2] = holeRatio / 1.66f;
                        holeBlend.Positions[3] = holeRatio;
                        holeBlend.Positions[4] = 1;
                        gradientBrush.Blend = holeBlend;
                    }
                    else
                    {
                        Blend pieBlend = new Blend(3);
                        pieBlend.Factors[0] = 1;
                        pieBlend.Factors[1] = 0f;
                        pieBlend.Factors[2] = 0f;
                        pieBlend.Positions[0] = 0f;
                        pieBlend.Positions[1] = 0.2f;
                        pieBlend.Positions[2] = 1;
                        gradientBrush.Blend = pieBlend;
                    }
                    gradientBrush.CenterColor = shade;
                    gradientBrush.SurroundColors = new Color[] { this.FillColor };
                    GraphicsPath piePath = this.DrawPieFace(gx, ref r, dStartAngle, dSweepAngle, pen, gradientBrush, flag3D, ref rHole);
                    gradientBrush.Dispose();
                    piePath.Dispose();
                }
                else
                {
                    GraphicsPath piePath = this.DrawPieFace(gx, ref r, dStartAngle, dSweepAngle, pen, brush, flag3D, ref rHole);
                    piePath.Dispose();
                }
            }
            else
            {
                // Angles follow the drawing library's convention, clockwise from the positive x
                // axis with y down, so 0..180 is the lower, front half of the ellipse and above
                // 180 the far half.
                double startAngle = dStartAngle;
                double endAngle = dStartAngle + dSweepAngle;
                BarHelper.NormalizeAngle(ref startAngle);
                BarHelper.NormalizeAngle(ref endAngle);
                LinearGradientBrush sideBrush = new LinearGradientBrush(r, shade, this.FillColor, LinearGradientMode.Horizontal);
                if ((flag3D & Flag3D.Inside) != Flag3D.None)
                {
                    Rectangle holeBottom;
                    // The inner wall of the hole shows only through the far half. It is filled
                    // with a concave blend, fill color at the edges and shade in the middle, over
                    // the hole arc grown by one pixel and its copy nThick lower.
                    if ((startAngle > 180d) || (endAngle > 180d) || (Math.Abs(dSweepAngle) > 180d))
                    {
                        Blend innerBlend = new Blend(3);
                        innerBlend.Factors[0] = 1;
                        innerBlend.Factors[1] = 0f;
                        innerBlend.Factors[2] = 1;
                        innerBlend.Positions[0] = 0f;
                        innerBlend.Positions[1] = 0.5f;
                        innerBlend.Positions[2] = 1;
                        sideBrush.Blend = innerBlend;
                        holeBottom = new Rectangle(new Point(rHole.Left, rHole.Top + nThick), rHole.Size);
                        GraphicsPath innerPath = new GraphicsPath();
                        innerPath.AddArc((rHole.Left - 1), (rHole.Top - 1), (rHole.Width + 2), (rHole.Height + 2), (float) dStartAngle, (float) dSweepAngle);
                        innerPath.AddArc((holeBottom.Left - 1), (holeBottom.Top - 1), (holeBottom.Width + 2), (holeBottom.Height + 2), (float) (dStartAngle + dSweepAngle), (float) (-dSweepAngle));
                        innerPath.CloseFigure();
                        if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                        {
                            gx.DrawPath(pen, innerPath);
                        }
                        else
                        {
                            gx.DrawArc(pen, r.Left, r.Top, r.Width, r.Height, dStartAngle, dSweepAngle);
                            gx.DrawArc(pen, rHole.Left, rHole.Top, rHole.Width, rHole.Height, (dStartAngle + dSweepAngle), -dSweepAngle);
                        }
                        gx.FillPath(sideBrush, innerPath);
                        innerPath.Dispose();
                    }
                }
                // The outer wall is visible only on the front half. Its blend is the convex one,
                // shade at the edges and fill color in the middle.
                if (((startAngle < 180d) || (endAngle < 180d)) || (Math.Abs(dSweepAngle) > 180d))
                {
                    Blend outerBlend = new Blend(3);
                    outerBlend.Factors[0] = 0f;
                    outerBlend.Factors[1] = 1;
                    outerBlend.Factors[2] = 0f;
                    outerBlend.Positions[0] = 0f;
                    outerBlend.Positions[1] = 0.5f;
                    outerBlend.Positions[2] = 1;
                    sideBrush.Blend = outerBlend;
                    Rectangle bottomRect = new Rectangle(new Point(r.Left, r.Top + nThick), r.Size);
                    int passes = 1;
                    bool split = false;
                    // A sweep over 180 with both ends in front wraps behind, so the front wall is
                    // drawn in two pieces, each ending at 0 or 180 on the side of the ellipse.
                    if (((Math.Abs(dSweepAngle) > 180d) && (startAngle < 180d)) && (endAngle < 180d))
                    {
                        passes = 2;
                        split = true;
                    }
                    while (passes-- > 0)
                    {
                        float arcStart = (float) startAngle;
                        float arcEnd = (float) endAngle;
                        if (split)
                        {
                            if (((passes == 1) && (dSweepAngle > 0d)) || ((passes == 0) && (dSweepAngle < 0d)))
                            {
                                // Example: start 150 with sweep 240 ends at 30 after normalizing.
                                // The first pass draws 150..180 and the second 0..30, skipping the
                                // part that passes behind.
                                arcEnd = (dSweepAngle > 0d) ? 180f : 0f;
                            }
                            else
                            {
                                arcStart = (dSweepAngle > 0d) ? 0f : 180f;
                            }
                        }
                        // Ends beyond 180 are clamped to the front half's limit in the sweep
                        // direction. Example: start 100, end 250 becomes 100..180, and start 300,
                        // end 60 becomes 0..60.
                        if (arcStart > 180f)
                        {
                            arcStart = (dSweepAngle < 0d) ? ((float) 180) : ((float) 0);
                        }
                        if (arcEnd > 180f)
                        {
                            arcEnd = (dSweepAngle < 0d) ? ((float) 0) : ((float) 180);
                        }
                        GraphicsPath outerPath = new GraphicsPath();
                        outerPath.AddArc(r.Left, r.Top, r.Width, r.Height, arcStart, (arcEnd - arcStart));
                        outerPath.AddArc(bottomRect.Left, bottomRect.Top, bottomRect.Width, bottomRect.Height, arcEnd, (arcStart - arcEnd));
                        outerPath.CloseFigure();
                        // The wall path is the top arc and the same arc nThick lower, walked back,
                        // then closed.
                        outerPath.FillMode = FillMode.Winding;
                        gx.FillPath(sideBrush, outerPath);
                        if ((flag3D & Flag3D.Bordered) != Flag3D.None)
                        {
                            gx.DrawPath(pen, outerPath);
                        }
                        else
                        {
                            gx.DrawArc(pen, r.Left, r.Top, r.Width, r.Height, arcStart, (arcEnd - arcStart));
                            gx.DrawArc(pen, bottomRect.Left, bottomRect.Top, r.Width, r.Height, arcEnd, (arcStart - arcEnd));
                            // At 0 or 180 degrees the wall reaches the ellipse's side, so a
                            // vertical line of nThick + 1 pixels closes the silhouette there.
                            int midY = (r.Y + r.Bottom) / 2;
                            if ((arcEnd == 0f) || (arcStart == 0f))
                            {
                                gx.DrawLine(pen, r.Right, midY, r.Right, midY + nThick + 1);
                            }
                            if ((arcEnd == 180f) || (arcStart == 180f))
                            {
                                gx.DrawLine(pen, r.X, midY, r.X, midY + nThick + 1);
                            }
                        }
                        outerPath.Dispose();
                    }
                }
                sideBrush.Dispose();
                // The top face goes on last, over the walls.
                GraphicsPath topPath = this.DrawPieFace(gx, ref r, dStartAngle, dSweepAngle, pen, brush, flag3D, ref rHole);
                if (bSides)
                {
                    int index = 0;
                    int count = 0;
                    Point[] corners = new Point[4];
                    // Corners come from the top path: a figure start (type 0), both ends of a line
                    // (type 1), and a point whose close bit 0x80 is set. The array holds four, so
                    // the path must give exactly that many.
                    foreach (PointF point in topPath.PathPoints)
                    {
                        if (topPath.PathTypes[index] == 0)
                        {
                            corners[count].X = (int) point.X;
                            corners[count++].Y = (int) point.Y;
                        }
                        else if (topPath.PathTypes[index] == 1)
                        {
                            corners[count].X = (int) topPath.PathPoints[index - 1].X;
                            corners[count++].Y = (int) topPath.PathPoints[index - 1].Y;
                            corners[count].X = (int) point.X;
                            corners[count++].Y = (int) point.Y;
                        }
                        else if ((topPath.PathTypes[index] & 0x80) == 0x80)
                        {
                            corners[count].X = (int) point.X;
                            corners[count++].Y = (int) point.Y;
                        }
                        index++;
                    }
                    Point[] side = new Point[4];
                    // Each cut face is drawn only when its top edge runs the same way as the sweep
                    // with more than one pixel to spare; it is then pushed down by nThick and
                    // filled with the light brush when one exists.
                    if ((((dSweepAngle > 0d) && ((corners[0].X + 1) < corners[3].X)) || ((dSweepAngle < 0d) && (corners[0].X > (corners[3].X + 1)))))
                    {
                        side[0] = corners[0];
                        side[1] = corners[3];
                        side[2] = corners[3];
                        side[2].Y += nThick;
                        side[3] = corners[0];
                        side[3].Y += nThick;
                        gx.FillPolygon((this.LightBrush != null) ? this.LightBrush : brush, side);
                        gx.DrawPolygon(pen, side);
                    }
                    if ((((dSweepAngle > 0d) && ((corners[2].X + 1) < corners[1].X)) || ((dSweepAngle < 0d) && (corners[2].X > (corners[1].X + 1)))))
                    {
                        side[0] = corners[1];
                        side[1] = corners[2];
                        side[2] = corners[2];
                        side[2].Y += nThick;
                        side[3] = corners[1];
                        side[3].Y += nThick;
                        gx.FillPolygon((this.LightBrush != null) ? this.LightBrush : brush, side);
                        gx.DrawPolygon(pen, side);
                    }
                }
                topPath.Dispose();
            }
        }
    }
}
