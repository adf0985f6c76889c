/*
 * A settings page that shows and edits a chart's general display options: the 3D, cluster and
 * rotated switches, stacking, axes style, smoothing, the palette, the back and inside colors, and
 * the two view angles. Bind stores the chart. The controls are built the first time the panel
 * becomes visible, then filled in by LoadFromChart, and ApplyToChart writes them back with a
 * single OnSetProp call. The X and Y angles live in the angleX and angleY fields, which are shared
 * by two numeric up-downs and a ball that can be dragged over a rotation picture. A drag sets the
 * up-downs, and their ValueChanged handlers then move and repaint the ball.
 */
namespace SysaVo.ChartFX.UI
{
    using SysaVo.ChartFX.Base;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Resources;
    using System.Security;
    using System.Windows.Forms;

    internal sealed class ChartSettingsPanel : ChartPanelBase
    {
        /// <summary>
        /// Source of the localized control settings that ResourceLoader reads in CreateControls.
        /// </summary>
        private ResourceSet resourceSet;
        /// <summary>
        /// Set only by Bind, so Bind has to run before the panel is first shown, because
        /// CreateControls reads its Commands and colors.
        /// </summary>
        private ChartCore chart;
        private System.Windows.Forms.GroupBox groupColors;
        private System.Windows.Forms.GroupBox groupEffects;
        private System.Windows.Forms.Label labelGrid;
        private System.Windows.Forms.ComboBox comboGrid;
        private System.Windows.Forms.Label labelAxes;
        private PickerComboBox comboAxes;
        private System.Windows.Forms.Label labelStacked;
        private PickerComboBox comboStacked;
        private System.Windows.Forms.CheckBox check3D;
        private System.Windows.Forms.CheckBox checkCluster;
        private System.Windows.Forms.CheckBox checkRotated;
        private System.Windows.Forms.Label labelInsideColor;
        private System.Windows.Forms.Label labelBackColor;
        private System.Windows.Forms.Label labelPalette;
        private System.Windows.Forms.ComboBox comboPalette;
        private ChartData chartData;
        private ColorPicker pickerBackColor;
        private ColorPicker pickerInsideColor;
        private System.Windows.Forms.PictureBox pictureRotate;
        private System.Windows.Forms.GroupBox group3D;
        private System.Windows.Forms.Label labelXAngle;
        private System.Windows.Forms.NumericUpDown upDownXAngle;
        private System.Windows.Forms.Label labelYAngle;
        private System.Windows.Forms.NumericUpDown upDownYAngle;
        private System.Windows.Forms.CheckBox checkSmooth;
        /// <summary>
        /// Radius in pixels of the imaginary sphere centered in pictureRotate. The drag mapping and
        /// UpdateBallPosition both use it. The constructor sets it to 55.
        /// </summary>
        private int sphereRadius;
        /// <summary>
        /// View angles in degrees. Values above 180 are turned negative before they reach the
        /// up-downs, so 350 is held as -10.
        /// </summary>
        private int angleX;
        private int angleY;
        /// <summary>
        /// Strip of two square ball images side by side, each ballSize wide. OnRotatePaint uses the
        /// left one while angleY lies within -90..90 and the right one otherwise.
        /// </summary>
        private Bitmap ballsBitmap;
        /// <summary>
        /// Point inside pictureRotate where the ball image is centered. UpdateBallPosition
        /// recomputes it from the angles.
        /// </summary>
        private Point ballCenter;
        private int ballSize;
        /// <summary>
        /// True from a mouse down on the ball until the next mouse up. While it is false, mouse
        /// moves are ignored.
        /// </summary>
        private bool dragging;

        public ChartSettingsPanel(ResourceSet resSet)
        {
            this.resourceSet = resSet;
            this.sphereRadius = 0x37;
            this.ballCenter = new Point();
            this.dragging = false;
        }

