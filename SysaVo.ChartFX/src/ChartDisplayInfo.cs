/*
 * Holds per-chart layout and scale state for a Chart and answers IDisplayInfo queries from it.
 * Margins are computed lazily: the constructor marks all four sides pending in pendingProps, and
 * GetMargins recomputes the X axis range and the margins only while a side is pending, after which
 * ComputeMargins clears the bits. GetInfoString expands percent tokens in a mask against the
 * chart's data set, series texts, labels and tags. Other members set the order in which series and
 * points are walked, draw the watermark, map license flags to string keys and forward color and
 * repaint requests to the owning Chart.
 */
using SysaVo.ChartFX.Base;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Text;

namespace SysaVo.ChartFX
{
	internal sealed partial class ChartDisplayInfo: ScaleInfoBase, IDisplayInfo
	{
		internal Chart ChartOwner;
		/// <summary>
		/// Margin sides still to be computed; GetMargins checks these bits before returning the
		/// cached margins.
		/// </summary>
		internal SetPropFlag pendingProps;
		internal PaneCollection panes;
		/// <summary>
		/// Last computed margins, read back by GetMargins.
		/// </summary>
		private RECT margins;
		/// <summary>
		/// Shared by all instances; zero means not yet filled, so BarHelper.GetScreenDpi runs once per
		/// process unless it leaves the value at zero.
		/// </summary>
		internal static int licenseState = 0;
		internal static int licenseHandle;
		/// <summary>
		/// Loaded on the first DrawWatermark call and shared by all instances; while loading yields
		/// null it is retried on each call.
		/// </summary>
		internal static Image watermarkImage;

		internal ChartDisplayInfo(Chart chart)
		{
			ChartOwner = chart;
			m_nValidated = 0;
			m_nLogX = m_nLogY = 0;
			m_nScrollPos = 0;
			m_xyDist = m_zMax = m_nRemainder = 0;
			m_dwFlags = ScaleFlags.Y_Auto | ScaleFlags.Z_Auto | ScaleFlags.Y_AutomaticMin;
			// All four sides start pending, so the first GetMargins call computes them.
			pendingProps = SetPropFlag._MarginLeft | SetPropFlag._MarginTop | SetPropFlag._MarginRight | SetPropFlag._MarginBottom;
			if( licenseState == 0 )
				BarHelper.GetScreenDpi( out licenseState, out licenseHandle );
		}

		internal void RefreshIfFlagged( IGraphicsEx graphics, bool redraw, ref Rectangle bounds, int reserved )
		{
			// The Y_AutomaticMin bit is checked again after the first SetRectangles call, so SetRectangles runs a second
			// time only while the bit stays set.
			if( ( m_dwFlags & ScaleFlags.Y_AutomaticMin ) != 0 )
				SetRectangles( graphics, ref bounds, redraw );
			if( ( m_dwFlags & ScaleFlags.Y_AutomaticMin ) != 0 )
				SetRectangles( graphics, ref bounds, redraw );
			// With the bit cleared, later calls do nothing until something sets Y_AutomaticMin
			// again.
			m_dwFlags &= ~ScaleFlags.Y_AutomaticMin;
		}

		/// <summary>
		/// Sets the scale range of axisX. With X values present and reversed Z values, the
		/// data range is used directly. Otherwise the axis is category based: each point owns one
		/// unit centred on its index.
		/// </summary>
		internal void ComputeAxisRange()
		{
			Axis axis = ChartOwner.axisX;
			bool useDataRange = ChartOwner.dataSet.xValues.HasData && ( ChartOwner.chartAttributes.m_dwTypeProp & MultiFlag.ReversedZValues ) != 0;
			if( !useDataRange )
			{
				if( ( axis.StyleFlags & AxisFlag.StartFromOne ) != 0 )
				{
					axis.ScaleMin = 1;
				}
				else
				{
					axis.ScaleMin = axis.DataMin;
				}
				// Worked example with StartFromOne and 5 points: ScaleMin 1 becomes 0.5 and
				// ScaleMax 5.5; ReverseValues then swaps them to 5.5 and 0.5.
				axis.ScaleMin -= 0.5;
				axis.ScaleMax = axis.ScaleMin + ChartOwner.dataSet.pointCount;
				if( ( axis.StyleFlags & AxisFlag.ReverseValues ) != 0 )
				{
					double oldMin = axis.ScaleMin;
					axis.ScaleMin = axis.ScaleMax;
					axis.ScaleMax = oldMin;
				}
			}
			else
			{
				axis.ScaleMin = axis.DataMin;
				axis.ScaleMax = axis.DataMax;
			}
		}

