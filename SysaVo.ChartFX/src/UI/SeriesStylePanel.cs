/*
 * Lets the user edit how one chart series, or all series at once, looks and writes the result back
 * to the chart. BindTarget picks the attributes object to edit. The controls are built the first
 * time the panel becomes visible, and UpdateSeries then copies the current values into both the
 * controls and a set of working fields. The event listeners change those fields and redraw the
 * owner-drawn previews that read them. UpdateWizard later writes the fields and control values to
 * the chart. BindTarget must run before the panel is first shown, because building the controls
 * reads baseCC and seriesAttributes.
 */
namespace SysaVo.ChartFX.UI 
{ 
using System; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Windows.Forms; 
using System.Resources; 
using System.Globalization; 
using SysaVo.ChartFX.Base;


// Series appearance options (wizard page)
sealed class SeriesStylePanel : ChartPanelBase
{
    // Controls
    private System.Windows.Forms.GroupBox   groupMarker;
    private System.Windows.Forms.GroupBox   groupBorder;
    private System.Windows.Forms.CheckBox   checkPointLabels;
    private System.Windows.Forms.Label      lbBorderColor;
    private System.Windows.Forms.GroupBox   groupFill;
    private System.Windows.Forms.Label      lbFillColor;
    private ColorPicker       cbColor;
    private System.Windows.Forms.CheckBox   CheckColorLine;
    private System.Windows.Forms.Label      lbSeries;
    private PickerComboBox    cbGallery;
    private System.Windows.Forms.Label      lbGallery;
    private System.Windows.Forms.ComboBox   cbBorderStyle;
    private ColorPicker       cbBorderColor;
    private System.Windows.Forms.Label      lbBorderWeight;
    private System.Windows.Forms.Label      lbBorderStyle;
    private System.Windows.Forms.ComboBox   cbBorderWeight;
    private System.Windows.Forms.Label      lbBorderEffect;
    private System.Windows.Forms.ComboBox   cbBorderEffect;
    private System.Windows.Forms.Label      lbScheme;
    private PickerComboBox    cbScheme;
    private System.Windows.Forms.Label      lbPattern;
    private System.Windows.Forms.ComboBox   cbPattern;
    private System.Windows.Forms.Label      lbAlternateColor;
    private ColorPicker       cbAlternateColor;
    private System.Windows.Forms.CheckBox   checkBorder;
    private System.Windows.Forms.Label      lbMarkerSize;
    private System.Windows.Forms.NumericUpDown   udMarkerSize;
    private System.Windows.Forms.ComboBox   cbMarkerShape;
    private System.Windows.Forms.Label      lbMarkerShape;
    private System.Windows.Forms.GroupBox   groupBar;
    private System.Windows.Forms.RadioButton   radioSquare;
    private System.Windows.Forms.RadioButton   radioCylinder;
    private System.Windows.Forms.RadioButton   radioCone;
    private System.Windows.Forms.Label     lbGapWidth;
    private System.Windows.Forms.NumericUpDown    udGapWidth;

    // Variables
    private ResourceSet resSet;
    /// <summary>
    /// Set by BindTarget; the panel reads its strings, palette, commands and gallery data from it
    /// and writes changes back through it.
    /// </summary>
    private ChartCore       baseCC;
    private SeriesAttributes seriesAttributes;
    /// <summary>
    /// Translucent highlight brush for selected items in the owner-drawn combo boxes; created once
    /// in InitializeComponent and released when the handle is destroyed.
    /// </summary>
    private Brush backBrush = null;
    /// <summary>
    /// Series number being edited, or -1 when the panel edits the defaults shared by all series.
    /// </summary>
    private int index;
    private Gallery gallery;
    /// <summary>
    /// Set by UpdateGallery from the gallery's properties; while true, UpdateScheme disables the
    /// fill color and pattern controls.
    /// </summary>
    private bool background;
    private Scheme scheme;
    /// <summary>
    /// Working copies of the colors being edited; the listeners update them and UpdateWizard writes
    /// them back.
    /// </summary>
    private Color color, altColor, borderColor;
    private BorderEffect borderEffect;