        /// <summary>
        /// The cast throws if b is not a ChartCore. The panel title comes from the chart's string
        /// table.
        /// </summary>
        public override void Bind(object b, IUIObject d, ControlFactory e)
        {
            this.chart = (ChartCore) b;
            base.Text = this.chart.GetString("General");
        }

        public override bool AcceptsChanges()
        {
            return true;
        }

        /// <summary>
        /// The controls are created on first display only. CreateControls adds three group boxes,
        /// so Controls.Count is no longer zero afterwards and later visibility changes skip this.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs ev)
        {
            if (base.Visible && (base.Controls.Count == 0))
            {
                this.CreateControls();
            }
        }

        private void CreateControls()
        {
            base.SuspendLayout();
            ResourceLoader loader = new ResourceLoader(this.resourceSet, typeof(ChartSettingsPanel));
            CommandBar commands = this.chart.Commands;
            this.labelGrid = ControlFactory.BuildLabel(loader, "lbGrid");
            this.comboGrid = ControlFactory.BuildCombo(loader, "cbGrid");
            this.comboAxes = ControlFactory.BuildGallery(loader, "cbAxes", commands, -1, 0x43, -1);
            this.labelAxes = ControlFactory.BuildLabel(loader, "lbAxes");
            this.comboStacked = ControlFactory.BuildGallery(loader, "cbStacked", commands, -1, 0x40, -1);
            this.labelStacked = ControlFactory.BuildLabel(loader, "lbStacked");
            this.checkCluster = ControlFactory.BuildCheck(loader, "checkCluster");
            this.check3D = ControlFactory.BuildCheck(loader, "check3D");
            this.checkRotated = ControlFactory.BuildCheck(loader, "checkRotated");
            this.labelInsideColor = ControlFactory.BuildLabel(loader, "lbInsideColor");
            this.pickerBackColor = ControlFactory.BuildColor(loader, "cbBackColor", commands, 0x16, this.chart.BackColor.ToArgb());
            this.labelBackColor = ControlFactory.BuildLabel(loader, "lbBackColor");
            this.pickerInsideColor = ControlFactory.BuildColor(loader, "cbInsideColor", commands, 0x16, this.chart.InsideColor.ToArgb());
            this.labelPalette = ControlFactory.BuildLabel(loader, "lbPalette");
            this.comboPalette = ControlFactory.BuildCombo(loader, "cbPalette");
            this.labelXAngle = ControlFactory.BuildLabel(loader, "lbXAngle");
            this.upDownXAngle = ControlFactory.BuildNumUP(loader, "udXAngle");
            this.labelYAngle = ControlFactory.BuildLabel(loader, "lbYAngle");
            this.upDownYAngle = ControlFactory.BuildNumUP(loader, "udYAngle");
            this.pictureRotate = ControlFactory.BuildPicture(loader, "pictureRotate");
            this.checkSmooth = ControlFactory.BuildCheck(loader, "checkSmooth");
            // The decimal(int[]) form is lo, mid, hi, flags, and a flags value of -2147483648 sets
            // the sign bit. X therefore runs from -90 to 90 and Y from -180 to 180, both in steps
            // of 5.
            this.upDownXAngle.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.upDownXAngle.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.upDownXAngle.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            this.upDownYAngle.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.upDownYAngle.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.upDownYAngle.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            // Magenta pixels in both loaded images are made transparent so the background shows
            // through.
            this.pictureRotate.Image = (System.Drawing.Image) StyleHelper.LoadPicture("Rotate.png", true);
            ((Bitmap) this.pictureRotate.Image).MakeTransparent(Color.Magenta);
            this.ballsBitmap = (Bitmap) StyleHelper.LoadPicture("RotateBalls.png", true);
            this.ballsBitmap.MakeTransparent(Color.Magenta);
            // Each ball image is square, with a side equal to the strip height. The hit test and
            // the source rectangles in OnRotatePaint depend on this.
            this.ballSize = this.ballsBitmap.Height;
            this.groupEffects = ControlFactory.BuildGroup(loader, "groupEffects", new Control[] { this.comboAxes, this.labelAxes, this.comboStacked, this.labelStacked, this.checkSmooth });
            this.groupColors = ControlFactory.BuildGroup(loader, "groupColors", new Control[] { this.labelBackColor, this.pickerBackColor, this.labelInsideColor, this.pickerInsideColor, this.labelPalette, this.comboPalette });
            this.group3D = ControlFactory.BuildGroup(loader, "group3D", new Control[] { this.checkCluster, this.check3D, this.checkRotated, this.labelXAngle, this.upDownXAngle, this.labelYAngle, this.upDownYAngle, this.pictureRotate });
            base.Controls.AddRange(new Control[] { this.groupColors, this.groupEffects, this.group3D });
            base.Size = new Size(0x178, 0xde);
            base.TabIndex = 0;
            // LoadFromChart runs before any handler is attached, so filling the controls raises no
            // change events, and it places the ball itself. The palette combo becomes owner-drawn
            // only after its items are added.
            this.LoadFromChart();
            this.comboPalette.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboPalette.DrawItem += new DrawItemEventHandler(this.OnPaletteDrawItem);
            this.upDownXAngle.ValueChanged += new System.EventHandler(this.OnXAngleChanged);
            this.upDownYAngle.ValueChanged += new System.EventHandler(this.OnYAngleChanged);
            this.pictureRotate.MouseDown += new MouseEventHandler(this.OnRotateMouseDown);
            this.pictureRotate.MouseUp += new MouseEventHandler(this.OnRotateMouseUp);
            this.pictureRotate.MouseMove += new MouseEventHandler(this.OnRotateMouseMove);
            this.pictureRotate.Paint += new PaintEventHandler(this.OnRotatePaint);
            this.check3D.CheckedChanged += new System.EventHandler(this.OnViewOptionChanged);
            this.checkRotated.CheckedChanged += new System.EventHandler(this.OnViewOptionChanged);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the control state into the chart, then raises one OnSetProp for axes, styles and
        /// palette after every property is assigned.
        /// </summary>
        public override void ApplyToChart()
        {
            this.chartData = this.chart.chartData;
            bool check = this.check3D.Checked;
            this.chart.Chart3D = check;
            this.chart.Cluster = this.checkCluster.Checked;
            this.chart.View3D = this.checkRotated.Checked;
            Stacked selectedIndex = (Stacked) this.comboStacked.SelectedIndex;
            if (selectedIndex != this.chart.Stacked)
            {
                this.chart.Stacked = selectedIndex;
            }
            this.chart.AxesStyle = (AxesStyle) this.comboAxes.SelectedIndex;
            this.chart.AngleX = this.angleX;
            this.chart.AngleY = this.angleY;
            // Indeterminate is possible only when the chart started with a partial mix of
            // smoothing flags. In that case the flags are left alone; otherwise smoothing is all
            // (Edges and Bars) or none.
            if (this.checkSmooth.CheckState != CheckState.Indeterminate)
            {
                this.chart.SmoothFlags = (this.checkSmooth.CheckState == CheckState.Unchecked) ? SmoothFlags.None : (SmoothFlags.Edges | SmoothFlags.Bars);
            }
            int index = this.comboPalette.SelectedIndex;
            if (index != -1)
            {
                // This works because LoadFromChart adds combo items in the same order as
                // StyleHelper.PaletteNames.
                this.chart.Palette = StyleHelper.PaletteNames[this.comboPalette.SelectedIndex];
            }
            // PaletteIndex of -1 means no listed color was picked, so the chart's color is left unchanged.
            index = this.pickerBackColor.PaletteIndex;
            if (index != -1)
            {
                this.chart.backColor = this.chart.chartData.palette[index];
            }
            index = this.pickerInsideColor.PaletteIndex;
            if (index != -1)
            {
                // The inside color takes its RGB from the palette entry but keeps the chart's
                // current alpha.
                this.chart.insideColor = Color.FromArgb(this.chart.InsideColor.A, this.chart.chartData.palette[index]);
            }
            this.chart.OnSetProp(SetPropFlag.Axes | SetPropFlag.Styles | SetPropFlag.Palette);
        }

        private void LoadFromChart()
        {
            // Clustering is unavailable for bubble, bubble-line, radar and paired chart types.
            this.checkCluster.Enabled = (this.chart.chartAttributes.m_dwTypeProp & (ChartTypeIndex.Bubble | ChartTypeIndex.BubbleLine | ChartTypeIndex.Radar | ChartTypeIndex.Paired)) == ChartTypeIndex.NULL;
            this.check3D.Checked = this.chart.Chart3D;
            this.checkCluster.Checked = this.chart.Cluster;
            this.checkRotated.Checked = this.chart.View3D;
            this.comboStacked.SelectedIndex = (int) this.chart.Stacked;
            this.comboAxes.SelectedIndex = (int) this.chart.AxesStyle;
            this.angleX = this.chart.AngleX;
            this.angleY = this.chart.AngleY;
            // Smoothing maps to a checkbox: none is unchecked, Edges plus Bars is checked, and any
            // other combination is indeterminate.
            this.checkSmooth.CheckState = (this.chart.SmoothFlags == SmoothFlags.None) ? CheckState.Unchecked : ((this.chart.SmoothFlags == (SmoothFlags.Edges | SmoothFlags.Bars)) ? CheckState.Checked : CheckState.Indeterminate);
            // The third state is offered only when the chart's flags are a partial mix, so the
            // user can leave them untouched.
            this.checkSmooth.ThreeState = this.checkSmooth.CheckState == CheckState.Indeterminate;
            if (this.angleX > 180)
            {
                this.angleX -= 360;
            }
            if (this.angleY > 180)
            {
                this.angleY -= 360;
            }
            // NumericUpDown throws when Value falls outside Minimum and Maximum, so the angles
            // must already lie within -90..90 for X and -180..180 for Y.
            this.upDownXAngle.Value = (decimal) this.angleX;
            this.upDownYAngle.Value = (decimal) this.angleY;
            this.UpdateBallPosition();
            System.Windows.Forms.ComboBox.ObjectCollection items = this.comboPalette.Items;
            string[] palettes = StyleHelper.PaletteNames;
            string palette = this.chart.Palette;
            // If there are no palette names, the combo stays empty and is disabled.
            if (palettes != null)
            {
                foreach (string str2 in palettes)
                {
                    string str3;
                    // Only the part after the last dot is shown. The item index matches the index
                    // into StyleHelper.PaletteNames, which ApplyToChart relies on.
                    int num2 = str2.LastIndexOf('.');
                    if (num2 == -1)
                    {
                        str3 = str2;
                    }
                    else
                    {
                        str3 = str2.Substring(num2 + 1);
                    }
                    int num = items.Add(str3);
                    if (str2 == palette)
                    {
                        this.comboPalette.SelectedIndex = num;
                    }
                }
            }
            else
            {
                this.comboPalette.Enabled = false;
            }
            this.UpdateEnabledState();
        }

        /// <summary>
        /// The 3D option needs a gallery that offers 3D styles and a non-financial chart. Rotation
        /// also needs 3D checked and excludes mathematical charts. The angle controls need rotation
        /// checked as well. Both check events call this method, so the dependent controls follow
        /// each click.
        /// </summary>
        private void UpdateEnabledState()
        {
            bool chart3D = this.check3D.Checked;
            this.check3D.Enabled = this.chart.GalleryOffersStyle(ChartStyle.Styles3d) && ((this.chart.chartAttributes.m_dwTypeProp & ChartTypeIndex.Financial) == ChartTypeIndex.NULL);
            bool flag3 = this.chart.GalleryOffersStyle(ChartStyle.Rotated) && ((this.chart.chartAttributes.m_dwTypeProp & (ChartTypeIndex.Financial | ChartTypeIndex.Mathematical)) == ChartTypeIndex.NULL);
            this.checkRotated.Enabled = chart3D && flag3;
            bool flag = (chart3D && flag3) && this.checkRotated.Checked;
            this.pictureRotate.Enabled = flag;
            this.upDownXAngle.Enabled = flag;
            this.upDownYAngle.Enabled = flag;
        }

        /// <summary>
        /// Index -1 is drawn while no item is selected, so the chart's current palette is shown in
        /// that case.
        /// </summary>
        private void OnPaletteDrawItem(object sender, DrawItemEventArgs e)
        {
            string str;
            if (e.Index >= 0)
            {
                str = StyleHelper.PaletteNames[e.Index];
            }
            else
            {
                str = this.chart.Palette;
            }
            StyleHelper.DrawPaletteEntry(e.Graphics, e.Bounds, str, ((e.State & DrawItemState.Selected) != DrawItemState.None) ? true : false);
        }

        /// <summary>
        /// Convert rounds the decimal to a whole degree. The ball is moved and repainted here,
        /// which also covers values set by a drag in OnRotateMouseMove.
        /// </summary>
        private void OnXAngleChanged(object sender, System.EventArgs e)
        {
            this.angleX = Convert.ToInt16(this.upDownXAngle.Value, CultureInfo.CurrentCulture);
            this.UpdateBallPosition();
            this.pictureRotate.Invalidate();
        }

        private void OnYAngleChanged(object sender, System.EventArgs e)
        {
            this.angleY = Convert.ToInt16(this.upDownYAngle.Value, CultureInfo.CurrentCulture);
            this.UpdateBallPosition();
            this.pictureRotate.Invalidate();
        }

        private void OnViewOptionChanged(object sender, System.EventArgs e)
        {
            this.UpdateEnabledState();
        }

        /// <summary>
        /// The hit test is the ballSize square centered on ballCenter. Capture can throw
        /// SecurityException; it is ignored, and the drag still starts without mouse capture.
        /// </summary>
        private void OnRotateMouseDown(object sender, MouseEventArgs e)
        {
            Rectangle rectangle = new Rectangle(this.ballCenter.X - (this.ballSize / 2), this.ballCenter.Y - (this.ballSize / 2), this.ballSize, this.ballSize);
            if (rectangle.Contains(e.X, e.Y))
            {
                this.dragging = true;
                try
                {
                    this.pictureRotate.Capture = true;
                }
                catch (SecurityException)
                {
                }
            }
        }

        private void OnRotateMouseUp(object sender, MouseEventArgs e)
        {
            this.dragging = false;
            try
            {
                this.pictureRotate.Capture = false;
            }
            catch (SecurityException)
            {
            }
        }

        /// <summary>
        /// The mouse point is treated as a point on the front of the sphere. Its depth is z =
        /// sqrt(r² - dx² - dy²), with dy measured upward. X is the angle from the depth axis in the
        /// vertical plane, acos(z / sqrt(z² + dy²)), and Y is the same angle in the horizontal
        /// plane. At the center both angles are 0. At dx=0, dy=38.9, r=55, z is 38.9, which gives
        /// X=45 and Y=0. Points outside the circle are ignored.
        /// </summary>
        private void OnRotateMouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragging)
            {
                int num = this.pictureRotate.Width / 2;
                int num2 = this.pictureRotate.Height / 2;
                double num3 = e.X - num;
                double num4 = num2 - e.Y;
                double num5 = num3 * num3;
                double num6 = num4 * num4;
                double num7 = this.sphereRadius * this.sphereRadius;
                if ((num5 + num6) <= num7)
                {
                    double num8 = Math.Sqrt((num7 - num5) - num6);
                    double num9 = num8 * num8;
                    double num10 = Math.Sqrt(num9 + num6);
                    double num11 = Math.Sqrt(num9 + num5);
                    // The denominators are zero only on the rim where z and the other offset are
                    // both zero. Using 1.0 there gives acos → 0 for X and asin → 90, which makes Y
                    // equal 0.
                    double num12 = Math.Acos((num10 == 0.0) ? 1.0 : (num8 / num10));
                    double num13 = Math.Asin((num11 == 0.0) ? 1.0 : (num8 / num11));
                    this.angleX = (int) Math.Round(StyleHelper.RadiansToDegrees(num12));
                    this.angleY = 90 - ((int) Math.Round(StyleHelper.RadiansToDegrees(num13)));
                    // Holding Ctrl moves Y onto the back of the sphere, so 30 becomes 150, which
                    // OnRotatePaint draws with the second ball image.
                    if ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) != Keys.None)
                    {
                        this.angleY = 180 - this.angleY;
                    }
                    // Below the center X becomes negative, and left of the center Y becomes
                    // negative.
                    if (num4 < 0.0)
                    {
                        this.angleX = -this.angleX;
                    }
                    if (num3 < 0.0)
                    {
                        this.angleY = -this.angleY;
                    }
                    if (this.angleX > 180)
                    {
                        this.angleX -= 360;
                    }
                    if (this.angleY > 180)
                    {
                        this.angleY -= 360;
                    }
                    // Setting the values fires OnXAngleChanged and OnYAngleChanged, which
                    // reposition and repaint the ball. The value must stay inside the up-down
                    // range.
                    this.upDownXAngle.Value = this.angleX;
                    this.upDownYAngle.Value = this.angleY;
                }
            }
        }

        /// <summary>
        /// Nothing is drawn while rotation is disabled, so only the rotate picture itself shows.
        /// </summary>
        private void OnRotatePaint(object sender, PaintEventArgs e)
        {
            if (this.pictureRotate.Enabled)
            {
                Rectangle srcRect;
                if ((this.angleY < -90) || (this.angleY > 90))
                {
                    srcRect = new Rectangle(this.ballSize, 0, this.ballSize, this.ballSize);
                }
                else
                {
                    srcRect = new Rectangle(0, 0, this.ballSize, this.ballSize);
                }
                e.Graphics.DrawImage(this.ballsBitmap, this.ballCenter.X - (this.ballSize / 2), this.ballCenter.Y - (this.ballSize / 2), srcRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Reverses the drag mapping. With sx = sin X, cx = cos X and sy = cos(90 - Y) = sin Y, the
        /// squared horizontal offset is r²·sy²·cx² / (1 - sx²·sy²), and the squared vertical offset
        /// is (r² - that)·sx². X=0 and Y=0 give the center. X=0 and Y=90 give dx = 55, the right
        /// rim.
        /// </summary>
        private void UpdateBallPosition()
        {
            double num = Math.Sin(StyleHelper.DegreesToRadians(this.angleX));
            double num1 = Math.Cos(StyleHelper.DegreesToRadians(this.angleX));
            double num2 = Math.Cos(StyleHelper.DegreesToRadians(90 - this.angleY));
            double num3 = this.sphereRadius * this.sphereRadius;
            // Math.Abs keeps the squares non-negative before Sqrt. The cast truncates toward zero.
            double num4 = Math.Abs(((((num3 * num2) * num2) * num1) * num1) / (1.0 - ((num * num) * (num2 * num2))));
            double num5 = Math.Abs((num3 - num4) * (num * num));
            int num6 = (int) Math.Sqrt(num4);
            int num7 = (int) Math.Sqrt(num5);
            // Signs are applied after the square roots: negative Y puts the ball left of center,
            // and negative X puts it below. Y=150 lands where Y=30 does; only the painted image
            // differs.
            if (this.angleY < 0)
            {
                num6 = -num6;
            }
            if (this.angleX < 0)
            {
                num7 = -num7;
            }
            int num8 = this.pictureRotate.Width / 2;
            int num9 = this.pictureRotate.Height / 2;
            // Screen Y grows downward, so the vertical offset is subtracted.
            this.ballCenter.X = num8 + num6;
            this.ballCenter.Y = num9 - num7;
        }
    }
}
