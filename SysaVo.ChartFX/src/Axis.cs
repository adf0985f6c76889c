using System;
using System.Drawing;
using System.ComponentModel;
using SysaVo.ChartFX.Base;
using SysaVo.ChartFX.Design;

namespace SysaVo.ChartFX
{
	/// <summary>
	/// Represents an axis of the chart.
	/// </summary>
	/// <seealso cref="SysaVo.ChartFX.SecondaryAxis">SecondaryAxis Class</seealso>
	public sealed class Axis: AxisBase, SysaVo.ChartFX.Base.IPersistable

	{
		private double			m_dStoredPixelsPerUnit;
		#region ** constructor
		internal Axis(bool bYData) : base(bYData)
		{
		}

		/// <summary>
		/// Initializes a new instance of the Axis class.
		/// </summary>
		public Axis()
		{
		}
		#endregion

		#region ** virtual methods
		/// <exclude/>
		protected override string GetAxisLabelX(string label)
		{
			// Label events are raised only when the Notify style bit is set; otherwise the label
			// passes through unchanged and the owner is never called.
			if((StyleFlags & AxisStyle.Notify)==0)
				return label;
			AxisLabelEventArgs	args = new AxisLabelEventArgs(this, label);
			m_info.ChartOwner.OnGetAxisLabel(args);
			// The handler's text is used only when it marked the arguments as changed, so a
			// handler that merely reads the label leaves it intact.
			if(args.Changed)
				return args.Label;
			return label;
		}

		/// <exclude/>
		protected override string GetPointLabelX(string label, int series, int point)
		{
			if((StyleFlags & AxisStyle.Notify)==0)
				return label;
			PointLabelEventArgs	args = new PointLabelEventArgs(label, series, point, this);
			m_info.ChartOwner.OnGetPointLabel(args);
			if(args.Changed)
				label = args.Label;
			// A handler can suppress the point label altogether; null is returned even when the
			// label text was also changed.
			if(args.DontUseValue)
				return null;
			return label;
		}
		#endregion

		#region ** properties
		/// <summary>
		/// Gets the structure, that describes how the Axis relates axis value to the associated
		/// value of the point. The property has no meaning unless the axis is bound to the point
		/// value.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ValueFormat DataFormat {
			get {
				// Created lazily on first access, so an axis that never formats bound values
				// carries no ValueFormat.
				if(DataFormat2==null)
					DataFormat2= new ValueFormat(this);
				return DataFormat2;
			}
		}


