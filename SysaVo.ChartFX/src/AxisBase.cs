/*
 * Keeps one chart axis's numeric scale and turns it into pixels, tick steps, scroll state, label
 * measurements and axis decorations. Data values widen DataMin/DataMax through FitValue.
 * ApplyLogScale rounds that range into ScaleMin/ScaleMax, and ComputeStep picks the major and
 * minor steps from the pixels available. UpdateScrollRange and ApplyTickRange then derive the
 * visible ScrollMin/ScrollMax window, which SetPixelFactor, ValueToPixel and PixelToValue map to
 * screen coordinates. The axis shares chartDisplay with the chart and reports the layout side it
 * owns through PendingFlags, so property changes end with NotifyChartProp carrying those flags.
 * The IPersistable serializer reads and writes the same fields, and the other axis is consulted
 * for side and layout decisions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using SysaVo.ChartFX.Base;
using StringAlignment = System.Drawing.StringAlignment;

namespace SysaVo.ChartFX
{
	/// <summary>
	/// AxisBase object operated by the Chart.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract partial class AxisBase : AxisSectionBase, IAxisBase, IRequiresDisplayInfo, IDisposable, IPersistable, IUIObjPaint, IUIObjectTrack, IUIObject
	{
		internal int CachedLayoutId;
		/// <summary>
		/// True for a value axis. It decides the constructor's default pixels-per-unit and decimals
		/// and which pixel origin ValueToPixel uses; together with the chart's horizontal flag it
		/// decides whether the axis runs horizontally.
		/// </summary>
		internal bool IsYAxis;
		internal int PosIndex;
		/// <summary>
		/// Raw data bounds. double.MaxValue in DataMin and double.MinValue in DataMax mean no data
		/// has been fitted yet, and many methods test for these sentinels before using the range.
		/// </summary>
		internal double DataMin;
		internal double DataMax;
		/// <summary>
		/// Bounds the axis scale is built from, in data units; ScaleMin may exceed ScaleMax on an
		/// inverted axis.
		/// </summary>
		internal double ScaleMin;
		internal double ScaleMax;
		/// <summary>
		/// Major step between labels. A positive value is kept as set, while a step computed by
		/// ComputeStep is stored negated so that later passes compute it again.
		/// </summary>
		internal double StepSize;
		/// <summary>
		/// Minor step; the scroll window moves in units of its absolute value.
		/// </summary>
		internal double MinorStepSize;
		/// <summary>
		/// Pixels one scale unit should take when scrolling is allowed; zero turns that limit off.
		/// </summary>
		internal double PixelsPerUnit;
		/// <summary>
		/// Number of minor steps the view can scroll through; ScrollPos is kept within
		/// 0..ScrollRange.
		/// </summary>
		internal int ScrollRange;
		internal int ScrollPos;
		/// <summary>
		/// Logarithm base of a log axis; zero means a linear axis. ScaleValue and UnscaleValue
		/// convert between data values and the log domain.
		/// </summary>
		internal double LogBase2;
		/// <summary>
		/// Divisor applied to values before they are formatted as labels.
		/// </summary>
		internal double UnitSize;
		internal double LabelScale;
		internal short LabelAngle2;
		internal int FirstLabelIndex;
		internal Line AxisLine;
		internal AxisPosition AxisSide;
		internal int SeparationPx;
		/// <summary>
		/// On an axis with IsYAxis false, marks it as the auto X axis (IsXAxisAuto). It also picks
		/// the serialization defaults for YAxis and Position.
		/// </summary>
		internal bool HasYAxisOverride;
		/// <summary>
		/// When set, step and scroll state come from the current ScrollMin/ScrollMax window instead
		/// of the full scale.
		/// </summary>
		internal bool UseCustomRange;
		/// <summary>
		/// Layout side the axis occupies (Top, Right, Bottom or Left). UpdateSetProp sets it, and
		/// change notifications include it so that side is laid out again.
		/// </summary>
		internal SetPropFlag PendingFlags;
		/// <summary>
		/// Visible window in scaled units (log domain when LogBase2 is set), derived by
		/// ApplyTickRange; ValueToPixel maps ScrollMin to the start of the axis.
		/// </summary>
		internal double ScrollMin;
		internal double ScrollMax;
		internal double RangeMin;
		internal double RangeMax;
		/// <summary>
		/// Pixels per scaled unit across the visible window, set by SetPixelFactor.
		/// </summary>
		internal double PixelFactor;
		/// <summary>
		/// Bit set tested throughout (AutoScale, Hidden, Inverted and others); the property setters
		/// change bits and notify the chart themselves.
		/// </summary>
		internal AxisStyle StyleFlags;
		internal Title TitleObject;
		internal LabelList Labels;
		internal ValueFormat LabelFormat;
		internal ValueFormat DataFormat2;
		internal int PaneIndex;
		/// <summary>
		/// Pixel insets at both ends of the axis, removed from the available space before any step
		/// or pixel factor is derived.
		/// </summary>
		internal int StartPadding;
		internal int EndPadding;
		internal Font FontOverride;
		internal LabelList KeyLabels;
		/// <summary>
		/// User-supplied step values. Serialization turns an empty array into null, so null is the
		/// only "none" state.
		/// </summary>
		internal double[] CustomStepValues;
		/// <summary>
		/// Created on the first scroll bar paint and reused for dragging.
		/// </summary>
		internal SliderTracker TrackPainter;
		internal int SelectedIndex;
		/// <summary>
		/// Enables the pixels-per-unit limits even when the chart's ScrollAxis option is off.
		/// </summary>
		internal bool AllowScaleStep;
		internal Rectangle PaintRect;
		internal bool IsTracking;
		internal LabelRenderer ScaleCalc;
		internal AxisSectionCollection Sections2;

		protected abstract string GetAxisLabelX(string label);

		protected abstract string GetPointLabelX(string label, int series, int point);

		protected AxisBase() : this(true)
		{
		}

		/// <summary>
		/// Every range starts at the empty sentinels (DataMin/ScaleMin at double.MaxValue,
		/// DataMax/ScaleMax at double.MinValue), so the first FitValue call replaces both bounds.
		/// An X axis also gets 40 pixels per unit and labels with no decimals.
		/// </summary>
		internal AxisBase(bool bYData)
		{
			this.IsYAxis = bYData;
			this.LabelFormat = new ValueFormat(this);
			this.DataFormat2 = null;
			if (!this.IsYAxis)
			{
				this.PixelsPerUnit = 40;
				this.LabelFormat.Decimals = 0;
			}
			this.UnitSize = this.LabelScale = 1;
			this.StyleFlags = AxisStyle.Normal;
			this.ScaleMin = this.DataMin = double.MaxValue;
			this.ScaleMax = this.DataMax = double.MinValue;
			this.PixelFactor = 1;
			this.SeparationPx = 4;
			this.AxisSide = AxisPosition.Primary;
			this.SelectedIndex = -1;
			this.aee = TickMark.Outside;
			this.aef = TickMark.Inside;
		}

		#region IPersistable

		/// <summary>
		/// Reads or writes the axis properties as a fixed sequence of named entries. Each group is
		/// handled only when its FileMask bit is present, and some entries depend on
		/// dll.FileVersion, so moving an entry to another group or version gate changes what a
		/// stored chart restores.
		/// </summary>
		void IPersistable.Serialize(bool bReading, IPersistBase dll)
		{
			// The style is saved before serialization so that, when the band-scale group is
			// skipped, the Hidden bit can be put back after the Style entry has overwritten it.
			AxisStyle styleOld = this.StyleFlags;
			this.StyleFlags = (AxisStyle) dll.Serialize("Style", (Enum) this.StyleFlags, (Enum) AxisStyle.Normal);

			FileMask fileMask = (FileMask) dll.FileMask;
			// With the Init flag, the named boolean entries are folded into the style bits one
			// after another, and the result becomes the new StyleFlags.
			if ((dll.Flags & PropAttr.Init) != PropAttr.none)
			{
				uint style = (uint) this.StyleFlags;

				style = BarHelper.SerializeToken(dll, "AutoScale", style, 0x1000, true, true);
				style = BarHelper.SerializeToken(dll, "Notify", style, 2, false, true);
				style = BarHelper.SerializeToken(dll, "Visible", style, 0x40, true, false);
				style = BarHelper.SerializeToken(dll, "ForceZero", style, 0x2000, true, true);

				this.StyleFlags = (AxisStyle) style;
			}

            Color col;
			if ((fileMask & FileMask.bData) != 0) 
			{
				this.LabelFormat = (ValueFormat) dll.Serialize("LabelsFormat", this.LabelFormat, "ValueFormat", 0);
				this.DataFormat2 = (ValueFormat) dll.Serialize("DataFormat", this.DataFormat2, "ValueFormat", 0);

				// When bReading is false the serializer may have returned new format objects, so
				// they are pointed back at this axis.
				if (!bReading)
				{
					if (this.LabelFormat != null) this.LabelFormat.ownerAxis = this;
					if (this.DataFormat2 != null) this.DataFormat2.ownerAxis = this;
				}
				dll.Serialize("LogBase", ref this.LogBase2, 0.0);
				dll.Serialize("LabelAngle", ref this.LabelAngle2, (short) 0);
				this.SerializeLines(bReading, dll);
				dll.Serialize("FirstLabel", ref this.FirstLabelIndex, 0);
				this.AxisLine = (Line) dll.Serialize("Line", this.AxisLine, "Line", 0);
				this.AxisSide = (AxisPosition) dll.Serialize("Position", (Enum) this.AxisSide, (Enum) AxisPosition.Primary);
				dll.Serialize("Separation", ref this.SeparationPx, 4);
                if (dll.FileVersion >= 15)
                {
                    col = this.alternateColor;
                    dll.Serialize("AlternateColor", ref col, Color.Empty);
                    if (!bReading) this.alternateColor = col;
                }
			}

			if ((fileMask & FileMask.bLegend) != 0) 
			{
				this.Labels = (LabelList) dll.Serialize("LabelList", this.Labels, "LabelList", ObjFlags.WithSubObjs);
				this.KeyLabels = (LabelList) dll.Serialize("KeyList", this.KeyLabels, "LabelList", ObjFlags.WithSubObjs);

				// In the same way, replaced label lists get their isAuto flag from IsXAxisAuto.
				if (!bReading)
				{
					if (this.Labels != null) this.Labels.isAuto = this.IsXAxisAuto();
					if (this.KeyLabels != null) this.KeyLabels.isAuto = this.IsXAxisAuto();
				}
			}

			if ((fileMask & FileMask.bLabels) != 0) 
			{
				this.FontOverride = (Font) dll.SerializeAsFont("Font", this.FontOverride, ObjFlags.none);
                if (dll.FileVersion < 20)
                {
                    col = this.oldTextColor;
                    dll.Serialize("TextColor", ref col, Color.Empty);
                    this.oldTextColor = col;
                }
			}

			// The default for the YAxis entry is the current flag when HasYAxisOverride is set,
			// and true otherwise.
			bool @default = this.HasYAxisOverride ? this.IsYAxis : true;
			dll.Serialize("YAxis", ref this.IsYAxis, @default);

			if ((fileMask & FileMask.bBandScale) != 0) 
			{
				// With AutoScale on and bReading true, the defaults are the current bounds, so
				// missing entries leave the fitted range alone; otherwise the defaults are the
				// empty sentinels.
				if (bReading && (this.StyleFlags & AxisStyle.AutoScale) != 0)
				{
					dll.Serialize("Min", ref this.DataMin, this.DataMin);
					dll.Serialize("Max", ref this.DataMax, this.DataMax);
				} 
				else
				{
					dll.Serialize("Min", ref this.DataMin, double.MaxValue);
					dll.Serialize("Max", ref this.DataMax, double.MinValue);
				}
				dll.Serialize("ScrollMin", ref this.ScrollMin, this.ScrollMin);
				dll.Serialize("ScrollMax", ref this.ScrollMax, this.ScrollMax);
				// Once the bounds have been taken over, ScaleMin/ScaleMax are reset to them so the
				// scale restarts from the stored range.
				if (!bReading)
				{
					this.ScaleMin = this.DataMin;
					this.ScaleMax = this.DataMax;
					this.OnScaleSerialized();
				}
				// A computed (negative) step is passed as its own default, while a user step is
				// compared against zero.
				dll.Serialize("Step", ref this.StepSize, (this.StepSize >= 0) ? 0 : this.StepSize);
				dll.Serialize("MinorStep", ref this.MinorStepSize, (this.MinorStepSize >= 0) ? 0 : this.MinorStepSize);
				dll.Serialize("ScaleUnit", ref this.UnitSize, 1.0);
				dll.Serialize("LabelValue", ref this.LabelScale, 1.0);

				// The pixels-per-unit default matches the constructor: 0 for a Y axis and 40 for
				// an X axis.
				double dvalue = this.IsYAxis ? 0 : 40;
				dll.Serialize("PixPerUnit", ref this.PixelsPerUnit, dvalue);

				if (dll.FileVersion >= 7)
				{
					// Under the Init flag an empty array stands in for null, and an empty array
					// that comes back is turned into null, so callers only ever see null or a
					// non-empty array.
					if (!bReading && this.CustomStepValues == null && (dll.Flags & PropAttr.Init) != PropAttr.none)
					{
						this.CustomStepValues = new double [0];
					}
					this.CustomStepValues = (double[]) dll.Serialize("CustomSteps", this.CustomStepValues, string.Empty, ObjFlags.EmptyIsNull);
					if (this.CustomStepValues != null && this.CustomStepValues.Length == 0)
					{
						this.CustomStepValues = null;
					}
				}
			} 
			else if (!bReading)
			{
				// Restores the Hidden bit saved in styleOld, because the Style entry above
				// replaced the whole style word.
				this.StyleFlags &= ~AxisStyle.Hidden;
				this.StyleFlags |= styleOld & AxisStyle.Hidden;
			}

			if ((fileMask & FileMask.bDecorated) != 0) 
			{
				this.TitleObject = (Title) dll.Serialize("Title", this.TitleObject, "Title", ObjFlags.none);
			}

            // The Pane and Sections entries are handled only from file version 20 on, the mirror
            // of the TextColor entry, which is handled only below that version.
            if (dll.FileVersion >= 20)
            {
                dll.Serialize("Pane", ref this.PaneIndex, 0);

                this.Sections2 = (AxisSectionCollection) dll.Serialize("Sections", this.Sections2, "AxisSectionCollection", ObjFlags.WithSubObjs);
            }
		}


		/// <summary>
		/// Clearing the labels also notifies the chart when one is attached; the font override is
		/// released through BarHelper.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.ClearLabels();
			this.gridLine = null;
			this.minorGridLine = null;
			BarHelper.ReleaseFont(ref this.FontOverride,false);
		}


		/// <summary>
		/// Attaches the display, hands it to every owned child object, marks the axis line as a
		/// chart line element for colouring, and recomputes PendingFlags without the bRelease step.
		/// </summary>
		void IRequiresDisplayInfo.SetDisplayInfo(IDisplayInfo di)
		{
			this.AttachDisplayInfo(di);

			BarHelper.SetupClient(this.Labels, this.chartDisplay);
			BarHelper.SetupClient(this.KeyLabels, this.chartDisplay);
			BarHelper.SetupClient(this.TitleObject, this.chartDisplay);
			BarHelper.SetupClient(this.AxisLine, this.chartDisplay);
			BarHelper.SetupClient(this.Sections2, this.chartDisplay);

			if (this.AxisLine != null) this.AxisLine.elementColor = ElementColor.Lines;
			this.UpdateSetProp(false);
		}

		/// <summary>
		/// Reports the chart's aaw object as the paint owner and the rectangle saved in PaintRect.
		/// </summary>
		void IUIObjPaint.GetPaintLocation(out object obj, out Rectangle rc)
		{
			obj = this.chartDisplay.ChartOwner.aaw;
			rc = this.PaintRect;
		}

		#endregion

		#region IAxisBase

		/// <summary>
		/// GridInfo, LineInfo and MinorGridInfo create their line objects on first access, so
		/// ToLineInfo never receives null from these getters.
		/// </summary>
		LineInfo IAxisBase.GridInfo
		{
			get
			{
				if (this.gridLine == null)
				{
					this.gridLine = this.CreateLine();
				}
				return this.ToLineInfo(this.gridLine);
			}
		}

		LineInfo IAxisBase.LineInfo
		{
			get
			{
				if (this.AxisLine == null)
				{
					this.AxisLine = this.CreateLine();
				}
				return this.ToLineInfo(this.AxisLine);
			}
		}

		LineInfo IAxisBase.MinorGridInfo
		{
			get
			{
				if (this.minorGridLine == null)
				{
					this.minorGridLine = this.CreateLine();
				}
				return this.ToLineInfo(this.minorGridLine);
			}
		}

		/// <summary>
		/// A positive StepBase is kept by ComputeStep; zero or a negative value lets ComputeStep
		/// replace it.
		/// </summary>
		double IAxisBase.StepBase
		{
			get
			{
				return this.StepSize;
			}
			set
			{
				this.StepSize = value;
			}
		}

		double IAxisBase.MinorStep
		{
			get
			{
				return this.MinorStepSize;
			}
			set
			{
				this.MinorStepSize = value;
			}
		}

		int IAxisBase.AxisPos
		{
			get
			{
				return this.PosIndex;
			}
		}

		int IAxisBase.FirstLabel
		{
			get
			{
				return this.FirstLabelIndex;
			}
		}

		AxisStyle IAxisBase.Style
		{
			get
			{
				return this.StyleFlags;
			}
		}

		double IAxisBase.Factor
		{
			get
			{
				return this.PixelFactor;
			}
		}

		int IAxisBase.Pane
		{
			get
			{
				return this.PaneIndex;
			}
		}

		double[] IAxisBase.CustomSteps
		{
			get
			{
				return this.CustomStepValues;
			}
		}

		int IAxisBase.Decimals
		{
			get
			{
				return this.LabelFormat.Decimals;
			}
			set
			{
				this.LabelFormat.Decimals = value;
			}
		}

		AxisFormat IAxisBase.Format
		{
			get
			{
				return this.LabelFormat.Format;
			}
			set
			{
				this.LabelFormat.Format = value;
			}
		}

		double IAxisBase.ScaleUnit
		{
			get
			{
				return this.UnitSize;
			}
			set
			{
				this.UnitSize = value;
			}
		}
		#endregion IAxisBase

		/// <summary>
		/// Returns the line's lineInfo with Color taken from the line's own Color property.
		/// </summary>
		internal LineInfo ToLineInfo(Line line)
		{
			LineInfo r = line.lineInfo;
			r.Color = line.Color;
			return r;
		}


		internal bool HasStyle(AxisStyle flag)
		{
			return ((this.StyleFlags & flag) != 0);
		}


		/// <summary>
		/// Sets or clears the given bits; the chart is told to invalidate only when bDraw is true.
		/// </summary>
		internal void SetStyle(AxisStyle flag, bool set, bool bDraw)
		{
			if (set)
			{
				this.StyleFlags |= flag;
			}
			else
			{
				this.StyleFlags &= ~flag;
			}
			if (bDraw) this.chartDisplay.NotifyChartProp(SetPropFlag.Invalidate);
		}


		void IAxisBase.CalculateStep(PaintMarkBase mark, int dwSpace)
		{
			this.ComputeStep(mark, dwSpace);
		}

		/// <summary>
		/// Derives the major step when the axis is visible, has a range and has no positive user
		/// step. A log axis uses the power of LogBase2 at or below ScaleMin: base 10 with ScaleMin
		/// 250 gives log 2.39, floor 2, step -100. A linear axis divides the span by the number of
		/// labels that fit. The result is stored negated, and a minor step that is not positive
		/// becomes the negated absolute major step.
		/// </summary>
		internal void ComputeStep(PaintMarkBase pm, int dwSpace)
		{
			this.ScaleCalc = AxisLabelRendererFactory.Create(this);

			if ((this.StyleFlags & AxisStyle.Hidden) == 0 && !(this.StepSize > 0) && this.ScaleMin != double.MaxValue)
			{
				if (this.LogBase2 != 0)
				{
					this.StepSize = -Math.Pow(this.LogBase2,Math.Floor(this.ScaleValue(this.ScaleMin)));
				}
				else 
				{
					// Padding is excluded first. If no space is left, the step becomes the whole
					// span.
					dwSpace -= this.StartPadding + this.EndPadding;

					int nLabelSize;
					// With UseCustomRange the span is the current scroll window rather than the
					// full scale.
					double val = this.UseCustomRange ? (Math.Abs(this.ScrollMax - this.ScrollMin)) : (Math.Abs(this.ScaleMax - this.ScaleMin));
					if (dwSpace < 0)
					{
						this.StepSize = -Math.Abs(val);
						return;
					}
					else 
					{
						// When scrolling is allowed, the span is cut to what fits at
						// PixelsPerUnit, so the step suits the visible part.
						val = this.LimitByPixelsPerUnit(val,dwSpace);	// Get minimum differential
						if (val == 0)
						{
							this.StepSize = 0;
						}
						else
						{
							Size MaxSize;
							double aValue;
							int nElements;
							bool bHoriz;

							// Labels are measured, widened by the font size and given half their
							// height again as spacing, then rotated by the label angle; a 60x20
							// label with a font of size 10 becomes 70x30.
							this.MeasureLabelList(pm.m_gx, false, out MaxSize, out nLabelSize);
							MaxSize.Width += (int) this.ActiveFont.Size;
							MaxSize.Height = 3 * MaxSize.Height / 2;
							if (this.LabelAngle2 != 0)
								BarHelper.RotateSize(ref MaxSize,this.LabelAngle2);

							bHoriz = this.IsHorizontalAxis();
							// A band X axis doubles the space, except for a horizontal axis in 3D
							// view.
							if ((this.StyleFlags & AxisStyle.BandXAxis) != 0)
							{
								if (!pm.m_b3DViewVal || !bHoriz)
								{
									dwSpace *= 2;
								}
							}

							// Get number of elements
							if (pm.m_b3DViewVal)
							{
								Point p1,p2;
								Point3D pm3d;

								pm3d = new Point3D();
								pm3d.x = pm3d.y = pm3d.z = 0;
								p1 = pm.m_px3D.Proyect(ref pm3d);
								if (bHoriz)
									pm3d.x = dwSpace;
								else
									pm3d.y = dwSpace;
								p2 = pm.m_px3D.Proyect(ref pm3d);

								int nGrid2 = Math.Abs(p2.X-p1.X)/MaxSize.Width;
								if (bHoriz == false || (this.StyleFlags & AxisStyle.XAxis3DBottom) == 0)
								{
									int nGrid1 = Math.Abs(p2.Y-p1.Y)/MaxSize.Height;
									nElements = Math.Max(nGrid1,nGrid2);
								}
								else
									nElements = nGrid2;
							}
							else
							{
								// In 2D, 400 pixels on a vertical axis with 30-pixel label cells
								// gives 13 labels.
								nElements = dwSpace / (bHoriz ? MaxSize.Width : MaxSize.Height);
							}			

							// A span of 100 over 13 labels gives a raw step of about 7.7; Math.Max
							// guards against zero labels.
							aValue = Math.Abs(val/Math.Max(nElements,1));

							// ScaleCalc.NextLabelValue turns the raw step into a rounder value
							// only when automatic stepping is allowed and nLabelSize is 0.
							if ((this.StyleFlags & AxisStyle.NoAutoStep) == 0 && nLabelSize == 0)
								aValue = this.ScaleCalc.NextLabelValue(aValue,val,nElements,this.UnitSize);

							if (aValue == 0)
								this.StepSize = -1;
							else
							{
								// When nLabelSize is not 0 or LabelScale is not 1, the step is
								// forced to a whole multiple of LabelScale.
								if (nLabelSize != 0 || this.LabelScale != 1)
									aValue = BarHelper.Round(aValue/this.LabelScale) * this.LabelScale;
								this.StepSize = -aValue;
							}
						}
					}
				}
			}

			// Check parameters

			if (this.MinorStepSize <= 0) 
				this.MinorStepSize = -Math.Abs(this.StepSize);
		}


		/// <summary>
		/// Puts each min/max pair in order through BarHelper.OrderPair.
		/// </summary>
		internal void NormalizeRange()
		{
			BarHelper.OrderPair(ref this.DataMin,ref this.DataMax);
			BarHelper.OrderPair(ref this.ScaleMin,ref this.ScaleMax);
			BarHelper.OrderPair(ref this.RangeMin,ref this.RangeMax);
		}


		void IAxisBase.FitNewValue(double x)
		{
			this.FitValue(x);
		}


		/// <summary>
		/// Widens the data, scale and range bounds to take in x when AutoScale is on and x is not a
		/// hidden point, and raises MinMaxChanged whenever a bound moves. On a normal axis with
		/// bounds 5..10, x = 12 makes all three maxima 12.
		/// </summary>
		internal void FitValue(double x)
		{
			if ((this.StyleFlags & AxisStyle.AutoScale) == 0 || ChartDataSet.IsHidden(x))
				return;


			if ((this.StyleFlags & AxisStyle.Inverted) == 0)
			{
				if (x < this.DataMin)
				{
					this.DataMin = this.ScaleMin = this.RangeMin = x;
					this.chartDisplay.m_dwFlags |= ScaleFlags.MinMaxChanged;
				}

				if (x > this.DataMax)
				{
					this.DataMax = this.ScaleMax = this.RangeMax = x;
					this.chartDisplay.m_dwFlags |= ScaleFlags.MinMaxChanged;
				}
			}
			else
			{
				// On an inverted axis DataMax tracks the smallest value and DataMin the largest.
				// The pair goes through NormalizeRange first whenever it is still ascending or
				// empty, and then the comparisons below update the swapped roles.
				if (this.DataMin < this.DataMax || this.DataMin == double.MaxValue) this.NormalizeRange();

				if (x < this.DataMax)
				{
					this.DataMax = this.ScaleMax = this.RangeMax = x;
					this.chartDisplay.m_dwFlags |= ScaleFlags.MinMaxChanged;
				}

				if (x > this.DataMin)
				{
					this.DataMin = this.ScaleMin = this.RangeMin = x;
					this.chartDisplay.m_dwFlags |= ScaleFlags.MinMaxChanged;
				}
			}
		}


		/// <summary>
		/// Data values use DataFormat2 when one is set; everything else, labels included, uses
		/// LabelFormat.
		/// </summary>
		internal ValueFormat GetFormat(bool data)
		{
			return (data && this.DataFormat2 != null) ? this.DataFormat2 : this.LabelFormat;
		}

		IValueFormat IAxisBase.GetValueFormat(bool data)
		{
			return this.GetFormat(data);
		}

		ILabelList IAxisBase.GetILabelList(out int actives)
		{
			return this.GetLabelList(out actives);
		}


		void IAxisBase.GetMinMax(out double dMin, out double dMax, bool bData)
		{
			this.GetRange(out dMin, out dMax, bData);
		}


		/// <summary>
		/// With bData false, returns the visible window in scaled units as stored. With bData true,
		/// converts both ends back to data values and orders them, so a base-10 window of 3..1
		/// returns 10 and 1000.
		/// </summary>
		internal void GetRange(out double dMin, out double dMax, bool bData)
		{
			if (!bData)
			{
				dMin = this.ScrollMin;
				dMax = this.ScrollMax;
			}
			else if (this.ScrollMin < this.ScrollMax)
			{
				dMin = this.UnscaleValue(this.ScrollMin);
				dMax = this.UnscaleValue(this.ScrollMax);
			}
			else
			{
				dMin = this.UnscaleValue(this.ScrollMax);
				dMax = this.UnscaleValue(this.ScrollMin);
			}
		}

		Font IAxisBase.MyFont
		{
			get
			{
				return this.ActiveFont;
			}
		}


		/// <summary>
		/// The axis font override wins over the chart's display font.
		/// </summary>
		internal Font ActiveFont
		{
			get
			{
				return (this.FontOverride != null) ? this.FontOverride : this.chartDisplay.ChartOwner.displayFont;
			}
		}


		string IAxisBase.GetAxisLabel(string s)
		{
			return this.GetAxisLabelX(s);
		}


		string IAxisBase.GetPointLabel(string s,int series,int stack)
		{
			return this.GetPointLabelX(s,series,stack);
		}


		void IAxisBase.ShowPointLabel(PaintMarkBase pm, double dHeight, ref Point ptLow, DrawText tip)
		{
			this.DrawPointLabel(pm, dHeight, ref ptLow, tip);
		}


		/// <summary>
		/// The text comes from the chart's point label mask when one is set, otherwise from the
		/// data format applied to dHeight divided by UnitSize. GetPointLabelX may rewrite the text
		/// or return null to draw nothing. The graphics CurrentObject is cleared during the draw
		/// and restored afterwards.
		/// </summary>
		internal void DrawPointLabel(PaintMarkBase pm, double dHeight, ref Point ptLow, DrawText tip)
		{
			string s;

			if (this.chartDisplay.ChartOwner.pointLabelMask != null)
				s = this.chartDisplay.GetInfoString(pm, this.chartDisplay.ChartOwner.pointLabelMask, HitType.YValue, pm.m_nCurSer, pm.m_nCurVal, GetInfoStringFlag.none, null);
			else
				s = GetFormat(true).FormatNumber(dHeight / UnitSize);

			s = GetPointLabelX(s, pm.m_nCurSer, pm.m_nCurVal);
			if (s != null)
			{
				object order = pm.m_gx.CurrentObject;

				pm.m_gx.CurrentObject = null;
				tip.DrawString(pm.m_gx,pm.m_fontLabels,s,ptLow);	
				pm.m_gx.CurrentObject = order;
			}
		}


		/// <summary>
		/// Rounds the scaled value times PixelFactor to the nearest pixel, without the scroll
		/// offset or padding that ValueToPixel adds.
		/// </summary>
		private int ValueToOffset(double dValue)
		{
			return (int) (this.ScaleValue(dValue) * this.PixelFactor + 0.5);
		}


		/// <summary>
		/// The factor is usable pixels divided by the window span: 420 pixels with 10 pixels of
		/// padding at each end over a 0..100 window gives 4. An empty range or a zero-width window
		/// gives 1, which avoids dividing by zero.
		/// </summary>
		internal void SetPixelFactor(int nSpace)
		{
			nSpace -= this.StartPadding + this.EndPadding;
			this.PixelFactor = (this.ScaleMin != double.MaxValue && this.ScrollMax != this.ScrollMin) ? nSpace / (this.ScrollMax - this.ScrollMin) : 1;
		}


		/// <summary>
		/// Gets the number of pixels for a given value.
		/// </summary>
		/// <param name="dValue">The given value</param>
		/// <returns>Pixels</returns>
		public int ValueToPixel(double dValue)
		{
			// Offset from the window start in pixels, with 0.5 added before the int cast: scaled
			// value 50, ScrollMin 0 and factor 2 give 100.5, plus StartPadding 10 gives 110. The
			// clamp to about ±2^30 keeps the cast within int range for far-off values.
			double c1 = ((ScaleValue(dValue) - this.ScrollMin) * this.PixelFactor) + 0.5;

			if (c1 > 1073741823.0)
				c1 = 1073741823.0;
			else if (c1 < -1073741824.0)
				c1 = -1073741824.0;

			c1 += this.StartPadding;
			
			// The offset is applied from the axis origin and multiplied by the chart's sign factor
			// for this direction, so one formula serves both orientations.
			if (this.IsYAxis) 
				return this.chartDisplay.m_xyMin + this.chartDisplay.m_iSig * (int) c1;
			else 		  
				return this.chartDisplay.m_xyXMin + this.chartDisplay.m_iXsig * (int) c1;
		}


		/// <summary>
		/// Gets a value for a logical pixel.
		/// </summary>
		/// <param name="xyPixel">The given logical pixels</param>
		/// <returns>Value</returns>
        public double PixelToValue(int xyPixel)
        {
            // Reverses ValueToPixel: removes origin and padding, divides by factor times sign,
            // adds ScrollMin and unscales, so a log axis returns data values rather than
            // exponents.
            double dResult;
            if (this.IsYAxis) 
                dResult = (xyPixel - this.chartDisplay.m_xyMin - this.chartDisplay.m_iSig * StartPadding) / (this.PixelFactor * this.chartDisplay.m_iSig) + this.ScrollMin;
            else 
                dResult = (xyPixel - this.chartDisplay.m_xyXMin + this.chartDisplay.m_iSig * StartPadding) / (this.PixelFactor * this.chartDisplay.m_iXsig) + this.ScrollMin;

            return this.UnscaleValue(dResult);
        }
        /// <summary>
		/// Resets the scale to the value that would automatically be used. 
		/// </summary>
		public void ResetScale()
		{
			// Restoring the empty sentinels and turning on AutoScale lets the next FitValue pass
			// rebuild the range from the data.
			this.ScaleMax = this.DataMax = double.MinValue;
			this.ScaleMin = this.DataMin = double.MaxValue;

			// Include automatic scaling
			this.StyleFlags |= AxisStyle.AutoScale;
		}

		/// <summary>
		/// Picks the layout side. A reversed axis takes Top when horizontal and Right otherwise; a
		/// normal one takes Bottom or Left. With bRelease set, JG is also called on the chart's
		/// axes collection.
		/// </summary>
		internal void UpdateSetProp(bool bRelease)
		{
			bool bHoriz = this.IsHorizontalAxis();
			bool bIsY = IsReversedSide();

			if (bIsY)
				this.PendingFlags = bHoriz ? SetPropFlag.Top : SetPropFlag.Right;
			else
				this.PendingFlags = bHoriz ? SetPropFlag.Bottom : SetPropFlag.Left;

			if (bRelease) this.chartDisplay.ChartOwner.axes.JG();
		}


		/// <summary>
		/// Shrinks r on the axis side by the thickness MeasureLabelSpace reports, and adds that
		/// side to uFlags so later callers see which sides are taken.
		/// </summary>
		internal void ApplyLayoutOffset(IGraphicsEx gr, ref Rectangle r, ref SetPropFlag uFlags)
		{
			BarHelper.SetRectSide(ref r,this.PendingFlags,this.MeasureLabelSpace(gr,uFlags));
			uFlags |= this.PendingFlags;
		}


		internal void NotifyChanged(bool invalidate, bool repaint)
		{
			if (invalidate && this.chartDisplay != null)
			{
				SetPropFlag uFlags = this.PendingFlags | SetPropFlag.Invalidate | SetPropFlag.Layout;
				if (repaint)
					uFlags |= SetPropFlag.Redraw;

				this.chartDisplay.NotifyChartProp(uFlags);
			}
		}


		/// <summary>
		/// Rounds a non-empty, auto-scaled data range to label-friendly bounds and copies it into
		/// ScaleMin/ScaleMax. The pair is ordered first and swapped back afterwards, so an inverted
		/// range keeps its direction. A log axis snaps both ends to powers of LogBase2, leaving
		/// DataMin alone when ForceZero is set and the minimum is not negative. A linear axis lets
		/// ScaleCalc adjust the range.
		/// </summary>
		internal void ApplyLogScale()
		{
			if ((this.StyleFlags & AxisStyle.AutoScale) == 0)
				return;

			if (this.DataMin == double.MaxValue)
				return;

			bool bExchange = (this.DataMin > this.DataMax) ? true : false;

			if (bExchange)
				BarHelper.OrderPair(ref this.DataMin, ref this.DataMax);

			bool positive = (((this.StyleFlags & AxisStyle.ForceZero) != 0) && (this.DataMin >= 0));
			this.ScaleCalc = AxisLabelRendererFactory.Create(this);

			if (this.LogBase2 != 0)
			{
				if (!positive)
					this.DataMin = Math.Pow(this.LogBase2,BarHelper.RoundHalfUp(this.ScaleValue(this.DataMin)));

				this.DataMax = Math.Pow(this.LogBase2,BarHelper.Round(this.ScaleValue(this.DataMax)));
			}
			else 
			{
				this.ScaleCalc.AdjustRange(ref this.DataMin,ref this.DataMax);
			}

			if (bExchange)
				BarHelper.OrderPair(ref this.DataMin, ref this.DataMax);

			this.ScaleMin = this.DataMin;
			this.ScaleMax = this.DataMax;
		}


		internal void GetFullRange(out double dMin, out double dMax)
		{
			this.GetRange(out dMin, out dMax, true);
		}


		/// <summary>
		/// Returns false unless NoChangeByUser is set; otherwise checks whether the window spans
		/// zero, multiplying by -1 for an inverted window. Windows -5..10 and 10..-5 both give
		/// true, and 0..10 gives false.
		/// </summary>
		internal bool CrossesZero()
		{
			if ((this.StyleFlags & AxisStyle.NoChangeByUser) == 0)
				return false;

			int sign = this.ScrollMin > this.ScrollMax ? -1 : 1;

			return ((sign * this.ScrollMin < 0) && (sign * this.ScrollMax > 0));
		}


		/// <summary>
		/// Returns no thickness for an axis without a valid range, or when the chart's yj carries
		/// VariableThickness. Otherwise LayoutLabels fills the margins, and the label height or
		/// width (chosen by bMargins.ago) is passed on to ComputeThickness.
		/// </summary>
		internal int MeasureLabelSpace(IGraphicsEx gr, SetPropFlag uFlags)
		{
			if (!this.HasValidRange() || (this.chartDisplay.ChartOwner.yj & BehaviorOptions.VariableThickness) != BehaviorOptions.none)
				return 0;
			
			Size  sz;
			int   nElements;
			this.MeasureRotatedLabels(gr, false, out sz, out nElements);
			Rectangle[] mySpace = this.chartDisplay.ComputeLayoutRectangles();
			bool mask = this.chartDisplay.HasChartType(ChartType.Gantt);

			LabelLayout bMargins;
			this.LayoutLabels(gr, mask, mySpace, uFlags, out bMargins);
			int nToThickness = bMargins.ago ? sz.Height : sz.Width;
			return this.ComputeThickness(nToThickness, ref bMargins);
		}

		/// <summary>
		/// Adds the margins to the label size. Labels of 20 become 40 with BandXAxis; agm 4 with
		/// offset labels adds 12 (the extra 8 leaves room for the bar DrawScrollBar draws); age 5
		/// and agg -3 add 8 by absolute value; a 15-pixel title height brings the total to 75.
		/// </summary>
		private int ComputeThickness(int l_Area, ref LabelLayout bMargins)
		{
			if ((this.StyleFlags & AxisStyle.HideLabels) != 0) 
			{
				l_Area = 0;
			}

			if ((this.StyleFlags & AxisStyle.BandXAxis) != 0)
				l_Area *= 2;

			if (bMargins.agn == false && this.HasOffsetLabels)
				l_Area += bMargins.agm + 8;
			else
				l_Area += bMargins.agm;

			return l_Area + Math.Abs(bMargins.age) + Math.Abs(bMargins.agg) + ((bMargins.ago) ? bMargins.agl.Height : bMargins.agl.Width);
		}


		/// <summary>
		/// Never returns null. NoKeyLabels yields an empty list. Otherwise KeyLabels are used,
		/// falling back to Labels when there are no key labels and the axis is not an auto X axis,
		/// the chart is not XY, or it is a Pyramid. actives receives the count of the returned
		/// list.
		/// </summary>
		internal LabelList GetLabelList(out int actives)
		{
			LabelList lList;

			if ((this.StyleFlags & AxisStyle.NoKeyLabels) != 0)
			{
				lList = null;
			}
			else
			{
				lList = this.KeyLabels;
				int ln = (lList != null) ? lList.Count : 0;
				bool bX = this.IsXAxisAuto();

				if (ln == 0 && ((bX && (!this.chartDisplay.HasChartType(ChartType.XY) || this.chartDisplay.HasChartType(ChartType.Pyramid))) || !bX) )
					lList = this.Labels;
			}
			
			if (null == lList)
				lList = LabelList.CreateEmpty();

			actives = lList.Count;
			return lList;
		}

		private LabelList MeasureRotatedLabels(IGraphicsEx gr, bool vert, out Size sz, out int nElements)
		{
			LabelList lList = this.MeasureLabelList(gr, vert, out sz, out nElements);

			if (this.LabelAngle2 != 0)
				BarHelper.RotateSize(ref sz,this.LabelAngle2);

			return lList;
		}


		/// <summary>
		/// When dMin is a sentinel the other bound is measured instead; if both are sentinels the
		/// size is empty. The value is divided by UnitSize before formatting, as the labels show
		/// it.
		/// </summary>
		internal Size MeasureValueText(IGraphicsEx gr, Font font, double dMin, double dMax, ValueFormat vFormat)
		{
			if (dMin == double.MaxValue || dMin == double.MinValue)
				dMin = dMax;

			if (dMin != double.MaxValue && dMin != double.MinValue)
			{
				string s = vFormat.FormatNumber(dMin/this.UnitSize);
				return gr.MeasureString(s,font).ToSize();
			}

			return new Size(0,0);
		}

		/// <summary>
		/// Measures the larger of the formatted maximum and minimum, each falling back to the data
		/// bound when the scale bound is empty. When LabelFormat.ban is set, the size comes from
		/// MeasureDateLabels instead.
		/// </summary>
		internal Size MeasureLabels(IGraphicsEx gr, Font font, bool bData)
		{
            ValueFormat vFormat = GetFormat(bData);
			if (!this.LabelFormat.ban)
			{
				Size s0 = MeasureValueText(gr, font, this.ScaleMax, this.DataMax, vFormat);
				Size s1 = MeasureValueText(gr, font, this.ScaleMin, this.DataMin, vFormat);
				return new Size(Math.Max(s1.Width,s0.Width), Math.Max(s1.Height,s0.Height));
			}
			else
				return MeasureDateLabels(gr, font, vFormat);
		}


		/// <summary>
		/// A Y axis is horizontal on a horizontal chart, and an X axis on a normal one; with no
		/// display the axis counts as vertical.
		/// </summary>
		internal bool IsHorizontalAxis()
		{
			if (this.chartDisplay == null)
				return false;

			return ((this.chartDisplay.m_bHorizontal && this.IsYAxis) || (!this.chartDisplay.m_bHorizontal && !this.IsYAxis));
		}


		internal bool UsesXDataLabels(MarkerPainter paint)
		{
			return (this.IsXAxisAuto() && !this.chartDisplay.m_bUseXData);
		}


		/// <summary>
		/// Reverses ScaleValue: with base 10, 3 becomes 1000, and base e uses Math.Exp.
		/// </summary>
		internal double UnscaleValue(double d)
		{
			if (this.LogBase2 != 0)
			{
				if (this.LogBase2 == Math.E)
					return Math.Exp(d);
				else
					return Math.Pow(this.LogBase2, d);
			}

			return d;
		}


		/// <summary>
		/// Maps a data value into the log domain. Zero or negative inputs have no logarithm and
		/// return minus the format's decimals, so the result stays finite.
		/// </summary>
		internal double ScaleValue(double d)
		{
			if (this.LogBase2 != 0)
			{
				if (d <= 0)
					return -this.LabelFormat.decimals;

				if (this.LogBase2 == 10)
					return Math.Log10(d);
				else if (this.LogBase2 == Math.E)
					return Math.Log(d);
				else
					return BarHelper.LogToBase(d,this.LogBase2);
			}

			return d;
		}


		/// <summary>
		/// True only for a visible axis whose scale bounds are both set.
		/// </summary>
		internal bool HasValidRange()
		{
			return (this.StyleFlags & AxisStyle.Hidden) == 0 && this.ScaleMin != double.MaxValue && this.ScaleMax != double.MinValue;
		}


		/// <summary>
		/// False for an empty scale, true when ScaleMin holds double.MinValue, and otherwise true
		/// only when the scale runs from high to low.
		/// </summary>
		internal bool HasDataRange()
		{
			if (this.ScaleMin == double.MaxValue)
				return false;

			if (this.ScaleMin == double.MinValue)
				return true;

			return (this.ScaleMin > this.ScaleMax);
		}
		

		/// <summary>
		/// Counts how many minor steps the view can scroll. Zero space clears scrolling, and a zero
		/// minor step leaves the state as it is. With UseCustomRange, the position and total come
		/// from how far the window sits from each end, and PixelsPerUnit is reset so the window
		/// fits the space minus 8 pixels.
		/// </summary>
		private void UpdateScrollRange(int nSpace)
		{
			if (nSpace == 0)
			{
				this.ScrollRange = this.ScrollPos = 0;
				return;
			}

			nSpace -= this.StartPadding + this.EndPadding;

			double dSum = Math.Abs(this.MinorStepSize);
			if (dSum == 0)
				return;

			int nPrevTotal = this.ScrollRange;

			if (this.UseCustomRange)
			{
				this.ScrollPos = (int) BarHelper.RoundHalfUp(Math.Abs((this.ScrollMin - this.ScaleValue(this.ScaleMin)) / dSum));
				this.ScrollRange = this.ScrollPos + (int) BarHelper.Round(Math.Abs(this.ScaleValue(this.ScaleMax) - this.ScrollMax) / dSum);
				this.PixelsPerUnit = (nSpace - 8) / Math.Abs(this.ScrollMax - this.ScrollMin);
			}
			else
			{
				// Otherwise the total comes from ComputeScrollTotal and the position is clamped to
				// it.
				int n = this.ComputeScrollTotal(nSpace,dSum);	 
				this.ScrollRange = n;
				this.ScrollPos = Math.Min(this.ScrollPos,n);	// The smallest of all
			}


			// Turning scrolling on or off changes the axis thickness through HasOffsetLabels, so
			// the axis side is laid out again.
			if ((this.ScrollRange != 0 && nPrevTotal == 0) || (this.ScrollRange == 0 && nPrevTotal != 0))
				this.chartDisplay.NotifyChartProp(this.PendingFlags);	// Force recalculation
		}


		/// <summary>
		/// Places the visible window inside the scale. It starts ScrollPos minor steps after the
		/// scaled minimum and ends ScrollRange - ScrollPos steps before the maximum: scale 0..100,
		/// minor step 10, ScrollRange 5 and ScrollPos 2 give 20..70. An inverted scale uses a
		/// negative step, and a zero minor step shows the full scale.
		/// </summary>
		internal void ApplyTickRange()
		{
			double dSum;
			
			if (this.ScaleMin > this.ScaleMax)
				dSum = -Math.Abs(this.MinorStepSize);
			else
				dSum = Math.Abs(this.MinorStepSize);

			if (dSum == 0) 
			{
				this.ScrollMin = this.ScaleValue(this.ScaleMin);
				this.ScrollMax = this.ScaleValue(this.ScaleMax);
				return;
			}

			this.ScrollMin = this.ScaleValue(this.ScaleMin) + this.ScrollPos * dSum;
			if (this.MinorStepSize != 0)
				this.ScrollMax = this.ScaleValue(this.ScaleMax) - (this.ScrollRange - this.ScrollPos)*dSum;
			else
				this.ScrollMax = this.ScaleValue(this.ScaleMax);

			// An auto X axis also passes the window start to the chart as its scroll position.
			if (this.IsXAxisAuto())
				this.chartDisplay.SetScrollPosition((int) (this.ScrollMin - this.ScaleMin));
		}


		/// <summary>
		/// Order matters: the scroll range must be updated before the window is derived from it.
		/// </summary>
		internal void RecomputeTicks(int nSpace)
		{
			this.UpdateScrollRange(nSpace);
			this.ApplyTickRange();
		}


		/// <summary>
		/// Adjust the scale to match a preferred minimum and maximum values.
		/// </summary>
		public void AdjustScale()
		{
			// AutoScale has to be on first, since ApplyLogScale does nothing without it.
			this.StyleFlags |= AxisStyle.AutoScale;
			this.ApplyLogScale();
			this.chartDisplay.NotifyChartProp(this.PendingFlags | SetPropFlag.Scale | SetPropFlag.Invalidate);
		}


		/// <summary>
		/// True only for an X axis with HasYAxisOverride set.
		/// </summary>
		internal bool IsXAxisAuto()
		{
			return (!this.IsYAxis && this.HasYAxisOverride);
		}


		/// <summary>
		/// A Secondary axis starts reversed. When this axis is visible and the other axis
		/// HasDataRange, the result is flipped.
		/// </summary>
		internal bool IsReversedSide()
		{
			bool r = (this.AxisSide == AxisPosition.Secondary);

			AxisBase _y = this.IsYAxis ? this.chartDisplay.ChartOwner.axisX : this.chartDisplay.ChartOwner.axisY;
			if ((this.StyleFlags & AxisStyle.Hidden) == 0)
			{
				if (_y.HasDataRange())
					r ^= true;
			}

			return r;
		}


		/// <summary>
		/// Draws one X tick at ct, drawing a horizontal grid line first when bX is set. A reversed
		/// axis draws the tick along z from the wall; otherwise it is drawn along x at the front z
		/// plane, which is chosen by the sign of m_zSig.
		/// </summary>
		private void DrawXTickLine(MarkerPainter paint, Pen pen, int ct, bool bX, LabelLayout bMargins)
		{
			if (bX)
			{
				paint.DrawHorizontalGrid(pen, ct, true);
			}

			if (this.IsReversedSide())
			{
				paint.m_px3D.DrawLine(paint.m_gx, pen, bMargins.agh-1,ct,this.chartDisplay.m_zWall,bMargins.agh-1,ct,this.chartDisplay.m_zWall + this.chartDisplay.m_zSig*bMargins.agf);
			}
			else 
			{
				int zOtherSig = (this.chartDisplay.m_zSig > 0) ? 0 : this.chartDisplay.m_zMax;
				paint.m_px3D.DrawLine(paint.m_gx, pen, bMargins.agh,ct,zOtherSig,bMargins.agh + this.chartDisplay.m_x3DSig*(bMargins.agf-1),ct,zOtherSig);
			}
		}


		/// <summary>
		/// In 3D the tick follows the same scheme as DrawXTickLine. In 2D only the grid line is
		/// drawn, spanning the chart rectangle from its bottom to just above its top.
		/// </summary>
		private void DrawYTickLine(MarkerPainter paint, Pen pen, int lt, bool bY, LabelLayout bMargins)
		{
			if ((this.chartDisplay.m_dwFlags & ScaleFlags.View3D) != 0)
			{
				if (bY)
				{
					paint.DrawVerticalGrid(pen, lt, true);
				}

				if (this.IsReversedSide())
				{
					paint.m_px3D.DrawLine(paint.m_gx, pen, lt,bMargins.agh+1,this.chartDisplay.m_zWall,lt,bMargins.agh+1,this.chartDisplay.m_zWall + this.chartDisplay.m_zSig*bMargins.agf);
				}
				else
				{
					int zOtherSig = (this.chartDisplay.m_zSig > 0) ? 0 : this.chartDisplay.m_zMax;
					paint.m_px3D.DrawLine(paint.m_gx, pen, lt,bMargins.agh,zOtherSig,lt,bMargins.agh + bMargins.agf-1,zOtherSig);
				}
			}
			else if (bY)
			{
				paint.m_px3D.DrawLine(paint.m_gx, pen, lt, this.chartDisplay.m_rcChart.bottom,this.chartDisplay.m_zWall,lt,this.chartDisplay.m_rcChart.top - 1,this.chartDisplay.m_zWall);
			}
		}


		/// <summary>
		/// Places the title in a strip of bMargins.agl size, shifted by m_zDesp when agj is set.
		/// The strip is separated from the edge by half the title's gap (through XScrToPrn) plus
		/// agm. During detection painting the strip is filled solid instead of drawn.
		/// </summary>
		private void DrawAxisTitle(MarkerPainter paint, Rectangle rc, ref LabelLayout bMargins)
		{
			if (this.TitleObject == null)
				return;

			if (bMargins.agj)
			{
				rc.Offset(this.chartDisplay.m_zDesp,-this.chartDisplay.m_zDesp);
			}

			if (bMargins.ago)
			{
				int nSep = this.chartDisplay.XScrToPrn(this.TitleObject.LineGap) / 2 + bMargins.agm;
				
				if (! bMargins.agj)
					rc.Y = rc.Bottom - bMargins.agl.Height - nSep + 1;
				else
					rc.Y += nSep;

				rc.Height = bMargins.agl.Height;
			}
			else
			{
				int nSep = this.chartDisplay.XScrToPrn(this.TitleObject.Gap) / 2 + bMargins.agm;
				
				if (bMargins.agj)
					rc.X = rc.Right - bMargins.agl.Width - nSep + 1;
				else
					rc.X += nSep;

				rc.Width = bMargins.agl.Width;
			}

			if (paint.m_bDetecting)
				paint.m_gx.FillRectangle(Brushes.Black,rc);
			else
				this.TitleObject.DrawTitle(paint,null,ref rc,false);
		}


		/// <summary>
		/// Clears BoundsSet while the dock area changes and sets it again afterwards. Primary axes
		/// dock Bottom or Left, secondary ones Top or Right, and any other position keeps its dock
		/// area.
		/// </summary>
		internal void UpdateTitleLayout()
		{
			this.TitleObject.FlagsValue &= ~TitleFlag.BoundsSet;

			switch (this.AxisSide)
			{
				case AxisPosition.Primary:
					this.TitleObject.DefaultDockArea = this.TitleObject.DockAreaValue = this.IsHorizontalAxis() ? DockArea.Bottom : DockArea.Left;
					break;
				case AxisPosition.Secondary:
					this.TitleObject.DefaultDockArea = this.TitleObject.DockAreaValue = this.IsHorizontalAxis() ? DockArea.Top : DockArea.Right;
					break;
				default:
					break;
			}

			this.TitleObject.FlagsValue |= TitleFlag.BoundsSet;
		}


		/// <summary>
		/// Empties and drops both label lists, then invalidates the chart. For an auto X axis with
		/// an aaj bar client, it also sends that client a notification and adds Bars to the
		/// invalidation.
		/// </summary>
		public void ClearLabels()
		{
            if (this.Labels != null) 
            {
                this.Labels.Clear();
                this.Labels = null;
            }

			if (this.KeyLabels != null)
			{
				this.KeyLabels.Clear();
				this.KeyLabels = null;
			}

			if (this.chartDisplay != null)
			{
				SetPropFlag mask = SetPropFlag.Invalidate;
				if (IsXAxisAuto() && this.chartDisplay.ChartOwner.aaj != null)
				{
					mask |= SetPropFlag.Bars;
					((IBarClient) this.chartDisplay.ChartOwner.aaj).BarEvent(BarEvent.Notification, 1);
				}

				this.chartDisplay.NotifyChartProp(mask);	// Refresh Title
			}
		}

		#region AxisBase Properties

		/// <summary>
		/// Gets or sets the auto-scaled minimum value.
		/// </summary>		
		[
		NotifyParentProperty(true),
		RefreshProperties(RefreshProperties.All),
		Design.SfxDescription("AxisBase.Min"), 
		TypeConverter("SysaVo.ChartFX.Designer.MinMaxConverter,ChartFX.Designer, Version=6.2.1342.0")
		]
		public double Min
		{
			get
			{
				return this.DataMin;
			}
			// A real value fixes the minimum and turns AutoScale off; a sentinel clears DataMin
			// and turns AutoScale back on. The other axis recomputes its side, and both sides are
			// laid out again with a rescale. In design mode the data set is told of the scale
			// change.
			set
			{
				if (value != double.MaxValue && value != double.MinValue)
				{					
					this.ScaleMin = this.DataMin = value;
					this.StyleFlags &= ~AxisStyle.AutoScale;
				}
				else
				{
					this.DataMin = double.MaxValue;
					this.StyleFlags |= AxisStyle.AutoScale;
				}

				if (this.chartDisplay.ChartOwner.IsDesignMode)
					this.chartDisplay.ChartOwner.dataSet.OnDesignChange(DesignChangeKind.Scale);

				AxisBase _y = this.IsYAxis ? this.chartDisplay.ChartOwner.axisX : this.chartDisplay.ChartOwner.axisY;
				_y.UpdateSetProp(true);
				this.chartDisplay.NotifyChartProp(this.PendingFlags | _y.PendingFlags | SetPropFlag.Scale | SetPropFlag.Invalidate);
			}
		}

		/// <summary>
		/// Gets or sets the auto-scaled maximum value.
		/// </summary>
		[
		NotifyParentProperty(true),
		RefreshProperties(RefreshProperties.All),
		Design.SfxDescription("AxisBase.Max"),
		TypeConverter("SysaVo.ChartFX.Designer.MinMaxConverter,ChartFX.Designer, Version=6.2.1342.0")
		]
		public double Max
		{
			get
			{
				return this.DataMax;
			}
			// Mirrors Min: a real value fixes the maximum and turns AutoScale off, while a
			// sentinel clears it and turns AutoScale back on.
			set
			{
				this.DataMax = value;
				if (value != double.MinValue && value != double.MaxValue)
				{
					this.ScaleMax = this.DataMax = value;
					this.StyleFlags &= ~AxisStyle.AutoScale;
				}
				else
				{
					this.DataMax = double.MinValue;
					this.StyleFlags |= AxisStyle.AutoScale;
				}

				if (this.chartDisplay.ChartOwner.IsDesignMode)
					this.chartDisplay.ChartOwner.dataSet.OnDesignChange(DesignChangeKind.Scale);

				AxisBase _y = this.IsYAxis ? this.chartDisplay.ChartOwner.axisX : this.chartDisplay.ChartOwner.axisY;
				_y.UpdateSetProp(true);
				this.chartDisplay.NotifyChartProp(this.PendingFlags | _y.PendingFlags | SetPropFlag.Scale | SetPropFlag.Invalidate);
			}
		}

		/// <summary>
		///  Indicates whether to show the axis
		/// </summary>
		[
		DefaultValue(true),
		Design.SfxDescription("AxisBase.Visible"), 
		NotifyParentProperty(true)
		]
		public bool Visible 
		{ 
			get { return (this.StyleFlags & AxisStyle.Hidden) == 0;}
			// Hiding or showing the axis changes its thickness, so the axis side is laid out
			// again.
			set
			{ 
				if (!value) 
					this.StyleFlags |= AxisStyle.Hidden;
				else
					this.StyleFlags &= ~AxisStyle.Hidden;

				this.chartDisplay.NotifyChartProp(this.PendingFlags | SetPropFlag.Invalidate);
			}
		}

		/// <summary>
		/// Sets the formatting style of all labels.
		/// </summary>
		[
		Browsable(true),
		Design.SfxDescription("AxisBase.LabelsFormat"), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true)
		]
		public ValueFormat LabelsFormat
		{ 
			get { return this.LabelFormat; }
		}

		/// <summary>
		/// Gets or sets the title of the axis.
		/// </summary>
		[
		TypeConverter(typeof(ExpandableObjectConverter)),
		Browsable(true),
		Design.SfxDescription("AxisBase.Title"), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true)
		]
		public Title Title
		{
			// Created on first read, attached to the display, aligned Near and docked by
			// UpdateTitleLayout, so the getter never returns null.
			get
			{
				if (null == this.TitleObject)
				{
					this.TitleObject = new Title();
					BarHelper.SetupClient(this.TitleObject, this.chartDisplay);
					this.TitleObject.DefaultLineAlignment = this.TitleObject.LineAlignmentValue = StringAlignment.Near;
					this.UpdateTitleLayout();
				}

				return this.TitleObject;
			}
			set
			{
				this.TitleObject = value;

				this.chartDisplay.NotifyChartProp(SetPropFlag.Invalidate);
			}
		}

		/// <summary>
        /// Enable / disable forcing zero in the axis.
		/// </summary>
		[
		Design.SfxDescription("Axis.ForceZero"), 
		DefaultValue(true), NotifyParentProperty(true)
		]
		public bool ForceZero 
		{ 
			get { return this.HasStyle(AxisStyle.ForceZero);}
			set { this.SetStyle(AxisStyle.ForceZero, value, false); }
		}

		/// <summary>
		/// Gets or sets whether the labels and ticks of the axis must appear either at left or right. 
		/// </summary>
		[
		Design.SfxDescription("Axis.Position"), 
		NotifyParentProperty(true)
		]
		public AxisPosition Position
		{ 
			get { return this.AxisSide; }
			// The old PendingFlags are saved before UpdateSetProp, so both the old and the new
			// side are laid out again.
			set
			{
				this.AxisSide = value;
				SetPropFlag uFlags = this.PendingFlags;

				if (this.TitleObject != null)
				{
					this.UpdateTitleLayout();
				}

				this.UpdateSetProp(true);
				this.chartDisplay.NotifyChartProp(uFlags | this.PendingFlags | SetPropFlag.Invalidate);
			}
		}
		
        /// <summary>
		/// Enable / disable placing the axis as a Y-axis. If disabled, you have an X-axis.
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public bool YAxis
		{ 
			get { return this.IsYAxis;}
			// Switching between X and Y can move the axis to any side, so all four sides are laid
			// out again.
			set
			{
				this.IsYAxis = value;
				if (this.TitleObject != null)
				{
					this.UpdateTitleLayout();					// Y<->X Fix position again
				}
				this.UpdateSetProp(true);
				this.chartDisplay.NotifyChartProp(SetPropFlag.Left | SetPropFlag.Top | SetPropFlag.Right | SetPropFlag.Bottom | SetPropFlag.Invalidate);
			}
		}

		/// <summary>
		/// IsSerializing only the Min property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeMin()
        {
            // Follows the designer's ShouldSerialize pattern: only a fixed, non-empty minimum is
            // stored.
            return (this.StyleFlags & AxisStyle.AutoScale) == 0 && this.DataMin != double.MaxValue;
        }

		/// <summary>
		/// IsSerializing only the Max property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeMax()
        {
            return (this.StyleFlags & AxisStyle.AutoScale) == 0 && this.DataMax != double.MinValue;
        }

		/// <summary>
		/// IsSerializing only the Position property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializePosition()
        {
            // The default position depends on HasYAxisOverride (Primary when set, Secondary
            // otherwise), and only a non-default position is stored.
            return (this.HasYAxisOverride ? (this.AxisSide != AxisPosition.Primary) : (this.AxisSide != AxisPosition.Secondary));
        }				
        #endregion

		/// <summary>
		/// When axis scrolling or AllowScaleStep is on, cuts the span to the units that fit in
		/// nSpace at PixelsPerUnit: span 100 with 400 pixels at 40 per unit gives 10. With logX on
		/// and m_nLogX set, the pixels per unit are scaled by m_nLogX divided by
		/// ChartDisplayInfo.licenseState.
		/// </summary>
		private double LimitByPixelsPerUnit(double dMinVal,int nSpace)
		{
			if ((this.chartDisplay.ChartOwner.yi & BehaviorOptions.ScrollAxis) != 0 
				|| this.AllowScaleStep) 
			{
				if (this.PixelsPerUnit != 0) 
				{
					double dMinVal2;

					double dPixPerUnit = this.PixelsPerUnit;
					if ((this.chartDisplay.m_dwFlags & ScaleFlags.logX) != 0 && this.chartDisplay.m_nLogX != 0)
						dPixPerUnit = dPixPerUnit * this.chartDisplay.m_nLogX / ChartDisplayInfo.licenseState;

					dMinVal2 = nSpace / dPixPerUnit;
					if (dMinVal2 < dMinVal) dMinVal = dMinVal2;
				}
			}

			return dMinVal;
		}


		/// <summary>
		/// Number of minor steps the view can scroll: the scaled span minus the units that fit,
		/// divided by the step, rounded and never below 0. Span 100 with 200 pixels at 4 per unit
		/// (50 units) and step 10 gives 5. It is only computed for bar charts with scrolling
		/// allowed; otherwise it is 0.
		/// </summary>
		private int ComputeScrollTotal(int nSpace, double dVal)
		{
			int nTotal = 0;

			if ((this.chartDisplay.ChartOwner.yi & BehaviorOptions.ScrollAxis) != 0 || this.AllowScaleStep)
			{
				if (this.PixelsPerUnit != 0 && (this.chartDisplay.m_dwTypeProp & TypeProp.Bar) != 0)
				{
					double dFromEnd = Math.Abs(this.ScaleValue(this.ScaleMax) - this.ScaleValue(this.ScaleMin)); 

					if (dVal != 0)
					{
						double dPixPerUnit = this.PixelsPerUnit;
						if ((this.chartDisplay.m_dwFlags & ScaleFlags.logX) != 0 && this.chartDisplay.m_nLogX != 0)
							dPixPerUnit = dPixPerUnit * this.chartDisplay.m_nLogX / ChartDisplayInfo.licenseState;

						nTotal = (int) BarHelper.Round((dFromEnd - nSpace/dPixPerUnit)/dVal);
						nTotal = Math.Max(nTotal,0);
					}
				}
			}

			return nTotal;
		}

		/// <summary>
		/// True when scrolling is active, the chart's yi carries Implode, and logX is off.
		/// </summary>
		internal bool HasOffsetLabels
		{
			get
			{
				return ((this.chartDisplay.m_dwFlags & ScaleFlags.logX) == 0 && (this.chartDisplay.ChartOwner.yi & BehaviorOptions.Implode) != 0 && this.ScrollRange != 0);
			}
		}

				
		/// <summary>
		/// Draws an 8-pixel scroll bar next to the label edge agh (moved by agf when agn is set),
		/// along the axis length minus padding and shifted by m_zDesp on a reversed side. The thumb
		/// size is the window span over the scale span, and its position is ScrollPos out of
		/// ScrollRange; detection painting omits the Draw flag.
		/// </summary>
		private void DrawScrollBar(MarkerPainter paint, Rectangle rc, ref LabelLayout bMargins)
		{
			if (this.chartDisplay.m_bHorizontal) 
			{
				rc.X += this.StartPadding;
				rc.Width -= this.StartPadding + this.EndPadding;
			}
			else  
			{
				rc.Y += this.EndPadding;
				rc.Height -= this.StartPadding + this.EndPadding;
			}


			int rLab = bMargins.agh;
			if (bMargins.agn)
				rLab += bMargins.ago ? bMargins.agf : -bMargins.agf;

			bool bReversed = this.IsReversedSide();
			if (bReversed) 
			{
				rc.Offset(this.chartDisplay.m_zDesp,-this.chartDisplay.m_zDesp);
				if (bMargins.ago) 
					rLab -= this.chartDisplay.m_zDesp;
				else
					rLab += this.chartDisplay.m_zDesp;
			}

			Rectangle sb_rc;
			if (bMargins.ago) 
			{
				if (!bReversed)
					sb_rc = new Rectangle(rc.X,rLab - 8 - 1,rc.Width,8);
				else
					sb_rc = new Rectangle(rc.X,rLab + 1,rc.Width,8);
			}
			else  
			{
				if (!bReversed)
					sb_rc = new Rectangle(rLab+1,rc.Y,8,rc.Height);
				else
					sb_rc = new Rectangle(rLab - 8 - 1,rc.Y,8,rc.Height);
			}


			if (this.TrackPainter == null)
				this.TrackPainter = new SliderTracker();

			// The bar colour is a dark border shade of the inside colour when agn is set;
			// otherwise it is the axis line colour, or the chart's line colour when there is no
			// axis line.
			Color cl = bMargins.agn ? BarHelper.GetBorderEffectColor(BorderEffect.Dark, this.chartDisplay.ChartOwner.InsideColor) : (this.AxisLine == null ? this.chartDisplay.GetElementColor(ElementColor.Lines,Color.Empty) : this.AxisLine.Color);
			SliderTracker.SliderFlags aCol = 0;
			if (this.IsHorizontalAxis())
				aCol |= SliderTracker.SliderFlags.Horizontal;
			if (!paint.m_bDetecting)
				aCol |= SliderTracker.SliderFlags.Draw;

			this.TrackPainter.DrawSlider(paint.m_gx, aCol, this.chartDisplay.ChartOwner.InsideColor, cl,ref sb_rc,((this.ScrollMax-this.ScrollMin)/(this.ScaleMax-this.ScaleMin)),this.ScrollPos,this.ScrollRange);
		}


		/// <summary>
		/// Stripes are created only for axes with the Bands style, and never while detecting.
		/// </summary>
		private Stripe CreateStripe(MarkerPainter paint)
		{
			if ((this.StyleFlags & AxisStyle.Bands) != 0 && !paint.m_bDetecting) 
			{
				Stripe gd = new Stripe();
				gd.StripeAxis = this;
				return gd;
			}
			
			return null;
		}


		/// <summary>
		/// Estimates the widest date label by measuring sample dates. The letter checks look at
		/// text formatted with the en-US culture, not at the format string. If an 'M' appears, the
		/// next six days are measured and the widest is kept in dtStruct. If a 'D' appears, the
		/// same day in each month is measured, and when both letters appear, one more date in the
		/// widest month with dtStruct's weekday is measured.
		/// </summary>
		private Size MeasureDateLabels(IGraphicsEx gr, Font font, ValueFormat vFormat)
		{
			int i;

			DateTime dtTime = new DateTime( 1970, 12, 21);
			DateTime dtStruct = dtTime;
			Size  sz = MeasureValueText(gr, font, BarHelper.ToOADate(dtTime), 0, vFormat);

			System.Globalization.CultureInfo cIp = new System.Globalization.CultureInfo("en-US");
			string sF = dtTime.ToString(vFormat.customFormat, cIp);

            bool month = false;
			if (sF.IndexOf('M') != -1)
			{
                month = true;
				// Search for the longest month
				for (i = 0; i < 6;i ++)
				{
					dtTime = dtTime.AddDays(1);

					Size szn = MeasureValueText(gr, font, BarHelper.ToOADate(dtTime), 0, vFormat);
					if (szn.Width > sz.Width)
						dtStruct = dtTime;

					sz = new Size(Math.Max(szn.Width,sz.Width),Math.Max(szn.Height,sz.Height));
				}
			}

			if (sF.IndexOf('D') != -1)
			{
				DateTime dtMax = dtStruct;
				for (i = 1; i <= 12; i++)
				{
					dtTime = new DateTime(dtStruct.Year, i, dtStruct.Day);
					
					Size szn = MeasureValueText(gr, font, BarHelper.ToOADate(dtTime), 0, vFormat);
					if (szn.Width > sz.Width)
						dtMax = dtTime;

					sz = new Size(Math.Max(szn.Width,sz.Width),Math.Max(szn.Height,sz.Height));
				}

                if (month)
                {
                    dtTime = new DateTime( 1970, dtMax.Month, 12);
                    for (i = 0; i < 7;i ++)
                    {
                        if (dtTime.DayOfWeek == dtStruct.DayOfWeek)
                            break;

                        dtTime = dtTime.AddDays(1);
                    }

                    Size szn = MeasureValueText(gr, font, BarHelper.ToOADate(dtTime), 0, vFormat);
                    sz = new Size(Math.Max(szn.Width,sz.Width),Math.Max(szn.Height,sz.Height));
                }
			}

			return sz;
		}


		private void OnScaleSerialized()
		{
		}
		/// <summary>
		/// The Id string is the title text or the chart's named string for the axis kind; the
		/// Object string numbers the axis by PosIndex.
		/// </summary>
		string IUIObject.GetString(UIString uString)
		{
			switch (uString)
			{
				case UIString.Id:
					if (this.TitleObject != null)
						return this.TitleObject.TextValue;
					else
						return this.chartDisplay.ChartOwner.GetString(this.IsYAxis ? "YAxis" : "XAxis");
				case UIString.Object:
					return string.Format(this.chartDisplay.ChartOwner.culture, "Axis{0}", this.PosIndex);
			}
			
			return null;
		}


		/// <summary>
		/// When no uiName is set, the name falls back to the title's link value.
		/// </summary>
		object IUIObject.GetValue(UIValue uValue)
		{
			switch (uValue)
			{
				case UIValue.Name:
					if (this.uiName == null && this.TitleObject != null)
						return this.TitleObject.LinkValue;
					else
						return this.uiName;
			
				case UIValue.TextColour:
					return this.TextColor;

				default:
					return null;
			}
		}


		/// <summary>
		/// The axis reports AxBand while tracking and AxBandX otherwise.
		/// </summary>
		HitType IUIObject.HitType
		{
			get
			{
				return (this.IsTracking ? HitType.AxBand : HitType.AxBandX);
			}
		}


		bool IUIObject.MouseTrack(int p_X, int p_Y)
		{
			return this.IsTracking;
		}


		/// <summary>
		/// Starts a drag on the slider painter created by DrawScrollBar and tracks along the axis
		/// direction.
		/// </summary>
		UITrackDirection IUIObjectTrack.BeginMouseTrack(int p_X, int p_Y)
		{
			this.TrackPainter.BeginDrag(p_X,p_Y);

			return (this.IsHorizontalAxis() ? UITrackDirection.Horizontal : UITrackDirection.Vertical);
		}


		/// <summary>
		/// Only a changed slider position is passed on to SetScrollPosition.
		/// </summary>
		void IUIObjectTrack.MouseTracking(int xSig, int ySig)
		{
			if (this.TrackPainter.UpdatePosition(xSig,ySig))
				this.SetScrollPosition(this.TrackPainter.Position);
		}


		void IUIObjectTrack.EndMouseTrack(int p_X, int p_Y)
		{
			this.TrackPainter.EndDrag();
			this.IsTracking = false;
		}


		protected virtual void SendScrollEvent()
		{
		}


		/// <summary>
		/// Clamps to 0..ScrollRange, so 7 with ScrollRange 5 becomes 5. Only a real change moves
		/// the window, calls SendScrollEvent and invalidates the chart.
		/// </summary>
		internal void SetScrollPosition(int nPos)
		{
			if (nPos < 0)
				nPos = 0;

			if (nPos > this.ScrollRange)
				nPos = this.ScrollRange;

			if (nPos != this.ScrollPos)
			{
				this.ScrollPos = nPos;
				this.ApplyTickRange();

				this.SendScrollEvent();

				this.chartDisplay.NotifyChartProp(SetPropFlag.Invalidate);
			}
		}
	} // AxisBase
} // SysaVo.ChartFX