    // Constructor
    public SeriesStylePanel(ResourceSet resSet)
    {
        // Kept so InitializeComponent can load control text and layout through a ResourceLoader.
        this.resSet = resSet;
    }

    // Overridden Methods
    public override void BindTarget(object b, IUIObject d, ControlFactory e)
    {
        // b must be a ChartCore; any other type makes the cast throw.
        baseCC = (ChartCore)b;
        Text = baseCC.GetString("Series");
        SeriesTreeNode ci = d as SeriesTreeNode;

        if (ci != null)
        {
            // When the chart holds conditional attributes, the panel edits that entry in place;
            // otherwise it reads from a new SeriesAttributes built for this series.
            seriesAttributes = ((baseCC.conditionalSeriesAttributes!=null)? baseCC.conditionalSeriesAttributes[ci.index]: new SeriesAttributes(baseCC.galleryLinker, ci.index));
            index = ci.index;
        }
        else
        {
            // Without a series node, the panel edits default attributes and uses -1 to mean all
            // series.
            seriesAttributes = new DefaultSeriesAttributes(baseCC.galleryLinker);
            index = -1;
        }
    }

    // Wizard Interface Implementation
    public override bool AcceptsInput() 
    {
        return true;
    }

    /// <summary>
    /// Lazy initialization of the UI
    /// </summary>
    protected override void OnVisibleChanged(EventArgs ev)
    {
        // The empty Controls collection makes the controls and their values load only once;
        // showing the panel again keeps them as they are.
        if (this.Visible && this.Controls.Count == 0)
        {
            InitializeComponent();
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);

        // The brush is only created when the controls are built, so it is still null if the panel
        // was never shown.
        if (backBrush != null)
        {
            backBrush.Dispose();
        }
    }
    // Generated Members
    private void InitializeComponent()
    {
        this.SuspendLayout();
        ResourceLoader lrm = new ResourceLoader(resSet, typeof(SeriesStylePanel));
        CommandBar innerCB=baseCC.Commands;
        lbBorderColor = ControlFactory.BuildLabel(lrm, "lbBorderColor");
        CheckColorLine = ControlFactory.BuildCheck(lrm, "checkColorLine");
        lbFillColor = ControlFactory.BuildLabel(lrm, "lbFillColor");
        cbColor = ControlFactory.BuildColor(lrm, "cbFillColor", innerCB, 22, seriesAttributes.Color.ToArgb());
        checkPointLabels = ControlFactory.BuildCheck(lrm, "checkPointLabels");
        udMarkerSize = ControlFactory.BuildNumUP(lrm, "udMarkerSize");
        lbMarkerSize = ControlFactory.BuildLabel(lrm, "lbMarkerSize");
        cbMarkerShape = ControlFactory.BuildCombo(lrm, "cbMarkerShape");
        lbMarkerShape = ControlFactory.BuildLabel(lrm, "lbMarkerShape");
        lbGallery = ControlFactory.BuildLabel(lrm, "lbGallery");
        cbGallery = ControlFactory.BuildGallery(lrm, "cbGallery", innerCB, 30, 44, -1);
        cbBorderStyle = ControlFactory.BuildCombo(lrm, "cbBorderStyle");
        cbBorderColor = ControlFactory.BuildColor(lrm, "cbBorderColor", innerCB, 22, seriesAttributes.BorderColor.ToArgb());
        lbBorderWeight = ControlFactory.BuildLabel(lrm, "lbBorderWeight");
        lbBorderStyle = ControlFactory.BuildLabel(lrm, "lbBorderStyle");
        cbBorderWeight = ControlFactory.BuildCombo(lrm, "cbBorderWeight");
        lbSeries = ControlFactory.BuildLabel(lrm, "lbSeries");
        lbBorderEffect = ControlFactory.BuildLabel(lrm, "lbBorderEffect");
        cbBorderEffect = ControlFactory.BuildCombo(lrm, "cbBorderEffect");
        lbScheme = ControlFactory.BuildLabel(lrm, "lbScheme");
        cbScheme = ControlFactory.BuildGallery(lrm, "cbScheme", innerCB, -1, 71, -1);
        lbPattern = ControlFactory.BuildLabel(lrm, "lbPattern");
        cbPattern = ControlFactory.BuildCombo(lrm, "cbPattern");
        lbAlternateColor = ControlFactory.BuildLabel(lrm, "lbAlternateColor");
        cbAlternateColor = ControlFactory.BuildColor(lrm, "cbAlternateColor", innerCB, 22, seriesAttributes.AlternateColor.ToArgb());
        checkBorder = ControlFactory.BuildCheck(lrm, "checkBorder");
        lbGapWidth = ControlFactory.BuildLabel(lrm, "lbGapWidth");
        udGapWidth = ControlFactory.BuildNumUP(lrm, "udGapWidth");
        radioSquare = ControlFactory.BuildRadio(lrm, "radioSquare");
        radioCylinder = ControlFactory.BuildRadio(lrm, "radioCylinder");
        radioCone = ControlFactory.BuildRadio(lrm, "radioCone");
        udMarkerSize.Minimum = 1;
        udGapWidth.Increment = 10;
        groupFill = ControlFactory.BuildGroup(lrm, "groupFill", lbFillColor, cbColor, lbScheme, cbScheme,
            lbPattern, cbPattern, lbAlternateColor, cbAlternateColor);
        groupMarker = ControlFactory.BuildGroup(lrm, "groupMarker", udMarkerSize, lbMarkerSize, cbMarkerShape,
            lbMarkerShape, CheckColorLine);
        groupBar = ControlFactory.BuildGroup(lrm, "groupBar",lbGapWidth, udGapWidth, radioSquare, radioCylinder,
            radioCone);
        groupBorder = ControlFactory.BuildGroup(lrm, "groupBorder", cbBorderStyle, cbBorderColor, lbBorderWeight, lbBorderStyle,
            lbBorderColor, cbBorderWeight, lbBorderEffect, cbBorderEffect, checkBorder);
        
        Controls.AddRange(new System.Windows.Forms.Control[] {
            checkPointLabels, groupMarker,
            groupBar,
            groupBorder, groupFill,
            lbSeries, lbGallery, cbGallery
        });
        StyleHelper.FillEnum(cbMarkerShape, typeof(MarkerShape));
        StyleHelper.FillEnum(cbPattern, typeof(HatchStyle));
        StyleHelper.FillEnum(cbBorderStyle, typeof(DashStyle));
        StyleHelper.FillInt(cbBorderWeight, 1, 5);
        StyleHelper.FillEnum(cbBorderEffect, typeof(BorderEffect));
        UpdateSeries();
        cbMarkerShape.DrawMode = DrawMode.OwnerDrawFixed;
        cbPattern.DrawMode = DrawMode.OwnerDrawFixed;
        cbBorderStyle.DrawMode = DrawMode.OwnerDrawFixed;
        cbBorderWeight.DrawMode = DrawMode.OwnerDrawFixed;
        cbBorderEffect.DrawMode = DrawMode.OwnerDrawFixed;

        cbMarkerShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(DrawMarkerItem);
        cbPattern.DrawItem += new System.Windows.Forms.DrawItemEventHandler(DrawPatternItem);
        cbBorderStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(DrawBorderStyleItem);
        cbBorderWeight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(DrawBorderWeightItem);
        cbBorderEffect.DrawItem += new System.Windows.Forms.DrawItemEventHandler(DrawBorderEffectItem);

        // Add listeners
        cbBorderEffect.SelectionChangeCommitted  += new EventHandler(BorderEffectChanged);
        cbScheme.SelectionChangeCommitted += new EventHandler(SchemeChanged);
        cbGallery.SelectionChangeCommitted += new EventHandler(GalleryChanged);
        cbAlternateColor.ColorChanged += new EventHandler(AltColorChanged);
        cbColor.ColorChanged += new EventHandler(ColorChanged);
        cbBorderColor.ColorChanged += new EventHandler(BorderColorChanged);
        checkBorder.CheckedChanged += new EventHandler(CheckBorderChanged);
        if (backBrush == null)
        {
            backBrush=new SolidBrush(Color.FromArgb(64, SystemColors.Highlight.R, SystemColors.Highlight.G, SystemColors.Highlight.B));
        }
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Applies the edited values. Fields and combo box indexes go to the series, and a single
    /// series then has every value equal to the default cleared before the chart repaints.
    /// </summary>
    public override void UpdateWizard()
    {
        System.Globalization.CultureInfo ci=System.Globalization.CultureInfo.CurrentCulture;
        SeriesAttributes seriesAttributes;
        // A single series is written through baseCC.Series[index], not through the object chosen
        // by BindTarget.
        if (index>=0)
        {
            seriesAttributes=baseCC.Series[index];
        }
        else
        {
            seriesAttributes=this.seriesAttributes;
        }

        // The gallery goes through SetGallery with the index, so -1 applies it to all series.
        if (seriesAttributes.Gallery!=gallery)
        {
            baseCC.SetGallery(index, (int)gallery);
        }
        // Leaves an empty series color empty when the edit color is still the Black that
        // UpdateSeries loaded.
        if (seriesAttributes.Color!=color && !(seriesAttributes.Color.IsEmpty && color==Color.Black))
        {
            seriesAttributes.Color=color;
        }
        if (seriesAttributes.AlternateColor!=altColor)
        {
            seriesAttributes.AlternateColor=altColor;
        }
        if (seriesAttributes.BorderColor!=borderColor)
        {
            seriesAttributes.BorderColor=borderColor;
        }
        seriesAttributes.BorderEffect=borderEffect;
        // Combo item positions are treated as enum values, in the same way that UpdateSeries loads
        // them.
        seriesAttributes.MarkerShape = (MarkerShape)cbMarkerShape.SelectedIndex;
        // The weight list starts at 1, so item 0 is width 1 and item 4 is width 5.
        seriesAttributes.LineWidth = (short)(cbBorderWeight.SelectedIndex + 1);

        seriesAttributes.Scheme=scheme;
        HatchStyle newPattern=(HatchStyle)cbPattern.SelectedIndex;
        if (seriesAttributes.Pattern!=newPattern)
        {
            seriesAttributes.Pattern=newPattern;
        }
        seriesAttributes.LineStyle = (DashStyle)cbBorderStyle.SelectedIndex;
        seriesAttributes.Border = checkBorder.Checked;
        seriesAttributes.PointLabels = checkPointLabels.Checked;
        seriesAttributes.MarkerSize = Convert.ToInt16(udMarkerSize.Value, ci);
        // Gap width is the inverse of Volume: a gap of 30 is stored as 70, and UpdateSeries turns
        // 70 back into 30.
        seriesAttributes.Volume = (short)(100 - Convert.ToInt16(udGapWidth.Value, ci));
        // Square stores 0, cylinder 64 and cone -64; UpdateSeries only checks whether the value is
        // zero, negative or positive.
        seriesAttributes.CylSides = radioSquare.Checked ? (short)0 : radioCylinder.Checked ? (short)64 : (short)-64;
        ChartType oldMask, newMask;
        // Only the ColorLine bit is toggled, and TypeMask is assigned only when that bit actually
        // changed.
        newMask = oldMask = seriesAttributes.TypeMask;
        if (CheckColorLine.Checked)
        {
            newMask |= ChartType.ColorLine;
        }
        else
        {
            newMask &= ~ChartType.ColorLine;
        }
        if (newMask!=oldMask)
        {
            seriesAttributes.TypeMask = newMask;
        }

        // cleanup
        if (index!=-1) // not all series
        {
            // The loop walks codes from 0 to the count minus one, so it relies on AttributeCode
            // values being contiguous from zero.
            AttributeCode attrMax = (AttributeCode)(Enum.GetValues(typeof(AttributeCode)).Length-1);
            SeriesAttributes seriesDefaultAttr = new DefaultSeriesAttributes(baseCC.galleryLinker);
            for (AttributeCode attr = 0; attr <= attrMax; attr++)
            {
                object valDefault = seriesDefaultAttr.GetAttribute(attr);
                object valSeries = seriesAttributes.GetAttribute(attr);
                if (valSeries != null)
                {
                    // Setting a value equal to the default back to null leaves only real overrides
                    // on the series; a null default never clears anything.
                    if (valDefault != null && valDefault.Equals(valSeries))
                    {
                        seriesAttributes.SetAttribute(attr, null);
                    }
                }
            }
            baseCC.PA(AttributeCode.Attribute);
        }

        // Repaints the chart with the flags for a complete repaint that keeps the scales.
        baseCC.OnSetProp(SetPropFlag.CompleteRepaintPreserveScales | SetPropFlag.DecorationsAlways);
    }

    // Internals
    private void UpdateSeries()
    {
        if (index >= 0)
        {
            lbSeries.Text=seriesAttributes.ToString();
        }
        else
        {
            lbSeries.Text=baseCC.GetString("AllSeries");
        }
        // Loads the working fields first, because the owner-draw handlers and the Update methods
        // below read them.
        scheme=seriesAttributes.Scheme;
        color = seriesAttributes.Color;
        // An empty color would make the previews draw nothing, so black stands in while editing.
        // This stand-in is not written back on apply unless the user picks a color.
        if (color.IsEmpty)
        {
            color = Color.Black;
        }
        altColor = seriesAttributes.AlternateColor;
        borderEffect = seriesAttributes.BorderEffect;
        borderColor = seriesAttributes.BorderColor;
        gallery = seriesAttributes.Gallery;

        // LineWidth 1 selects item 0, the reverse of the mapping in UpdateWizard.
        cbBorderWeight.SelectedIndex = seriesAttributes.LineWidth - 1;
        cbScheme.SelectedIndex = (int)scheme;
        cbPattern.SelectedIndex = (int)seriesAttributes.Pattern;
        cbBorderEffect.SelectedIndex = (int)borderEffect;
        cbBorderStyle.SelectedIndex = (int)seriesAttributes.LineStyle;

        // Some special cases
        int pos;
        // Galleries up to 20 map to item positions from 44 upward, so gallery 3 becomes position
        // 46; other galleries get their position from the command bar. If IndexOf finds no item,
        // the index is -1 and nothing is selected.
        if ((int)gallery <= 20)
        {
            pos = (int)gallery - 1 + 44;
        }
        else
        {
            pos=baseCC.Commands.GetCommandPosFromID((int)gallery);
        }
        cbGallery.SelectedIndex = cbGallery.Items.IndexOf((object)pos);

        checkBorder.Checked = seriesAttributes.Border;
        checkPointLabels.Checked = seriesAttributes.PointLabels;
        cbMarkerShape.SelectedIndex = (int)seriesAttributes.MarkerShape;
        udMarkerSize.Value = seriesAttributes.MarkerSize;
        CheckColorLine.Checked = (seriesAttributes.TypeMask & ChartType.ColorLine) != 0;
        udGapWidth.Value = 100 - seriesAttributes.Volume;
        int cyl=seriesAttributes.CylSides;
        if(cyl==0) 
            radioSquare.Checked=true;
        else if (cyl < 0)
            radioCone.Checked=true;
        else
            radioCylinder.Checked=true;
        cbGallery.Enabled = baseCC.GalleryHasProperty((ChartStyle)(index==-1? 1024 : 2048));

        // UpdateGallery must run before UpdateScheme, because it sets background, which
        // UpdateScheme reads.
        UpdateGallery();
        UpdateScheme();
        EnableBorder();
    }
    private void UpdateGallery()
    {
        // Built-in galleries up to 20 resolve through galleryLinker, and the others through the
        // chart's Gallery, which also returns the subtype.
        IGalleryType type; IGalleryTypeEx challenge; int subtype;
        if ((int)gallery <= 20)
        {
            baseCC.galleryLinker.GalleryGetLink(gallery, out type, out challenge);
            subtype = (int)gallery; // just initialize to non zero, doesn't map
        }
        else
        {
            type = baseCC.Gallery.GalleryGetLink((int)gallery, out subtype);
        }
        GalleryProp gp = type.GetProperties(subtype);
        // The marker group is shown when the gallery supports markers, and the bar group only when
        // it supports cylinders but not markers.
        bool bMarker = (gp & GalleryProp.SupportsMarkers) != 0;
        bool bMesh = (gp & GalleryProp.SupportsCylinders) != 0;
        groupMarker.Visible = bMarker;
        groupBar.Visible = bMesh && !bMarker;
        background = (gp & GalleryProp.GalleryAboveBackground) != 0;
    }

    private void UpdateScheme()
    {
        // When all series are edited, these three controls stay disabled. For one series,
        // HatchedCustom enables all three, while HatchedTwoColors enables only the pattern.
        cbPattern.Enabled = index >= 0 && (scheme==Scheme.HatchedTwoColors || scheme==Scheme.HatchedCustom) && !background;
        cbColor.Enabled = index >= 0 && scheme!= Scheme.HatchedTwoColors && !background;
        cbAlternateColor.Enabled = index >= 0 && (scheme==Scheme.HatchedCustom || scheme==Scheme.ClassicCustom) && !background;

    }
    
    private void EnableBorder()
    {
        bool isEnabled = checkBorder.Checked;

        cbBorderEffect.Enabled = isEnabled;
        // With a border effect chosen, SafePen takes its color from the effect, so picking a
        // border color only matters when the effect is None.
        cbBorderColor.Enabled = isEnabled && borderEffect == BorderEffect.None;
        cbBorderWeight.Enabled = isEnabled;
        cbBorderStyle.Enabled = isEnabled;
    }

    private void DrawOwnerDraw(object sender, DrawItemEventArgs e)
    {
        // Disabled lists get the control color, the selected item gets the translucent highlight,
        // and other items get the window color.
        e.Graphics.FillRectangle(((Control)sender).Enabled?((e.State & DrawItemState.Selected) != 0 ? backBrush : SystemBrushes.Window) : SystemBrushes.Control, e.Bounds);
    }
         
    private void DrawBorderEffectItem(object sender, DrawItemEventArgs e)
    {
        DrawOwnerDraw(sender, e);
        StringFormat sf = new StringFormat();
        sf.LineAlignment = StringAlignment.Center;
        // The stored item text is used as a key to look up the displayed string.
        e.Graphics.DrawString(baseCC.GetString(cbBorderEffect.Items[e.Index].ToString()), e.Font, SystemBrushes.WindowText, e.Bounds, sf);
    }
       
    private void DrawPatternItem(object sender, DrawItemEventArgs e)
    {
        DrawOwnerDraw(sender, e);
        if (e.Index<0)
        {
            return;
        }
        HatchStyle hs = (HatchStyle)(e.Index % 53);
        // HatchedTwoColors previews black on white whatever colors were picked; other schemes use
        // the fill and alternate colors.
        Brush hb = new HatchBrush(hs, scheme==Scheme.HatchedTwoColors? Color.Black: color, scheme==Scheme.HatchedTwoColors? Color.White: altColor);
        Rectangle b = e.Bounds;
        b.Inflate(-3, -3);
        e.Graphics.FillRectangle(hb, b);
        e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, b);
        hb.Dispose();
    }