		/// <summary>
		/// Horizontal when the chart is a Bar type, or when the BarSideBySide flag is set and
		/// SeriesDiffer returns false for _Z_Series.
		/// </summary>
		internal void UpdateOrientation()
		{
			m_bHorizontal = ChartOwner.chartAttributes.IsType( ChartType.Bar ) || ( ( ChartOwner.chartAttributes.m_dwTypeProp & MultiFlag.BarSideBySide ) != 0 && !ChartOwner.SeriesDiffer( null, MultiFlag._Z_Series ) );
		}

		/// <summary>
		/// Centres the image in m_rcChart with the given opacity, then writes a text at the far
		/// corner of m_rcControl in black with alpha opacity times 255, so 0.5 gives 127.
		/// </summary>
		internal void DrawWatermark( IGraphicsEx graphics, float opacity )
		{
			if( watermarkImage == null )
				watermarkImage = (Image)BarHelper.LoadPicture( "Watermark.png", true );
			Image image = watermarkImage;
			if( image != null )
			{
				Rectangle rectangle = m_rcChart;
				BarHelper.DrawImage( graphics, ref rectangle, image, ImageMode.Center, ChartOwner.InsideColor, opacity );
				// Text from GetWatermarkText takes precedence; the assembly version is used only when it returns
				// null.
				string s = BarHelper.GetWatermarkText( this, ChartOwner.culture );
				if( s == null )
				{
					AssemblyName name = GetType().Assembly.GetName( false );
					s = string.Format( ChartOwner.culture, "Version {0}.{1}.{2}.{3}", name.Version.Major, name.Version.Minor, name.Version.Build, name.Version.Revision );
				}
				rectangle = m_rcControl;
				DrawText drawText = new DrawText( BarHelper.MakeColor( (int)( opacity * 255 ), 0, 0, 0 ), StringAlignment.Far, StringAlignment.Far );
				drawText.DrawString( graphics, ChartOwner.Font, s, ref rectangle );
				drawText.Dispose();
			}
		}

		/// <summary>
		/// Flags are tested in a fixed order and the first match wins: Expired together with
		/// Invalid returns "LicExpired" with a null code. A hex code of the flags is produced only
		/// for the Invalid and fallback cases.
		/// </summary>
		internal string GetLicenseStatusText( SysaVo.ChartFX.Base.LicenseFlags flags, out string code )
		{
			code = null;
			if( ( flags & SysaVo.ChartFX.Base.LicenseFlags.NoData ) != 0 )
			{
				return "NoData";
			}
			if( ( flags & SysaVo.ChartFX.Base.LicenseFlags.Expired ) != 0 )
			{
				return "LicExpired";
			}
			if( ( flags & SysaVo.ChartFX.Base.LicenseFlags.NonLocal ) != 0 )
			{
				return "LicNonLocal";
			}
			if( ( flags & SysaVo.ChartFX.Base.LicenseFlags.Invalid ) != 0 )
			{
				code = string.Format( ChartOwner.culture, "{0:X}", flags );
				return "LicInvalid";
			}
			code = string.Format( ChartOwner.culture, "{0:X}", flags );
			return "LicError";
		}

		internal Rectangle[] ComputeLayoutRectangles()
		{
			// The 15 reserved here matches the 15 ComputeMargins adds to the bottom under the same
			// condition.
			int reserved = ( ChartOwner.bae != null ) ? 15 : 0;
			return BarHelper.GetLayoutRectangles( ref m_rcControl, ref m_rcChart, reserved );
		}

