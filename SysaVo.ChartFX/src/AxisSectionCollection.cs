/*
 * Walks a list of axis sections in step with the values being painted along an axis. ResetState
 * must run first: it picks a direction, clears the cache and records the axis. FindSectionAt is
 * then called once per value. It moves a cached index forward through the items, or backward when
 * the axis has a data range, and paints a background stripe for each section it passes. It also
 * hands back label and line styles through its ref parameters. Fonts, label text and pens it
 * creates are disposed on the next call or by ReleaseResources. A label renderer factory and an
 * integer point struct follow.
 */
using System;
using System.Drawing;
using System.Security.Permissions;
using System.ComponentModel;

using SysaVo.ChartFX;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	// =======================================================================
	/// <summary>
	/// AxisSectionCollection.
	/// </summary>
	public class AxisSectionCollection: DisplayBaseCollection, IRequiresDisplayInfo
    {
        // Cache data
        int             m_cachedIndex;
        /// <summary>
        /// Bounds of the current section in direction-adjusted units, negated and swapped when
        /// walking backward, so one ascending comparison serves both directions.
        /// </summary>
        double          m_cachedFrom;
        double          m_cachedTo;
        /// <summary>
        /// +1 walks the items from first to last, -1 from last to first.
        /// </summary>
        int             m_direction;
        AxisSection     m_cachedSection;
        Font            m_cachedLabelFont;
        Font            m_cachedMarginLabelFont;
        DrawText        m_scratchLabelText;
        DrawText        m_scratchMarginLabelText;
        Pen             m_cachedPen;
        /// <summary>
        /// Pen created for the current section's line, held here so EndGetSection can dispose it.
        /// </summary>
        Pen             m_marginLinePen;
        TickMark        m_cachedTickMark;
        bool            m_cachedIntersected;
        Color           m_cachedColor;
        AxisBase        m_cachedAxis;

        #region Constructors ------------------------------------------------

        /// <summary>
        ///  AxisSectionCollection client constructor
        /// </summary>
        public AxisSectionCollection()
        {
        }
        /// <summary>
        ///  internal AxisSectionCollection client constructor
        /// </summary>
        internal AxisSectionCollection( AxisBase axis ):base()
        {
        }
        #endregion Constructors ---------------------------------------------


		// -------------------------------------------------------------------
		void IRequiresDisplayInfo.SetDisplayInfo(IDisplayInfo info)
		{
			// The info is stored and then pushed to each item already in the list, so existing
			// sections see it too.
			displayInfo = info;
			int n = this.Count;
			for(int i = 0; i < n; i++)
			{
				((IRequiresDisplayInfo)items[i]).SetDisplayInfo(info);
			}
		}

        protected override IRequiresDisplayInfo NewItem()
        {
            return new AxisSection();
        }


        // =================================================================
        #region Public properties

        /// <summary>
		/// Primary indexer
		/// </summary>
        public AxisSection this[int n]
		{
			get
			{
				AppendNewItems( n );

                return (AxisSection) List[n];
			}
		}
        #endregion Public properties



		/// <summary>
		/// AddRange
		/// 
		/// </summary>
		/// <param name="items"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddRange(AxisSection[] items)
		{
			AddItems(items);
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="axisSections"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void Add(AxisSection axisSections)
		{
			// Wraps the single section in an array so adding goes through the same path as
			// AddRange.
			AxisSection[] arraySection = new AxisSection[]{ axisSections };
			AddRange(arraySection );
		}

		/// <summary>
		/// CopyTo
		/// </summary>
		/// <param name="items"></param>
		/// <param name="index"></param>
		public void CopyTo(AxisSection[] items, int index)
		{
			List.CopyTo(items, index);
		}
		/// <summary>
		/// IndexOf
		/// </summary>
		/// <param name="axisSection"></param>
		/// <returns></returns>
		public int IndexOf( AxisSection axisSection )
		{
			return base.IndexOf(axisSection);

		}


        // =================================================================
        #region Cache component

        // -------------------------------------------------------------------
        //
        internal void ResetState( AxisBase axis ) 
        {
            m_cachedIndex          = -1;
            // Axes with a data range walk the sections in reverse, and every value is negated to
            // match.
            m_direction            = axis.HasDataRange() ?  -1: 1;
            // Both bounds start at negative infinity, so the first finite value skips the early
            // checks and enters the search loop.
            m_cachedTo = m_cachedFrom = double.NegativeInfinity;
            m_cachedAxis           = axis;
            m_cachedMarginLabelFont   = null;
            m_scratchMarginLabelText = null;
            m_cachedSection        = null;
        }


        // -------------------------------------------------------------------
        // Get section from n value 
        // It uses caching to accelerate the iteration
        //
        internal AxisSection FindSectionAt( MarkerPainter g, bool displaySection,
            double n,
            ref Font labelFont,
            ref DrawText labelText,
            ref bool intersected,
            ref Pen linePen,
            ref TickMark tickMark,
            ref Color backColor)
            
        {
            int count = items.Count;
            bool found = true;
            // Init
            if( m_cachedIndex == -1 )
            {
                // Only on the first call after a reset are the caller's defaults captured. Every
                // later call restores these before applying the next section's overrides.
                m_cachedLabelFont     = labelFont;
                m_scratchLabelText    = labelText;
                m_cachedPen           = linePen;
                m_cachedIntersected   = intersected;
                m_cachedTickMark      = tickMark;
                m_cachedColor         = backColor;
                // Reverse direction:
                if( m_direction < 0 ) m_cachedIndex = count;
            }

            // Example: with direction -1, a section from 2 to 5 has cached bounds -5 to -2. A
            // value of 3 becomes -3, which falls inside it.
            n *= m_direction;
            // The cache only advances. A value below the current section's start therefore yields
            // no section, and the cache is not rewound.
            if( n < m_cachedFrom )
            {
                found = false;
            }
            else if ( n <= m_cachedTo )
            {
                return m_cachedSection;
            }
            else
            {
                // Update cache
                while( n > m_cachedTo )
                {
                    // Stops at the end of the list in the walking direction. The last section
                    // reached stays cached.
                    if( ( m_direction < 0 && m_cachedIndex <= 0 ) ||
                        ( m_direction > 0 && m_cachedIndex >= count - 1 ) )
                    {
                        found = false;
                        break;
                    }
                    m_cachedIndex += m_direction;
                    m_cachedSection = (AxisSection) items[m_cachedIndex];

                    m_cachedFrom = m_direction < 0 ? -m_cachedSection.To: m_cachedSection.From;
                    double cachedTo = m_direction < 0 ? -m_cachedSection.From : m_cachedSection.To;
                    // The value lies in a gap before this section. Stepping the index back makes
                    // the next call revisit the section, while m_cachedTo keeps the previous
                    // section's end.
                    if( n < m_cachedFrom )
                    {
                        m_cachedIndex -= m_direction;
                        found = false;
                        break;
                    }
                    if( ! m_cachedSection.BackColor.IsEmpty )
                    {
				        // Stripes are drawn as sections are passed, once per section, unless the
				        // section is being displayed and the axis has a positive minor step.
				        if( !displaySection || m_cachedAxis.MinorStepSize <= 0 )
				        {
					        Stripe stripe = new Stripe();
					        stripe.Color = m_cachedSection.BackColor;
					        stripe.StripeAxis = m_cachedAxis;
                            // Multiplying by m_direction turns the adjusted bounds back into real
                            // axis values.
                            stripe.DrawRange( g, m_direction * m_cachedFrom, m_direction * cachedTo, false );
				        }
                    }
                    // Assigned only after the gap check, so a gap leaves the old end in place.
                    m_cachedTo = cachedTo;
                } // while( n > m_cachedTo )
            }

            // Anything this method created on the previous call is disposed here, so callers must
            // not keep those objects across calls. The captured defaults are then restored.
            EndGetSection();
            labelFont  = m_cachedLabelFont;
            labelText  = m_scratchLabelText;
            linePen     = m_cachedPen;
            intersected = m_cachedIntersected;
            tickMark    = m_cachedTickMark;
            backColor   = m_cachedColor;


            if( ! found )
			{
                // With no section, the axis becomes the current drawing object.
                g.m_gx.CurrentObject = m_cachedAxis;
				return null;
			}

            //
            // Finalize object settings
            //
            g.m_gx.CurrentObject = m_cachedSection;
            if( displaySection )
			{
				// Calculate FontStyle:
				FontStyle fontStyle = m_cachedSection.FontStyle;
				// A new font is created only when the style differs. It is kept in
				// m_cachedMarginLabelFont so the next call disposes it.
				if( fontStyle != labelFont.Style )
				{
					m_cachedMarginLabelFont = labelFont = 
						new System.Drawing.Font( labelFont.Name, labelFont.Size, fontStyle );
				}

				// Calculate Color:
				Color txtColor = m_cachedSection.TextColor;
				if( ! txtColor.IsEmpty )
				{
					// The recolored text is also tracked for disposal.
					m_scratchMarginLabelText = labelText = new DrawText( labelText, txtColor );
				}
			}

            intersected = m_cachedSection.Intersected;

			// A displayed section uses its ULine, UTickMark and related settings. Otherwise the D
			// variants are used.
			Line line = displaySection ? m_cachedSection.ULine: m_cachedSection.DLine;
			if( line != null )
			{
				m_marginLinePen = linePen = g.CreateHighlightPen( line, (ElementColor) 4, -3, -3 );
			}
			
			TickMark tickM = displaySection ? m_cachedSection.UTickMark : m_cachedSection.DTickMark;
			// TickMark.None leaves the default tick mark in place.
			if( tickM != TickMark.None )
			{
				tickMark = tickM;
			}
			if( m_cachedSection.BackColor != Color.Empty )
			{
				backColor = m_cachedSection.BackColor;
			}
			// Links the section to the axis being painted before it is returned.
			m_cachedSection.parentAxis = m_cachedAxis;
            return m_cachedSection;
        }


        // -------------------------------------------------------------------
        // Free resources
        //
        internal void ReleaseResources() 
        {
            // Frees whatever the last FindSectionAt call created.
            EndGetSection();
        }

        // -------------------------------------------------------------------
        //
        private void EndGetSection()
        {
            if( m_cachedMarginLabelFont != null )
            {
                m_cachedMarginLabelFont.Dispose();
                m_cachedMarginLabelFont = null;
            }
            if( m_scratchMarginLabelText != null )
            {
                m_scratchMarginLabelText.Dispose();
                m_scratchMarginLabelText = null;
            }
            if( m_marginLinePen != null )
            {
                m_marginLinePen.Dispose();
                m_marginLinePen = null;
            }
        }

        #endregion Cache component
	}

	// ======================================================
	// AxisLabelRendererFactory
	//
	internal class AxisLabelRendererFactory
	{
		// -------------------------------------------------------------------
		// Create
		//
		static public LabelRenderer Create(AxisBase axisX) 
		{
			// Custom step values take precedence over every other labelling choice.
			if ( axisX.CustomStepValues != null )
			{
				return new CustomLabelRenderer(axisX) ;
			} 
			else 
			{
				// Chart label data is passed only when the X axis is automatic. Otherwise the
				// renderer receives null.
				IDataArrayEx labelArray = axisX.IsXAxisAuto() ? axisX.m_axisManager.m_chart.m_labels.m_dataObject : null;
				// Format codes below 5, explicit Labels or KeyLabels select the format renderer.
				// Anything else reads labels from data.
				if ( (int)axisX.LabelsFormat.Format < 5 || axisX.Labels != null || axisX.KeyLabels != null )
				{
					return new FormatLabelRenderer(axisX, axisX.m_axisManager, labelArray);
				} 
				else 
				{
					return new DataLabelRenderer(axisX, axisX.m_axisManager, labelArray);
				}
			}
		}
	}

    // ======================================================
    // IntPoint
    // 	
    internal struct IntPoint 
    {
	    public int	X;
	    public int	Y;

	    public IntPoint(int xValue,int yValue) 
	    {
		    X=xValue;
		    Y=yValue;
	    }

	    public override string ToString() 
	    {
		    // Produces "X,Y" under the current culture, for example "3,7".
		    return String.Format(System.Globalization.CultureInfo.CurrentCulture,"{0},{1}",X,Y);
	    }
    }
}