    private Pen SafePen(int width, DashStyle style) 
    {
        // Returns a new pen that the caller must dispose. With a border effect, its color comes
        // from the fill color (Black if that is empty); with no effect, it uses borderColor
        // directly.
        Color borderColor = color;
        if (borderColor.IsEmpty)
        {
            borderColor = Color.Black;
        }
        if (borderEffect != BorderEffect.None)
        {
            borderColor = StyleHelper.GetBorderEffectColor(this.borderEffect, borderColor);
        }
        else
        {
            borderColor = this.borderColor;
        }
        Pen p = new Pen(borderColor, width);
        p.DashStyle = style;
        return p;
    }

    private void DrawBorderStyleItem(object sender, DrawItemEventArgs e)
    {
        DrawOwnerDraw(sender, e);
        Pen p = SafePen(2, (DashStyle)e.Index);
        // Draws a sample line across the item at its vertical center.
        int y = (e.Bounds.Y + e.Bounds.Bottom) / 2;
        e.Graphics.DrawLine(p, e.Bounds.X + 2, y, e.Bounds.Right - 2, y);
        p.Dispose();
    }

    private void DrawBorderWeightItem(object sender, DrawItemEventArgs e)
    {
        DrawOwnerDraw(sender, e);
        // Item 0 draws a 1-pixel line, matching the weights that UpdateWizard stores.
        Pen p = SafePen(e.Index+1, DashStyle.Solid);
        int y = (e.Bounds.Y + e.Bounds.Bottom) / 2;
        e.Graphics.DrawLine(p, e.Bounds.X + 2, y, e.Bounds.Right - 2, y);
        p.Dispose();
    }

        
    private void DrawMarkerItem(object sender, DrawItemEventArgs e)
    {
        DrawOwnerDraw(sender, e);
        Brush b = new SolidBrush(color);
        Pen border = SafePen(1, DashStyle.Solid);
        // The marker is centered in the item with a size of half the height minus 2, so a 20-pixel
        // item gives 8.
        MarkerPainter.DrawMarkerShape(new GraphicsEx(e.Graphics), (e.Bounds.X + e.Bounds.Width / 2), e.Bounds.Y + e.Bounds.Height / 2, e.Bounds.Height / 2 - 2, (MarkerShape)e.Index, b, border, border, false, null, null);
        border.Dispose();
        b.Dispose();
    }


#region Listeners
    private void GalleryChanged(object src, EventArgs ev)
    {
        // The items hold positions. Positions 44 to 63 reverse the UpdateSeries mapping, so 46
        // gives gallery 3; any other position is looked up as a command ID.
        int newPos = (int)cbGallery.SelectedItem;
        if(newPos>=44 && newPos<=63)
        {
            gallery = (Gallery)(newPos - 44 + 1);
        }
        else
        {
            CommandBar icb=baseCC.Commands;
            gallery=(Gallery)icb.GetCommandFromPos(newPos).ID;
        }
        UpdateGallery();
        UpdateScheme();
    }