		/// <summary>
		/// Fills the margins for each side still pending. Each side takes, in order: the explicit
		/// value in fixedMargins, else the docked-bounds value plus the space axes and panels need, else a
		/// fixed default. The result is never smaller than the space needed.
		/// </summary>
		private void ComputeMargins( IGraphicsEx graphics )
		{
			// A measuring graphics is created when none is passed or the Logarithmic flag is set,
			// and only that one is disposed at the end.
			bool ownsGraphics = false;
			if( graphics == null || ( ( m_dwFlags & ScaleFlags.Logarithmic ) != 0 ) )
			{
				graphics = BarHelper.CreateMeasureGraphics( ChartOwner );
				ownsGraphics = true;
			}
			Rectangle needed = new Rectangle( 0, 0, 0, 0 );
			bool lockYAxis = ( ChartOwner.chartAttributes.m_dwTypeProp & MultiFlag.LockYAxisAutoScaleMax ) != 0;
			if( lockYAxis )
			{
				ChartOwner.axes.JJ( pendingProps, ref needed, graphics );
				if( ChartOwner.Chart3D )
				{
					// Example: a width of 5 on a scrollable chart rises to 8, adding 8 to X and
					// Height; without View3D, (int)( 8 * 0.7071 ) = 5 more is added to Y and
					// Width, a 45-degree oblique offset.
					int depth = XScrToPrn( ChartOwner.wallFrameWidth );
					if( ChartOwner.Scrollable )
					{
						depth = Math.Max( depth, 8 );
					}
					needed.X += depth;
					needed.Height += depth;
					if( !ChartOwner.View3D )
					{
						int obliqueShift = (int)( depth * 0.7071 );
						needed.Y += obliqueShift;
						needed.Width += obliqueShift;
					}
				}
			}
			if( ChartOwner.zx != null )
			{
				ChartOwner.zx.KL( pendingProps, ref needed, graphics );
			}
			if( ChartOwner.zy != null )
			{
				ChartOwner.zy.Q0( pendingProps, ref needed, graphics );
			}
			RECT docked = ChartOwner.dockedElement.DockedBounds;
			RECT defaults;
			// The left default is 50 instead of 30 when the Y axis lock flag is set; 0x1e is 30
			// for the other sides.
			if( lockYAxis )
				defaults = new RECT( 50, 0x1e, 0x1e, 0x1e );
			else
				defaults = new RECT( 30, 0x1e, 0x1e, 0x1e );
			if( ( pendingProps & SetPropFlag._MarginLeft ) != 0 )
			{
				// Example: fixed 0, docked 20 and needed 40 give 60; with docked 0 the default 30
				// is raised to 40 by the Math.Max below.
				int left = ChartOwner.fixedMargins.left;
				if( left == 0 )
				{
					left = docked.left;
					if( left == 0 )
					{
						left = defaults.left;
					}
					else
					{
						left += needed.X;
					}
				}
				margins.left = Math.Max( left, needed.X );
			}
			if( ( pendingProps & SetPropFlag._MarginTop ) != 0 )
			{
				int top = ChartOwner.fixedMargins.top;
				if( top == 0 )
				{
					top = docked.top;
					if( top == 0 )
					{
						top = defaults.top;
					}
					else
					{
						top += needed.Y;
					}
				}
				margins.top = Math.Max( top, needed.Y );
			}
			if( ( pendingProps & SetPropFlag._MarginRight ) != 0 )
			{
				int right = ChartOwner.fixedMargins.right;
				if( right == 0 )
				{
					right = docked.right;
					if( right == 0 )
					{
						right = defaults.right;
					}
					else
					{
						right += needed.Width;
					}
				}
				margins.right = Math.Max( right, needed.Width );
			}
			if( ( pendingProps & SetPropFlag._MarginBottom ) != 0 )
			{
				if( ChartOwner.bae != null )
				{
					// The extra 15 applies only to the bottom margin, matching
					// ComputeLayoutRectangles.
					needed.Height += 15;
				}
				int bottom = ChartOwner.fixedMargins.bottom;
				if( bottom == 0 )
				{
					bottom = docked.bottom;
					if( bottom == 0 )
					{
						bottom = defaults.bottom;
					}
					else
					{
						bottom += needed.Height;
					}
				}
				margins.bottom = Math.Max( bottom, needed.Height );
			}
			if( ownsGraphics )
			{
				graphics.Dispose();
			}
			// All four bits are cleared, so GetMargins keeps returning these values until a side
			// is marked pending again.
			pendingProps &= ~( SetPropFlag._MarginLeft | SetPropFlag._MarginTop | SetPropFlag._MarginRight | SetPropFlag._MarginBottom );
		}