		// ** ScaleUnit
		/// <summary>
		/// Gets or sets a base value for the scale calculation.
		/// </summary>
		/// <remarks>
		/// In most cases the ScaleUnit specifies an unit used to scale axis values, 
		/// for example ScaleUnit equal to 100 size each axis unit as 100 pixels. 
		/// Sometimes the ScaleUnit can be more complex, for example the value of 
		/// the ScaleUnit can signify a time interval depending on the <see
		/// cref="AxisBase.LabelFormat">LabelFormat</see> value.
		/// </remarks>
		/// <value>Value to be used while scaling.</value>
		/// <seealso cref="PixPerUnit">PixPerUnit Property</seealso>
		/// <seealso cref="AxisBase.Style">AxisBase.Style Property</seealso>
		/// <seealso cref="AxisBase.Minimum">AxisBase.Minimum Property</seealso>
		/// <seealso cref="AxisBase.Maximum">AxisBase.Maximum Property</seealso>
		/// <seealso cref="AxisBase.LabelFormat">AxisBase.LabelFormat Property</seealso>
		[SfxDescription("Axis.ScaleUnit"),
		DefaultValue(1.0),
		NotifyParentProperty(true)]
		public double ScaleUnit
		{
			get {
				return UnitSize;
				}
			set {
				UnitSize= value;
				// PendingFlags is included so changes already waiting on this axis are pushed with
				// the scale and format refresh.
				m_info.NotifyChartProp(PendingFlags|SetPropFlag.Scale|SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets or sets the Step Gap value (major Steps) used to draw major
		/// <see cref="Gridlines">Gridlines</see> and the corresponding scale numbers for 
		/// Logarithmic and Loglog axes.
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Non-negative real value</b> defines the Gap between following 
		/// Steps both for Logarithmic and Loglog axes </para>
		/// <para>
		/// <b>Zero value</b> indicates that no Steps should be used for given type of axis. 
		/// </para>
		/// </value>
		/// <seealso cref="Gridlines">Gridlines Property</seealso>
		/// <seealso cref="Step">Step Property</seealso>
		/// <seealso cref="MinorStep">MinorStep Property</seealso>
		/// <seealso cref="LogBase">LogBase Property</seealso>
		[
		SfxDescription("Axis.Step"),
		NotifyParentProperty(true),
		DefaultValue(0.0),
		]
		public double Step
		{
			get {
				// In design mode a non-positive step reads back as 0, so the designer shows and
				// persists the default instead of a computed or negative value.
				if(!(StepSize>0) && m_info.ChartOwner.IsDesignMode)
					return 0;
				return StepSize;
				}
			set {
				StepSize= value;
				// Assigning a step also switches the AutoScale bit: 0 clears it and any non-zero
				// value sets it. Setting AutoScale separately before Step is overwritten here.
				if(StepSize==0)
					StyleFlags&= ~AxisStyle.AutoScale;
				else
					StyleFlags|= AxisStyle.AutoScale;
				m_info.NotifyChartProp(
					SetPropFlag.Scale|SetPropFlag.Format);
			}
		}

		// ** MinorStep
		/// <summary>
		/// Gets or sets the Step Gap value (minor Steps, ticks) used to draw major and minor
		/// <see cref="Gridlines">Gridlines</see> for Logarithmic and Loglog axes.
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Non-negative real value</b> defines the Gap between following 
		/// minor Steps both for Logarithmic and Loglog axes. 
		/// </para>
		/// <para>
		/// <b>Zero value</b> indicates that no minor Steps  should be used for given type of axis. 
		/// </para>
		/// </value>
		/// <seealso cref="Gridlines">Gridlines Property</seealso>
		/// <seealso cref="Step">Step Property</seealso>
		/// <seealso cref="MinorStep">MinorStep Property</seealso>
		/// <seealso cref="LogBase">LogBase Property</seealso>
		[
		NotifyParentProperty(true),
		SfxDescription("Axis.MinorStep"),
		DefaultValue(0.0),
		]
		public double MinorStep
		{
			get {
				// Zero and negative sizes both read back as 0, and the comparison is written so
				// that NaN also reads as 0.
				if(!(MinorStepSize>0))
					return 0; // no minor Steps
				return MinorStepSize;
				}
			set {
				MinorStepSize= value;
				m_info.NotifyChartProp(
					SetPropFlag.Scale|SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets or sets the base for Logarithmic and Loglog axes.
		/// </summary>
		/// <remarks>
		/// This parameter has no effect for all other axes (with the property set but the 
		/// <see cref="AxisBase.Style">Style</see> is not set to Logarithmic or Loglog). 
		/// </remarks>
		/// <value>
		/// The current logarithmic base.
		/// </value>
		/// <seealso cref="Step">Step Property</seealso>
		/// <seealso cref="MinorStep">MinorStep Property</seealso>
		/// <seealso cref="Gridlines">Gridlines Property</seealso>
		[
		SfxDescription("Axis.LogBase"),
		NotifyParentProperty(true),
		DefaultValue(0.0),
		]
		public double LogBase
		{
			get {
				return LogBase2;
				}
			set {
				// The LogBase flag is raised together with scale and format so the logarithmic
				// mapping is rebuilt, not only the labels.
				LogBase2= value;
				m_info.NotifyChartProp(
					PendingFlags|SetPropFlag.Scale|SetPropFlag.Format|SetPropFlag.LogBase);
			}
		}

		/// <summary>
		/// Gets or sets a font that applies to the axis value labels.
		/// </summary>
		/// <remarks>
		/// <para>The Font allows you to define text font name, size and style used to draw text labels. The text styles are 
		/// combination of the following members of the FontStyle enumeration:
		/// <list type="table"><item><term>Regular</term><description>normal text</description></item>
		/// <item><term>Bold</term><description>bold text (e.g. <b>“Sample Bold Text”</b>)</description></item>
		/// <item><term>Italic</term><description>italic text (e.g. <i>“Sample Italic Text”</i>)</description></item>
		/// <item><term>Strikeout</term><description>strike-out text (e.g. ~~~“Sample Strikeout Text”~~~)</description></item>
		/// </list></para>
		/// <para>For more information see FontStyle enumeration in <b>.NET Class Library Guide</b> (<i>Enumeration types &gt; System namespace &gt; FontStyle</i>).</para>
		/// </remarks>
		[SfxDescription("Axis.Font")]
		public Font Font { get {return ActiveFont;} set {ChartUtil.DisposeFont(FontOverride); FontOverride= value; m_info.NotifyChartProp(PendingFlags|SetPropFlag.Format);}}

		// ** Style
		/// <summary>
		/// Gets or sets the axis style. 
		/// </summary>
		/// <remarks>
		/// <para>
		/// The style determines behavior of the axis. Use the <see cref="AxisStyle">AxisStyle</see>
		/// enumeration to specify all axis properties. Depending on the style selected, other 
		/// Axis properties may need to be adjusted. For example, if <b>Style</b> is set to 
		/// <b>AxisStyle.Logarithmic</b>, the <see cref="LogBase"/> property of the Axis object is 
		/// used to compute logarithmic scaling factor.
		/// </para>
		/// <para>
		/// For example:  axis.Style |= AxisStyle.Logarithmic; // Sets the logarithmic axis style.
		/// </para>
		/// </remarks>
		/// <value>
		/// A combination of AxisStyle enumeration members.
		/// </value>
		/// <seealso cref="AxisStyle">AxisStyle Enumeration</seealso>
		/// <seealso cref="LogBase">LogBase Property</seealso>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AxisStyle Style
		{
			get {
				return StyleFlags;
				}
			set {
				// The whole flag set is replaced, so callers wanting to change one bit must
				// combine it with the current Style, as the command handler below does.
				StyleFlags= value;
				m_info.NotifyChartProp(
					PendingFlags|SetPropFlag.Scale|SetPropFlag.Format|SetPropFlag.Repaint|SetPropFlag.RepaintData);
			}
		}

		/// <summary>
		/// Gets or sets a number of pixels per scaling unit. 
		/// </summary>
		/// <remarks>
		/// <list><item>
		/// Set to 0 to allow automatic calculation of the PixPerUnit.</item></list>
		/// <para>Recommended order of changing parameters controlling <b>scaling</b> of the axis is
		/// (all or some of the algorithm may be omitted):</para>
		/// <list type="number"><item>LogBase</item>
		/// <item>Style</item>
		/// <item>Minimum</item>
		/// <item>Maximum</item>
		/// <item>Step</item>
		/// <item>MinorStep</item>
		/// <item>PixPerUnit (read <i>ScaleUnit</i>)</item></list>
		/// </remarks>
		/// <value>
		/// Non-negative number that define the pixels/unit ratio.
		/// </value>
		[Browsable(false), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
		public double PixPerUnit
		{
			get {
				return PixelsPerUnit;
				}
			set {
				// A value of 0 requests automatic calculation; SetScrollView relies on this to let
				// the visible range decide the pixel ratio.
				PixelsPerUnit= value;
				m_info.NotifyChartProp(SetPropFlag.Scale|SetPropFlag.Format);
			}
		}


		// *** Label display
		/// <summary>
		/// Gets or sets the number of axis units to represent with each of the labels displayed along the axis.
		/// </summary>
		/// <value>
		/// Any non-negative integer number defines the number of units (indexes) between consecuting value labels.
		/// </value>
		[SfxDescription("Axis.LabelValue"),
		DefaultValue(1.0),
		NotifyParentProperty(true),
		]
		public double LabelValue
		{
			get {
				return LabelScale;
				}
			set {
				LabelScale= value;
				m_info.NotifyChartProp(
					SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets the collection of value labels to be displayed next to the major scale ticks.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LabelList Label
		{
			get {
				if(Labels==null)
					Labels= new LabelList(m_info, IsXAxisAuto());
				return Labels;
			}
		}

		/// <summary>
		/// Gets the collection of key labels to be displayed next to the tick marks along the axis.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LabelList		KeyLabel
		{
			get {
				if(KeyLabels==null)
					KeyLabels= new LabelList(m_info, IsXAxisAuto());
				return KeyLabels;
			}
		}

		/// <summary>
		/// Gets or sets the axis label rotation angle in degrees.
		/// </summary>
		/// <remarks>
		/// Negative values are converted to the equivalent positive angle.
		/// </remarks>
		/// <value>
		/// Angle in degrees.
		/// </value>
		/// <seealso cref="LabelValue">LabelValue Property</seealso>
		/// <seealso cref="FirstLabel">FirstLabel Property</seealso>
		/// <seealso cref="Style">Style Property</seealso>
		[
		SfxDescription("Axis.LabelAngle"),
		DefaultValue((short)0),
		NotifyParentProperty(true),
		]
		public short LabelAngle
		{
			get {
				return LabelAngle2;
				}
			set {
				LabelAngle2= value;
				while(LabelAngle2<0) LabelAngle2+=360;
				m_info.NotifyChartProp(
					PendingFlags|SetPropFlag.Format|SetPropFlag.Repaint|SetPropFlag.RepaintData);
			}

		}

		/// <summary>
		/// Gets a flag defining whether the axis is force-scaled so that the whole data set is visible.
		/// </summary>
		/// <remarks>
		/// <para>The AutoScale can be set explicitly by axis style manipulation:
		/// <code>axis.Style|= AxisStyle.AutoScale;</code>
		/// <code>axis.Style&= ~AxisStyle.AutoScale;</code></para>
		/// </remarks>
		/// <value>
		/// <b>true</b> if the scale is automatically calculated, otherwise <b>false</b>.
		/// </value>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public bool AutoScale
		{
			get {
				return HasStyle(AxisStyle.AutoScale);
			}
			set
			{
				// The third argument of SetStyle differs between properties here; AutoScale and
				// Interlaced pass false, Notify, Staggered and Inverted pass true.
				SetStyle(AxisStyle.AutoScale, value, false);
			}
		}

		// ** Notify
		/// <summary>
		/// Gets or sets a flag defining whether the axis raises label events.
		/// </summary>
		/// <value>
		/// <b>true</b> if the axis label events are raised, or <b>false</b> otherwise.
		/// </value>
		[
		DefaultValue(false),
		SfxDescription("Axis.Notify"),
		NotifyParentProperty(true),
		]
		public bool Notify
		{
			get {
				return HasStyle(AxisStyle.Notify);
			}
			set
			{
				SetStyle(AxisStyle.Notify, value, true);
			}
		}

		/// <summary>
		/// Gets or sets the index of the axis value that corresponds to the first value label field.
		/// </summary>
		/// <value>
		/// Any integer number.
		/// </value>
		/// <seealso cref="LabelValue">LabelValue Property</seealso>
		/// <seealso cref="AxisBase.KeyLabel">AxisBase.KeyLabel Property</seealso>
		/// <seealso cref="Minimum">Minimum Property</seealso>
		/// <seealso cref="Maximum">Maximum Property</seealso>
		[
		NotifyParentProperty(true),
		SfxDescription("Axis.FirstLabel"),
		DefaultValue(0),
		]
		public int FirstLabel
		{
			get {
				return FirstLabelIndex;
				}
			set {
				FirstLabelIndex= value;
				m_info.NotifyChartProp(
					SetPropFlag.Format);
			}
		}

		// ** Staggered
		/// <summary>
		/// Gets or sets a flag defining whether the axis labels should be staggered when they 
		/// are displayed (top-down-top-down-...).
		/// </summary>
		/// <seealso cref="Style">Style Property</seealso>
		[
		SfxDescription("Axis.Staggered"),
		NotifyParentProperty(true),
		DefaultValue(false),
		]
		public bool Staggered
		{
			get {
				return HasStyle(AxisStyle.Staggered);
			}
			set {
				SetStyle(AxisStyle.Staggered,value,true);
				m_info.NotifyChartProp(
					PendingFlags|SetPropFlag.Scale|SetPropFlag.Format|SetPropFlag.Repaint|SetPropFlag.RepaintData);
			}
		}

		// ** Interlaced

		/// <summary>
		/// Gets or sets a flag defining whether the area between major axis ticks should be interlaced.
		/// </summary>
		[
		DefaultValue(false),
		SfxDescription("Axis.Interlaced"),
		NotifyParentProperty(true),
		]
		public bool Interlaced
		{
			get {
				return HasStyle(AxisStyle.Interlaced);
			}
			set {
				SetStyle(AxisStyle.Interlaced, value, false);
				m_info.NotifyChartProp(SetPropFlag.Format|SetPropFlag.Repaint|SetPropFlag.RepaintData);
			}
		}

		// ** Inverted
		/// <summary>
		/// Gets ot sets a flag defining whether the axis is inverted (i.e. its maximum value is at the bottom or in the left part of the chart).
		/// </summary>
		[
		DefaultValue(false),
		SfxDescription("Axis.Inverted"),
		NotifyParentProperty(true),
		]
		public bool Inverted
		{
			get {
				return HasStyle(AxisStyle.Inverted);
			}
			set {
				// DataMin equal to Double.MaxValue means no data range has been computed yet, so
				// there is nothing to normalize.
				if(DataMin!=Double.MaxValue)
				{
					// The range is normalized only when its current direction disagrees with the
					// requested one: inverting an ascending range, or un-inverting a descending
					// one.
					if(value && DataMin<DataMax ||
						!value && DataMin>DataMax) 
						NormalizeRange();
				}
				SetStyle(AxisStyle.Inverted, value, true);
				// Inversion flips every coordinate mapping, so all properties are refreshed rather
				// than the narrower flags used elsewhere.
				m_info.ChartOwner.OnSetProp(
						SetPropFlag.All);

				if(m_info.ChartOwner.IsDesignMode)
					m_info.ChartOwner.Extender.Repaint(DesignChangeKind.Axes);
			}
		}

		// ** Separation
		/// <summary>
		/// Gets or sets the axis separation. 
		/// </summary>
		/// <value>
		/// <para>
		/// Nonnegative integer value defines the free space left 
		/// out of the separated axis plot area.
		/// </para>
		/// </value>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int Separation
		{
			get {
				return SeparationPx;
				}
			set {
				SeparationPx= value;
				m_info.NotifyChartProp(
					PendingFlags|SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets the axis line
		/// </summary>
		[
		NotifyParentProperty(true),
		SfxDescription("Axis.Line"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Line Line
		{
			get {
				if(AxisLine==null)
					AxisLine= _createLine();
				return AxisLine;
			}
		}
		#endregion

		#region ** scrolling support
		/// <summary>
		/// Gets or sets the axis scroll position.
		/// </summary>
		/// <value>
		/// Position of the top-left corner of the scroll rectangle.
		/// </value>
		/// <seealso cref="ScrollSize">ScrollSize Method</seealso>
		/// <seealso cref="SetScrollView">SetScrollView Method</seealso>
		/// <seealso cref="AxisEventArgs">AxisEventArgs Class</seealso>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public int ScrollPosition
		{
			get {
				return ScrollPos;
			}
			set {
				ScrollPos= value;
				// The tick range is reapplied at once so the new position takes effect before the
				// format refresh is processed.
				ApplyTickRange();
				m_info.NotifyChartProp(
					SetPropFlag.Format);
			}
		}


		/// <summary>
		/// Gets the axis scroll size.
		/// </summary>
		/// <value>
		/// Size of the scroll rectangle.
		/// </value>
		/// <seealso cref="ScrollPosition">ScrollPosition Property</seealso>
		/// <seealso cref="SetScrollView">SetScrollView Method</seealso>
		/// <seealso cref="AxisEventArgs">AxisEventArgs Class</seealso>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public int ScrollSize
		{
			get {
				return ScrollRange;
				}
		}

		/// <summary>
		/// Gets a semaphore indicating whether the axis lays in horizontal plane, i.e. is it a horizontal axis.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Horizontal
		{
			get {
				return IsHorizontalAxis();
			}
		}

		/// <summary>
		/// Gets or sets a set of user defined axis steps.
		/// </summary>
		/// <value>
		/// Ordered set of real values indexed from 0.
		/// </value>
		/// <seealso cref="AxisBase.Style">Style Property</seealso>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public System.Collections.ICollection CustomSteps
		{
			get { return CustomStepValues; }
			set
			{
				if(value == null)
				{
					CustomStepValues = null;
				}
				else
				{
					// The incoming values are copied into a private array, so later edits to the
					// caller's collection are not seen; CopyTo throws if an element is not a
					// double.
					CustomStepValues = new double[value.Count];
					value.CopyTo(CustomStepValues, 0);
					// The scale calculator is rebuilt only when steps are supplied; assigning null
					// keeps the current one.
					ScaleCalc = AxisLabelRendererFactory.Create(this);
				}
				m_info.NotifyChartProp(SetPropFlag.Scale|SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets or sets the index of the associated pane.
		/// </summary>
		/// <value>
		/// Any number in the range of 0 through the Panes.Count - 1.
		/// </value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public int Pane
		{
			get	{
				return PaneIndex; 
				}
			set	{
				PaneIndex= value;
				// check for validity
				Pane	pane= m_info.ChartOwner.Panes[PaneIndex];
				m_info.NotifyChartProp(PendingFlags|SetPropFlag.Scale|SetPropFlag.Format);
			}
		}

		/// <summary>
		/// Gets the collection of axis sections.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AxisSectionCollection Sections
		{
			get {
				if(Sections2==null) 
				{
					Sections2= new AxisSectionCollection();
					// The section collection is wired to this chart's display info on creation so
					// its items can request repaints.
					ChartUtil.SetupClient(Sections2, m_info);
				} 
				return Sections2;
			}
		}
		#endregion

		#region	** serialization
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeFont()
		{
			return FontOverride != null;
		}
		#endregion

		internal void SnapScaleToTicks()
		{
			// Snapping uses the magnitude of the minor step, so a negative minor step behaves like
			// its positive value; with no minor step the view is left as set.
			double lMinorStep= Math.Abs(MinorStepSize);
			if(lMinorStep==0)
				return; // no adjustment possible
			if(LogBase2!=0)
			{ // logarithmic scale
				// On a logarithmic scale the scroll bounds are snapped outward to whole exponents,
				// e.g. 1.3..2.6 becomes 1..3.
				ScrollMin= Math.Floor(ScrollMin);
				ScrollMax= Math.Ceiling(ScrollMax);
			}
			else
			{ // linear scale
				if(ScaleMin<ScaleMax)
				{
					// Linear snapping moves both bounds inward onto the minor-tick grid anchored
					// at ScaleMin, e.g. ScaleMin 0, step 5, view 3..17 becomes 5..15.
					ScrollMin= ScaleMin+
						ChartUtil.Ceil((ScrollMin-ScaleMin)/lMinorStep)*lMinorStep;
					ScrollMax= ScaleMin+
						ChartUtil.Floor((ScrollMax-ScaleMin)/lMinorStep)*lMinorStep;
				}
				else
				{ // inverted
					// For a descending scale Floor and Ceil are swapped so the bounds still move
					// inward relative to the scale's direction.
					ScrollMin= ScaleMin+
						ChartUtil.Floor((ScrollMin-ScaleMin)/lMinorStep)*lMinorStep;
					ScrollMax= ScaleMin+
						ChartUtil.Ceil((ScrollMax-ScaleMin)/lMinorStep)*lMinorStep;
				}
			}
		}

		/// <summary>
		/// Sets the visible range of the axis.
		/// </summary>
		public void SetScrollView(double min, double max)
		{
			if(IsXAxisAuto())
				m_info.ComputeAxisRange();
			if(!IsYAxis && !m_info.m_bUseXData)
			{
				// Category X axes (no X data) are widened by half a unit on each side so the end
				// points are shown whole; GetScrollView removes this half unit again.
				min-= 0.5;
				max+= 0.5;
			}
			if(ScaleMin>ScaleMax)
			{
				min= Math.Min(min, ScaleMin);
				max= Math.Max(max, ScaleMax);
				if(min<=max)
					return;
			}
			else
			{
				min= Math.Max(min, ScaleMin);
				max= Math.Min(max, ScaleMax);
				// A request that falls outside the scale or collapses to zero width is ignored
				// without changing the view.
				if(min>=max)
					return;
			}
			ScrollMin= ScaleValue(min);
			ScrollMax= ScaleValue(max);
			// The pixel ratio is cleared so it is recomputed from the new view rather than kept
			// from the previous zoom.
			PixelsPerUnit= 0;
			UseCustomRange= true;
			SetPropFlag flag= (SetPropFlag.Scale | SetPropFlag.Format);
			if(IsXAxisAuto())
				flag|= (SetPropFlag.LogBase|SetPropFlag.Data);
			m_info.NotifyChartProp(flag);
		}

		/// <summary>
		/// Gets the visible range of the axis.
		/// </summary>
		public void GetScrollView(out double pdMin, out double pdMax)
		{
			pdMin= ScrollMin;
			pdMax= ScrollMax;
			if(!IsYAxis && !m_info.m_bUseXData)
			{
				pdMin+= 0.5;
				pdMax-= 0.5;
			}
		}

		/// <summary>
		/// Zooms the axis to the specified range.
		/// </summary>
		public void Zoom(double min, double max)
		{
			// The unzoomed pixel ratio is saved only on the first zoom, so nested zooms still
			// return to the original ratio on ZoomOff.
			if(!AllowScaleStep)
			{
				AllowScaleStep= true;
				m_dStoredPixelsPerUnit= PixelsPerUnit;
			}
			SetScrollView(min, max);
			// Snapping runs after SetScrollView so it works on the clamped, scaled bounds.
			SnapScaleToTicks();
		}

		/// <summary>
		/// Turns the axis zoom off.
		/// </summary>
		public void ZoomOff()
		{
			if(!AllowScaleStep)
				return;
			// ZoomOff is a no-op unless Zoom was called; it restores the saved ratio and requests
			// a full rebuild of scale, labels, steps and data.
			PixelsPerUnit= m_dStoredPixelsPerUnit;
			AllowScaleStep= false;
			SetPropFlag	flag= SetPropFlag.Scale|SetPropFlag.Format|
				SetPropFlag.LogBase|SetPropFlag.Labels|SetPropFlag.Data|SetPropFlag.Steps|SetPropFlag.ScrollView;
			if(IsXAxisAuto())
				flag|= SetPropFlag.Keys;
			m_info.NotifyChartProp(flag);
		}
		#region ** implementation
		/// <exclude/>
		protected override void OnCmdEvent(object objSender, SysaVo.ChartFX.Base.CommandsEventArgs command)
		{
			switch((CommandID)command.nID)
			{
				case CommandID.ShowHide:
					Visible= !Visible;
					break;
				case CommandID.Logarithmic:
					// The toggle flips only the Logarithmic bit and leaves the other style bits as
					// they are.
					if((Style&AxisStyle.Logarithmic)==0)
						Style|= AxisStyle.Logarithmic;
					else
						Style&=~AxisStyle.Logarithmic;
					break;
				case CommandID.Rotated:
					// Any angle other than 0 rotates back to 0; only 0 goes to 90.
					LabelAngle= LabelAngle==0? (short)90 : (short)0;
					break;
				case CommandID.Staggered:
					Staggered= !Staggered;
					break;
				case CommandID.Interlaced:
					Interlaced= !Interlaced;
					break;
				case CommandID.ResetFont:
					Font= ChartUtil.ResetFont(Font);
					break;
				case CommandID.TitleEdit:
					Title.EditTitle();
					break;
				case CommandID.EditPropertyFrame:
					UI.ControlFactory.GenericItemAction(m_info.ChartOwner.m_parent,
						m_info.ChartOwner,
						this,
						m_info.ChartOwner.RegisterService("UI.PropertyFrame", typeof(UI.PropertyFrameForm)),
						2);
					break;
				default:
					base.OnCmdEvent(objSender, command);
					break;
			}
		}

		/// <exclude/>
		protected override void SendScrollEvent()
		{
			AxisEventArgs	args= new AxisEventArgs(this);
			m_info.ChartOwner.OnUserScroll(args);
		}

		/// <exclude/>
		protected internal override int GetCmdMenu()
		{
			SysaVo.ChartFX.Base.ICommandBar cb= m_info.ChartOwner.Commands;
			cb.GetCommandFromPos(86).Checked= Gridlines;
			cb.GetCommandFromPos(91).Checked= HasStyle(AxisStyle.Staggered);
			cb.GetCommandFromPos(90).Checked= LabelAngle2==90;
			cb.GetCommandFromPos(87).Checked= HasStyle(AxisStyle.Interlaced);
			// The returned menu id and the command positions above must match the chart's command
			// bar layout.
			return 38;
		}
		#endregion
	}
}