    private void SchemeChanged(object src, EventArgs ev)
    {
        // Only the field changes here; UpdateWizard writes it to the series.
        scheme=(Scheme)cbScheme.SelectedIndex;
        UpdateScheme();
    }

    private void BorderEffectChanged(object src, EventArgs ev)
    {
        // The marker, weight and style previews use SafePen, whose color depends on the effect, so
        // they are redrawn.
        borderEffect = (BorderEffect)cbBorderEffect.SelectedIndex;
        cbMarkerShape.Invalidate();
        cbBorderWeight.Invalidate();
        cbBorderStyle.Invalidate();
        EnableBorder();
    }

    private void AltColorChanged(object src, EventArgs ev)
    {
        int idx = cbAlternateColor.SelectedIndex;
        // A negative index means a custom color taken from Value. A palette pick keeps the current
        // alpha and takes the RGB from the palette entry.
        altColor = idx < 0 ? Color.FromArgb(cbAlternateColor.Value): Color.FromArgb(altColor.A, baseCC.colorStyle.Palette[idx]);
        cbPattern.Invalidate();
    }

    private void ColorChanged(object src, EventArgs ev)
    {
        int idx = cbColor.SelectedIndex;
        color = idx < 0 ? Color.FromArgb(cbColor.Value): Color.FromArgb(color.A, baseCC.colorStyle.Palette[idx]);
        // The fill color feeds the pattern preview and the SafePen fallback, so every preview that
        // uses either one is redrawn.
        cbPattern.Invalidate();
        cbMarkerShape.Invalidate();
        cbBorderWeight.Invalidate();
        cbBorderStyle.Invalidate();
    }

    private void BorderColorChanged(object src, EventArgs ev)
    {
        int idx = cbBorderColor.SelectedIndex;
        // Same rule as for the fill color; only the previews drawn with SafePen need redrawing.
        borderColor = idx < 0 ? Color.FromArgb(cbBorderColor.Value): Color.FromArgb(borderColor.A, baseCC.colorStyle.Palette[idx]);
        cbMarkerShape.Invalidate();
        cbBorderWeight.Invalidate();
        cbBorderStyle.Invalidate();
    }

    private void CheckBorderChanged(object src, EventArgs ev)
    {
        // Turning the border on or off enables or disables every border control.
        EnableBorder();
    }
#endregion
}
}