		internal bool HasChartType( ChartType type )
		{
			return ChartOwner.chartAttributes.IsType( type );
		}

		internal void NotifyChartProp( SetPropFlag prop )
		{
			ChartOwner.OnSetProp( prop );
		}

		/// <summary>
		/// Chooses the direction, +1 or -1, in which points and series are walked, and sets the
		/// first and last index to match. In 3D the choice depends on whether probe points are
		/// visible in painter.m_px3D; a flat chart with depth above 1 always walks series in
		/// reverse. ReverseValues on the X axis flips the point direction again.
		/// </summary>
		private void SetDrawingOrder( MarkerPainter painter, int firstSeries, int lastSeries )
		{
			Point3D point3D;
			m_xyIncre = m_zIncre = 1;
			if( painter.m_b3DViewVal )
			{
				if( m_bHorizontal )
				{
					if( painter.m_px3D.IsVisible( 0, -100, 0, out point3D ) )
					{
						m_xyIncre = -1;
					}
				}
				else if( painter.m_px3D.IsVisible( -100, 0, 0, out point3D ) )
				{
					m_xyIncre = -1;
				}
				if( m_nDepth > 1 && !painter.m_px3D.IsVisible( 0, 0, 100, out point3D ) )
				{
					m_zIncre = -1;
				}
				else if( m_nDepth == 1 && m_nSideBySide > 1 )
				{
					m_zIncre = m_xyIncre;
				}
			}
			else if( m_nDepth > 1 )
			{
				m_zIncre = -1;
			}
			if( m_zIncre < 0 )
			{
				m_nFirstSer = lastSeries;
				m_nLastSer = firstSeries;
			}
			else
			{
				m_nFirstSer = firstSeries;
				m_nLastSer = lastSeries;
			}
			if( ( ChartOwner.axisX.StyleFlags & AxisFlag.ReverseValues ) != 0 )
			{
				m_xyIncre = (short)( -m_xyIncre );
			}
			if( m_xyIncre < 0 )
			{
				// Example: with 10 markers and a negative step, points run from 9 down to 0.
				m_nFirstVal = m_nNumMark - 1;
				m_nLastVal = 0;
			}
			else
			{
				m_nFirstVal = 0;
				m_nLastVal = m_nNumMark - 1;
			}
		}

