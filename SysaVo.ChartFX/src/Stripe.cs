namespace SysaVo.ChartFX
{
    using System;
    using System.ComponentModel;
    
	using System.Drawing;
	using System.Drawing.Drawing2D;

    using SysaVo.ChartFX.Base;

    using System.Globalization;

	
	/// <summary>
	/// Stripe of background color between to axes values 
	/// </summary>
	[TypeConverter("SysaVo.ChartFX.Designer.InstanceDescriptorConverter,ChartFX.Designer, Version=6.2.1342.0"), DefaultProperty("From")]
	public sealed class Stripe: MarshalByRefObject, IPersistable, IRequiresDisplayInfo, IUIObject, IPositionable, IDisposable {
		
		
		internal Color StripeColor;
		
		
		internal double FromValue;


		internal double ToValue;
		
		
		internal AxisBase ActiveAxis;
		
		
		internal int AxisIndex;
		
		
		private Link link = null;
		
		
		private bool visible;
		
		
		private int position;
		
		
		private int series;
		

		private int point;
		
		
		internal ChartDisplayInfo Chart;


		/// <summary>
		/// Initialize a new instance of this class
		/// </summary>
		public Stripe() {
			FromValue = ToValue = 0;
			visible = true;
			// Neither series nor point starts at a real index. These values go to
			// DimIfNotHighlighted.
			series = point = -3;
		}

	
		
		#region IRequiresDisplayInfo Members


		void IRequiresDisplayInfo.SetDisplayInfo( IDisplayInfo b ) {
			Chart = (ChartDisplayInfo)b;

			if ( link != null )
				link.Attach( this, Chart );

			// The axis is resolved from the stored index only when display info is attached.
			// ActiveAxis stays unset before that.
			ActiveAxis = Chart.ChartOwner.axes[ AxisIndex ];
		}


		void IDisposable.Dispose() {
		}


		#endregion


		#region IPersistable Members

		/// <summary>
		/// Calls are made in a fixed sequence, so reading and writing stay symmetric. The Link is
		/// restored after Axis, using the result of the URL step.
		/// </summary>
		void IPersistable.Serialize( bool b, IPersistBase persist ) {

			// Persist my members
			persist.Serialize( "Color", ref StripeColor, Color.Empty);
			persist.Serialize( "To", ref ToValue, 0d );
			persist.Serialize( "From", ref FromValue, 0d );

			// Serialize URL and guard
			bool siFormatted = BarHelper.SerializeBegin( b, persist );

			// This setting does not go to new collections yet
			//
			persist.Serialize( "Axis", ref AxisIndex, 0 );

			// Serialize our Link
			//
			link = BarHelper.SerializeLink( b, persist, link, siFormatted, 9 );
		}


		#endregion



		#region IPositionable Members

		int IPositionable.Position { set { position = value; }}

		#endregion



		#region IUIObject Members


		string IUIObject.GetString( SysaVo.ChartFX.Base.UIString e ) {
			switch( e ) {
				case SysaVo.ChartFX.Base.UIString.Text:

					
					return string.Format( Chart.ChartOwner.culture, "Stripe{0}", position );
				default:
					return null;
			}
		}


		object IUIObject.GetValue( SysaVo.ChartFX.Base.UIValue e ) {
			switch( e ) {
				case SysaVo.ChartFX.Base.UIValue.Link:
					return link;
				case SysaVo.ChartFX.Base.UIValue.Color:
					return Color;
				default:
					return null;
			}
		}

		void IUIObject.OnCommandEvent( object sender, SysaVo.ChartFX.Base.CommandsEventArgs e ) {
			switch( (CommandID)e.nID ) {
				

				case CommandID.ColorsDlgCmd:
					
					// Keeps the current alpha and takes the RGB from the palette entry chosen by
					// nID2.
					Color = Color.FromArgb( Color.A, Chart.ChartOwner.chartData.palette[ e.nID2 ] );
					break;
				default:
					e.bContinue = true;
					break;
			}
		}


		int IUIObject.GetCommandMenu( object ox, int nPoint, int nSeries ) {
			return IDM.STRIPEOBJPOPUP;
		}
		
		
		HitType IUIObject.HitType { get { return HitType.Stripe; }}
		
		
		bool IUIObject.MouseTrack( int x, int y ) { return false; }


		#endregion

		
		/// <summary>
		/// Paints the stripe, optionally making it the current object for hit detection.
		/// </summary>
		internal void DrawStripe( MarkerPainter cpx, bool bHighlight ) {

			if ( !visible )
				return;
			
			IGraphicsEx gx = cpx.m_gx;
			Brush br;
			int q1, q2;

			// When highlighting, the stripe becomes the current object for hit detection.
			// Otherwise detection is suppressed, and the previous object is restored at the end.
			object uiOldObject;
			if ( bHighlight ) {
				uiOldObject = null;
				gx.CurrentObject = this;
			} else {
				uiOldObject = gx.CurrentObject;
				gx.CurrentObject = null;
			}


			// Query the light properties of this stripe
			//
			Color clr;
			
			if ( cpx.IsTypeEx( ChartTypeEx.LogicGate ) )
				clr = Color.LightGray;
			else
				clr = Color;

			// Apply highlighting effect
			//
			if ( cpx.m_modeHighlight != HighlightModes.HLPAINT_NONE )
				clr = cpx.DimIfNotHighlighted( clr, series, point, false );


			// Query dir
			int dir;
			// For these axes, the values and the scroll bounds are negated together before
			// clamping. They are multiplied back by dir before pixel conversion.
			if ( ActiveAxis.HasDataRange() )
				dir = -1;
			else
				dir = 1;

			double from1, to1;

			from1 = FromValue;
			to1 = ToValue;

			if ( dir == -1 ) {
				from1 *= -1;
				to1 *= -1;
			}
			
			// Verify the boundaries
			//
			double min, max;
			min = ActiveAxis.ScrollMin;
			max = ActiveAxis.ScrollMax;

			if ( dir == -1 ) {
				min *= -1;
				max *= -1;
			}
			// Clamps both ends to the visible scroll range. A stripe wholly outside that range
			// collapses onto one bound and is not drawn.
			from1 = Math.Max( min, from1 );
			from1 = Math.Min( max, from1 );
			
			to1 = Math.Max( min, to1 );
			to1 = Math.Min( max, to1 );

			// Equal or reversed bounds draw nothing.
			if ( from1 < to1 ) {

				br = new SolidBrush( clr );
				cpx.m_px3D.SelectColor( gx, br, clr, BorderEffect.None );

				q1 = ActiveAxis.ValueToPixel( to1 * dir );
				// The From edge is pulled in by one pixel.
				q2 = ActiveAxis.ValueToPixel( from1 * dir ) - 1;
			
				if( ActiveAxis.IsHorizontalAxis() )
					cpx.DrawYWalls( br, q1, q2 );
				else
					cpx.DrawXWalls( br, q1, q2 );

				br.Dispose();
			}
			gx.CurrentObject = uiOldObject;
		}


		#region IStripe Members

		/// <summary>
		/// Overwrites the stored From and To values for good, not only for this draw.
		/// </summary>
		internal void DrawRange( MarkerPainter cpx, double d, double e, bool f ) {
			
			FromValue = d;
			ToValue = e;
			DrawStripe( cpx, f );
			
		}

		#endregion


		internal AxisBase StripeAxis { get { return ActiveAxis; } set { ActiveAxis = value; } }


		internal void NotifyChanged() {
			if ( Chart != null )
				Chart.NotifyChartProp( SetPropFlag.Stripes );
		}


		/// <summary>
		/// Stripe from value
		/// </summary>
		[DefaultValue(0.0)]
		public double From { get { return FromValue; } set { FromValue = value; NotifyChanged(); }}


		/// <summary>
		/// Stripe to value
		/// </summary>
		[DefaultValue(0.0)]
		public double To { get { return ToValue; } set { ToValue = value; NotifyChanged(); }}
		
		
		/// <summary>
		/// Fill color
		/// </summary>
		public Color Color {
			get {
				
				// When attached, the chart may replace the stored color.
				if ( Chart != null )
					return Chart.GetElementColor( ElementColor.Strip, StripeColor );
				else
					return StripeColor;
			}
			
			set {
				StripeColor = value;
				NotifyChanged();
			}
		}
		

		/// <summary>
		/// Associated axis (must have the same Y/X orientation)
		/// </summary>
		[DefaultValue(AxisItem.Primary)]
		public AxisItem Axis {
			get { return (AxisItem)AxisIndex; }
			set {
				AxisIndex = (int)value;
				if ( Chart == null )
					return;
				// AxisIndex is updated even when no axis exists for the value. In that case
				// ActiveAxis keeps the previous axis and no change is raised.
				AxisBase ax = Chart.ChartOwner.axes.GetAxis( (int)value );
				if ( ax != null ) {
					ActiveAxis = ax;
					NotifyChanged();
				}
			}
		}
		
		
		[Browsable(false), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden ), Obsolete("Use Link.Url")]
		public string URL {
			get { return Link.Url; }
			set { Link.Url = value; }
		}
		

		/// <summary>
		/// Associated hot link
		/// </summary>
		[Browsable(false), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
		public Link Link {
			get {
				// Created on first access, bound to the current Chart.
				if( link == null )
					link = new Link( this, Chart, false );
				return link;
			}
		}
		

		/// <summary>
		/// Stripe visibility
		/// </summary>
		[Browsable(false), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
		public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); }}
		
		
		[Browsable(false), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
		public int Series { get { return series; } set { series = value; }}
		

		[Browsable(false), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
		public int Point { get { return point; } set { point = value; }}
				
		
		/// <summary>
		/// Returns string representation of the current object
		/// </summary>
		public override string ToString() {
			return string.Format( CultureInfo.CurrentCulture, "From {0} To {1}", FromValue, ToValue );
		}


		/// <summary>
		/// Returns false if the color has been has not been set by user.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public bool ShouldSerializeColor() {
			// Color.Empty means the user has not set a color.
			return !StripeColor.IsEmpty;
        }

    }
	

	/// <summary>
	/// Collection of stripes.
	/// </summary>
	public sealed class StripeCollection: DisplayBaseCollection {
		

		protected override IRequiresDisplayInfo NewItem() {
			return new Stripe();
		}


		/// <summary>
		/// Highlight and paint all stripes.
		/// </summary>
		internal void DrawAll( MarkerPainter cpx ) {
			foreach( Stripe b in List )
				b.DrawStripe( cpx, true );
		}

		
		/// <summary>
		/// Detect all stripes.
		/// </summary>
		internal IUIObject HitTest( MarkerPainter cpx ) {
			
			// Each stripe is drawn as the current object and then tested. The first hit in list
			// order wins.
			foreach( Stripe b in List ) {
				b.DrawStripe( cpx, true );
				if ( cpx.DetectCheck() )
					return b;
			}
			return null;
		}
		

		/// <summary>
		/// Gets the stripe at the given index.
		/// </summary>
		public Stripe this[ int n ] {
			get { AppendNewItems( n ); return (Stripe)List[ n ]; }
		}


		#region Documented API
		/// <summary>
		/// Documented API. Only C#.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void AddRange( Stripe[] items ) { AddItems( items ); }

		/// <summary>
		/// Documented API. Only C#.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void Add( Stripe stripe ) { AddRange( new Stripe[]{stripe} ); }

		/// <summary>
		/// Documented API. Only C#.
		/// </summary>
		public void CopyTo( Stripe[] items, int index ) { List.CopyTo( items, index ); }

		/// <summary>
		/// Documented API. Only C#.
		/// </summary>
		public int IndexOf( Stripe stripe ) { return IndexOf( (IRequiresDisplayInfo)stripe ); }

		/// <summary>
		/// Documented API. Only C#.
		/// </summary>
		public void Insert( int index, Stripe stripe ) { List.Insert( index, stripe ); InitializeItem( stripe, index ); }
		#endregion
    }
}