		/// <summary>
		/// Walks the mask one character at a time, copying plain characters and expanding a percent
		/// sign plus a letter; a digit after the letter picks a series within the current group.
		/// Tokens with nothing to show set skip, which also drops following spaces, newlines and
		/// dashes.
		/// </summary>
		public override string GetInfoString( PaintMarkBase pms, string mask, HitType hitType, int nSeriesInfo, int nPointInfo, GetInfoStringFlag flags, object tag )
		{
			int groupStart;
			int digit;
			int seriesPerGroup;
			int labelCount;
			int keyCount;
			int xCount;
			int iniCount;
			int valueCount;
			double seriesTotal;
			double pointTotal;
			double percent;
			char c = '\0';
			string text;
			string maskKey;
			// Negative series or point numbers are clamped to 0 for data access, while %S and %N
			// print the raw values.
			int index = Math.Max( nSeriesInfo, 0 );
			int point = Math.Max( nPointInfo, 0 );
			StringBuilder builder = new StringBuilder( 0x80 );
			Axis axis = ChartOwner.GetSeriesAxis( pms, index );
			ValueFormat valueFormat = axis.GetFormat( true );
			SeriesAttributes seriesAttributes = ChartOwner.GetSeriesAttributes( pms, index, MultiFlag._Z_Series );
			Gallery gallery = seriesAttributes.Gallery;
			GalleryProp galleryProps = seriesAttributes.GalleryProps;
			ChartDataSet data = ChartOwner.dataSet;
			int pointCount = data.pointCount;
			bool hasIniValues = data.iniValues.HasData && ( galleryProps & GalleryProp.IniValues ) != 0;
			groupStart = -1;
			bool multiType = ChartOwner.SeriesDiffer( pms, MultiFlag._Z_Series );
			string format = "N" + valueFormat.decimals.ToString( ChartOwner.culture );
			bool hasXValues = ChartOwner.dataSet.xValues.HasData;
			// Without a caller mask, a gallery InfoMask attribute wins; otherwise a string key is
			// chosen in priority order, percentage first and default last.
			if( mask == null )
			{
				if( ( galleryProps & GalleryProp.InfoMask ) != 0 )
				{
					GalleryAttrFlag attrFlags = (GalleryAttrFlag)hitType;
					if( hasXValues )
					{
						attrFlags |= GalleryAttrFlag.XValues;
					}
					if( hasIniValues )
					{
						attrFlags |= GalleryAttrFlag.IniValues;
					}
					mask = (string)seriesAttributes.GalleryType.GetAttr( (int)seriesAttributes.Gallery, GalleryAttribute.InfoMask, (int)attrFlags, null );
				}
				else
				{
					if( ( galleryProps & GalleryProp.Percentage ) != 0 )
					{
						maskKey = "Mask.Percentage";
					}
					else if( gallery == Gallery.HiLoOpenClose || gallery == Gallery.CandleStick )
					{
						maskKey = "Mask.OHLC";
					}
					else if( gallery == Gallery.HiLoClose )
					{
						maskKey = "Mask.HLC";
					}
					else if( hasIniValues )
					{
						maskKey = "Mask.Ini";
					}
					else if( hasXValues )
					{
						maskKey = "Mask.XY";
					}
					else if( hitType == HitType.Between )
					{
						maskKey = "Mask.Between";
					}
					else
					{
						maskKey = "Mask.Default";
					}
					mask = ChartOwner.GetString( maskKey );
				}
			}
			object groupAttr = seriesAttributes.GalleryType.GetAttr( (int)seriesAttributes.Gallery, GalleryAttribute.SeriesPerGroup, 0, null );
			// The gallery's SeriesPerGroup attribute takes precedence over the series cluster
			// count.
			seriesPerGroup = ( groupAttr != null ) ? ( (int)groupAttr ) : seriesAttributes.GetCluster();
			// 1E+108 marks a total not yet computed, so each total is calculated once per call, on
			// first use.
			seriesTotal = pointTotal = 1E+108;
			labelCount = keyCount = xCount = iniCount = valueCount = 0;
			int pos = 0;
			int length = mask.Length;
			while( pos < length )
			{
				bool skip = false;
				if( mask[ pos ] == '%' )
				{
					pos++;
					if( pos < length )
					{
						c = mask[ pos ];
					}
					else
					{
						c = '\0';
					}
					digit = -1;
					if( pos + 1 < length )
					{
						char next = mask[ pos + 1 ];
						if( char.IsDigit( next ) )
						{
							// The group start is computed once per call. Example: "%v2" with 3
							// series per group and series 4 gives start 3 and digit 1, so series
							// 4. With mixed types the start moves back over preceding series of
							// the same gallery.
							if( groupStart == -1 )
							{
								if( multiType )
								{
									groupStart = index;
									while( groupStart > 0 && ChartOwner.GetSeriesAttributes( pms, groupStart - 1, MultiFlag._Z_Series ).Gallery == gallery )
									{
										groupStart--;
									}
								}
								else
								{
									groupStart = index / seriesPerGroup * seriesPerGroup;
								}
							}
							digit = next - '1';
							pos++;
							// A digit beyond the group size ends the whole expansion; the rest of
							// the mask is dropped.
							if( digit >= seriesPerGroup )
							{
								break;
							}
						}
					}
					switch( c )
					{
						case 's':
							if( ChartOwner.seriesTexts == null )
							{
								skip = true;
								break;
							}
							text = ChartOwner.seriesTexts[ ( digit >= 0 ) ? ( groupStart + digit ) : index ];
							if( text != null && text.Length != 0 )
							{
								builder.Append( text );
							}
							else
							{
								skip = true;
							}
							break;
						case 'l':
							if( ChartOwner.axisX.Labels != null )
							{
								// Each repeat of the same token moves to the next point, wrapping
								// at pointCount. Example: point 4 of 5 then gives 4, 0.
								text = ChartOwner.axisX.Labels[ ( point + labelCount ) % pointCount ];
								if( text != null && text.Length != 0 )
								{
									builder.Append( text );
								}
								else
								{
									skip = true;
								}
							}
							else
							{
								skip = true;
							}
							labelCount++;
							break;
						case 'k':
							if( ChartOwner.axisX.KeyLabels != null )
							{
								// Each repeat of %k moves to the next point, as %l does.
								text = ChartOwner.axisX.KeyLabels[ ( point + keyCount ) % pointCount ];
								if( text != null && text.Length != 0 )
								{
									builder.Append( text );
								}
								else
								{
									skip = true;
								}
							}
							keyCount++;
							break;
						case 'x':
							// With no X values %x appends nothing but does not set skip, so
							// surrounding separators stay.
							if( !hasXValues )
							{
								break;
							}
							builder.Append( ChartOwner.axisX.GetFormat( true ).FormatNumber( ( (IDataArray)data.xValues )[ index, ( point + xCount ) % pointCount ] ) );
							xCount++;
							break;
						case 'i':
							if( !hasIniValues )
							{
								break;
							}
							builder.Append( valueFormat.FormatNumber( ( (IDataArray)data.iniValues )[ index, ( point + iniCount ) % pointCount ] ) );
							iniCount++;
							break;
						case 'v':
							// The digit form reads the group series at the current point and does
							// not advance the repeat counter.
							if( digit >= 0 )
							{
								builder.Append( valueFormat.FormatNumber( ( (IDataArray)data.values )[ groupStart + digit, point ] ) );
							}
							else
							{
								builder.Append( valueFormat.FormatNumber( ( (IDataArray)data.values )[ index, ( point + valueCount ) % pointCount ] ) );
								valueCount++;
							}
							break;
						case 'p':
						case 't':
							if( seriesTotal == 1E+108 )
							{
								seriesTotal = data.SeriesTotal( index );
							}
							if( c == 't' )
							{
								builder.Append( valueFormat.FormatNumber( seriesTotal ) );
								break;
							}
							if( seriesTotal != 0 )
							{
								// Example: value 25 of a series total 200 gives 12.5, shown as
								// "12.50" when the axis format has two decimals; a zero total
								// shows 0.
								percent = ( (IDataArray)data.values )[ ( digit >= 0 ) ? ( groupStart + digit ) : index, point ] / seriesTotal * 100;
							}
							else
							{
								percent = 0;
							}
							builder.Append( percent.ToString( format, ChartOwner.culture ) );
							break;
						case 'P':
						case 'T':
							if( pointTotal == 1E+108 )
							{
								pointTotal = data.PointTotal( point );
							}
							if( c == 'T' )
							{
								builder.Append( valueFormat.FormatNumber( pointTotal ) );
								break;
							}
							if( pointTotal != 0 )
							{
								percent = ( (IDataArray)data.values )[ ( digit >= 0 ) ? ( groupStart + digit ) : index, point ] / pointTotal * 100;
							}
							else
							{
								percent = 0;
							}
							builder.Append( percent.ToString( format, ChartOwner.culture ) );
							break;
						case 'S':
							builder.Append( nSeriesInfo );
							break;
						case 'N':
							builder.Append( nPointInfo );
							break;
						case '%':
							builder.Append( '%' );
							break;
						case 'L':
							object tag2 = tag;
							PointAttributes pointAttributes;
							SeriesAttributes attributes;
							// Tag lookup order: the tag argument, then point attributes for this
							// series and point, then for series -1 at this point, then the series
							// attributes' tag.
							if( tag2 == null )
							{
								if( ChartOwner.pointAttributes != null )
								{
									pointAttributes = ChartOwner.pointAttributes.Find( index, point );
									if( pointAttributes == null )
									{
										pointAttributes = ChartOwner.pointAttributes.Find( -1, point );
									}
									if( pointAttributes != null )
									{
										tag2 = pointAttributes.Tag;
									}
								}
								if( tag2 == null && ( ChartOwner.seriesAttributes != null ) )
								{
									attributes = ChartOwner.seriesAttributes.GetSeries( index );
									if( attributes != null )
									{
										tag2 = attributes.Tag;
									}
								}
							}
							if( tag2 == null )
							{
								break;
							}
							builder.Append( tag2.ToString() );
							break;
					}
				}
				else
				{
					builder.Append( mask[ pos ] );
				}
				pos++;
				// Example: "%s - %v" with an empty series text skips " - " and leaves only the
				// value.
				if( skip )
				{
					while( pos < length )
					{
						char ch3 = mask[ pos ];
						if( ch3 != ' ' && ch3 != '\n' && ch3 != '-' )
						{
							break;
						}
						pos++;
					}
				}
			}
			return builder.ToString();
		}

		public override Color GetSeriesColor( int series )
		{
			return ChartOwner.chartData.GetSeriesColor( series );
		}

		Font IDisplayInfo.Font
		{
			get
			{
				return ChartOwner.displayFont;
			}
		}

		void IDisplayInfo.Repaint()
		{
			NotifyChartProp( SetPropFlag._Bounds );
		}

		/// <summary>
		/// Margin changes also raise _XMargins and _Bounds on the chart.
		/// </summary>
		void IDisplayInfo.UpdateMargin( SetPropFlag prop )
		{
			NotifyChartProp( prop | SetPropFlag._XMargins | SetPropFlag._Bounds );
		}

		void IDisplayInfo.GetMargins( ref Size topLeft, ref Size bottomRight )
		{
			// Recomputes only while a side is pending; the axis range and axes are refreshed first
			// because ComputeMargins measures with them.
			if( ( pendingProps & ( SetPropFlag._MarginLeft | SetPropFlag._MarginTop | SetPropFlag._MarginRight | SetPropFlag._MarginBottom ) ) != 0 )
			{
				ComputeAxisRange();
				ChartOwner.axes.JI();
				ComputeMargins( null );
			}
			topLeft.Width = this.margins.left;
			topLeft.Height = this.margins.top;
			bottomRight.Width = this.margins.right;
			bottomRight.Height = this.margins.bottom;
		}

		Color IDisplayInfo.GetElementColor( ElementColor elem, Color color )
		{
			return GetElementColor( elem, color );
		}

		public override Color GetElementColor( ElementColor elem, Color color )
		{
			color = ChartOwner.chartData.GetElementColor( elem, color );
			// With the YValues type extension the color becomes black when its brightness is 0.75
			// or less and white otherwise.
			if( ChartOwner.HasTypeEx( ChartTypeEx.YValues ) )
			{
				if( BarHelper.GetBrightness( color ) <= 0.75 )
				{
					return Color.Black;
				}
				return Color.White;
			}
			return color;
		}

		public int XScrToPrn( int n )
		{
			// Scales n by m_nLogX over licenseState through MulDiv only when Logarithmic is set
			// and m_nLogX is nonzero; otherwise n is returned unchanged.
			if( ( m_dwFlags & ScaleFlags.Logarithmic ) != 0 && m_nLogX != 0 )
			{
				return BarHelper.MulDiv( n, m_nLogX, licenseState );
			}
			return n;
		}

		public void SetScrollPosition( int position )
		{
			if( position == m_nScrollPos )
			{
				return;
			}
			// The stored position stays 0 when X data is used, but the magnitude of the requested
			// position is still forwarded below.
			m_nScrollPos = m_bUseXData ? 0 : position;
			if( position < 0 )
			{
				position = -position;
			}
			if( ChartOwner.scrollState != null && ChartOwner.scrollState.azo )
			{
				// Forwarded only when ChartOwner.scrollState exists and its azo field is true.
				ChartOwner.scrollState.ScrollPosition = position;
			}
			if( ChartOwner.aaj != null )
			{
				ChartOwner.aaj.Invalidate();
			}
		}

		public override string GetPostBackURL( string sArgs )
		{
			return null;
		}
	}
}
