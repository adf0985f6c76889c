namespace SysaVo.ChartFX
{

[System.ComponentModel.DefaultPropertyAttribute("Gallery")]
[System.ComponentModel.LicenseProviderAttribute(typeof(SysaVo.ChartFX.Base.RegistryLicenseProvider))]
[System.ComponentModel.DesignerAttribute("SysaVo.ChartFX.Designer.ClientDesigner,ChartFX.Designer, Version=6.2.1342.0")]
public class Chart : SysaVo.ChartFX.ChartWinForms, System.Runtime.Serialization.ISerializable, SysaVo.ChartFX.Extensions.IContainerX
{
  /// <summary>
  /// DefaultOptions is a fixed flag value cast from its raw integer form. Code that tests single
  /// bits of it depends on that exact value.
  /// </summary>
  internal const ChartInteractionFlags DefaultOptions = (ChartInteractionFlags)32;
  internal enum ChartFlags
  {
    Basic = 16,
    /// <summary>
    /// AllFlags is 16383, which is 2 to the 14th minus 1, so it has the low 14 bits set. Basic is
    /// 16, a single bit that lies inside that mask.
    /// </summary>
    AllFlags = 16383,
  }
  
  /// <summary>
  /// Chart constructor
  /// </summary>
  public Chart()
  {
    // Layout is suspended for the whole setup, so layout work requested while the parts below are
    // built waits until ResumeLayout at the end.
    SuspendLayout();
    
    // Licence validation comes first. LicenseManager.Validate throws a LicenseException when no
    // valid licence is granted, so in that case no context, layout or defaults are created.
    license = (SysaVo.ChartFX.Base.ChartLicense) System.ComponentModel.LicenseManager.Validate(typeof(Chart), this);
    
    // The frame context is created before the display info, and both exist before InitializeDefaults runs.
    chartContext = new ContainerFrame(this);
    chartLayout = new ChartDisplayInfo(this);
    
    InitializeDefaults();
    
    ResumeLayout();
  }

  /// <summary>
  /// Event to catch a pre-paint event callback.
  /// </summary>
  /// <remarks>
  /// The PrePaint event is fired every time the control is redrawn.
  /// </remarks>
  public event WHEventHandler PrePaint
  {
    // Like the other add and remove accessors here, this one is Synchronized: it locks the chart
    // instance, so two threads subscribing at once cannot lose a handler from the delegate chain.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      prePaintHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      prePaintHandler -= value;
    }
  }
  private WHEventHandler prePaintHandler;

  /// <summary>
  /// Event to catch a post paint event callback.
  /// </summary>
  /// <remarks>
  /// The PostPaint event is fired after the chart has been redrawn.
  /// </remarks>
  public event WHEventHandler PostPaint
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      postPaintHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      postPaintHandler -= value;
    }
  }
  private WHEventHandler postPaintHandler;
    
  /// <summary>
  /// Event to catch a axis label event callback.
  /// </summary>
  /// <remarks>
  /// GetAxisLabel event is fired anytime a label needs to be drawn on the Axis. By using the event callback
  /// a user can apply a completely arbitrary label for any Axis Index.
  /// </remarks>
  public event AxisLabelEventHandler GetAxisLabel
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      getAxisLabelHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      getAxisLabelHandler -= value;
    }
  }
  private AxisLabelEventHandler getAxisLabelHandler;
    
  /// <summary>
  /// Event to catch a point label event callback.
  /// </summary>
  /// <remarks>
  /// GetPointLabel event is fired anytime a label needs to be drawn on the a chart object. By using the event callback
  /// a user can apply a completely arbitrary label.
  /// </remarks>
  public event PointLabelEventHandler GetPointLabel
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      getPointLabelHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      getPointLabelHandler -= value;
    }
  }
  private PointLabelEventHandler getPointLabelHandler;
    
  /// <summary>
  /// Event to catch a pre paint marker event callback.
  /// </summary>
  /// <remarks>
  /// PrePaintMarker event is fired prior to the chart paints it's markers, anytime the markers are painted.
  /// A user can then paint their own markers just before the chart paints it's own marker for a group.
  /// </remarks>
  public event PaintMarkerEventHandler PrePaintMarker
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      prePaintMarkerHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      prePaintMarkerHandler -= value;
    }
  }
  private PaintMarkerEventHandler prePaintMarkerHandler;

  /// <summary>
  /// Event to catch a paint marker event callback.
  /// </summary>
  /// <remarks>
  /// PaintMarkerEvent event is fired after the chart has drawn its markers.
  /// A user can then paint their own markers just after the chart paints it's own marker for a group.
  /// </remarks>
  public event PaintMarkerEventHandler PaintMarker
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      paintMarkerHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      paintMarkerHandler -= value;
    }
  }
  private PaintMarkerEventHandler paintMarkerHandler;
    
  /// <summary>
  /// Event to catch a ui object url event callback.
  /// </summary>
  /// <remarks>
  /// ProcessUrl event is fired anytime a ui object with a URL attribution is run.
  /// </remarks>
  public event ProcessUrlEventHandler ProcessUrl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      processUrlHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      processUrlHandler -= value;
    }
  }
  private ProcessUrlEventHandler processUrlHandler;
    
  /// <summary>
  /// Event to catch double-click after chart has just processed the event.
  /// </summary>
  public event MouseEventHandlerX DoubleClick
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      doubleClickHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      doubleClickHandler -= value;
    }
  }
  private MouseEventHandlerX doubleClickHandler;
  
  /// <summary>
  /// Event to catch a mouse down event after the chart has processed the event.
  /// </summary>
  public event MouseEventHandlerX MouseDown
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      mouseDownHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      mouseDownHandler -= value;
    }
  }
  private MouseEventHandlerX mouseDownHandler;
  
  /// <summary>
  /// Event to catch a mouse up event after the chart has processed the event.
  /// </summary>
  public event MouseEventHandlerX MouseUp
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      mouseUpHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      mouseUpHandler -= value;
    }
  }
  private MouseEventHandlerX mouseUpHandler;
  
  /// <summary>
  /// Event to catch a mouse move event after the chart has processed the event.
  /// </summary>
  public event MouseEventHandlerX MouseMove
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      mouseMoveHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      mouseMoveHandler -= value;
    }
  }
  private MouseEventHandlerX mouseMoveHandler;
    
  /// <summary>
  /// Event to catch a axis scroll event
  /// </summary>
  public event AxisEventHandler UserScroll
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      userScrollHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      userScrollHandler -= value;
    }
  }
  private AxisEventHandler userScrollHandler;
    
  /// <summary>
  /// Event to catch internal commands
  /// </summary>
  /// <remarks>
  /// InternalCommand event is fired when a ui object needs to perform a command which could be the display of the
  /// context menu, whether the command is fired from a popup menu, or toolbar, the context menu itself, or a button attached
  /// to the chart.
  /// </remarks>
  public event CommandUIEventHandler InternalCommand
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      internalCommandHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      internalCommandHandler -= value;
    }
  }
  private CommandUIEventHandler internalCommandHandler;
  /// <summary>
  /// Event to catch user commands
  /// </summary>
  /// <remarks>
  /// UserCommand event is fired when a ui object needs to perform a command which could be the display of the
  /// context menu, whether the command is fired from a popup menu, or toolbar, the context menu itself, or a button attached
  /// to the chart.
  /// </remarks>
  public event CommandUIEventHandler UserCommand
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      userCommandHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      userCommandHandler -= value;
    }
  }
  private CommandUIEventHandler userCommandHandler;
    
  /// <summary>
  /// Event to catch user changes
  /// </summary>
  /// <remarks>
  /// ChangedByUser event is fired when a ui object has been updated by the user.
  /// </remarks>
  public event ChangedByUserEventHandler ChangedByUser
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      changedByUserHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      changedByUserHandler -= value;
    }
  }
  private ChangedByUserEventHandler changedByUserHandler;
    
  /// <summary>
  /// Event to catch a get tooltip event
  /// </summary>
  /// <remarks>
  /// GetTip event is fired prior to the chart painting the tooltip, after hovering the mouse over a chart object.
  /// A user can then override or customize the tool tip string completely.
  /// </remarks>
  public event GetTipEventHandler GetTip
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      getTipHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      getTipHandler -= value;
    }
  }
  private GetTipEventHandler getTipHandler;

  /// <summary>
  /// Event to catch a data changed event
  /// </summary>
  /// <remarks>
  /// DataChangedByUser event is fired after chart data has been changed by the user.
  /// </remarks>
  public event PointLabelEventHandler DataChangedByUser
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      dataChangedByUserHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      dataChangedByUserHandler -= value;
    }
  }
  private PointLabelEventHandler dataChangedByUserHandler;
  
  /// <summary>
  /// Event to allow user to update conditional attributes 
  /// </summary>
  /// <remarks>
  /// ConditionalAttributes event is fired just prior to painting each series and point in a series allowing attribution updates to be made.
  /// </remarks>
  public event ConditionalAttributesEventHandler ConditionalAttributesCallback
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      conditionalAttributesHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      conditionalAttributesHandler -= value;
    }
  }
  private ConditionalAttributesEventHandler conditionalAttributesHandler;
    
  /// <summary>
  /// Event fired when a chart element is highlighted.
  /// </summary>
  public event SysaVo.ChartFX.Base.HighlightEventHandler Highlighted
  {
    // Handlers for this event are stored on highlightHost instead of in a field of this class, so
    // subscribing and unsubscribing take effect directly in highlightHost.highlightHandler.
    add
    {
      highlightHost.highlightHandler += value;
    }
    remove
    {
      highlightHost.highlightHandler -= value;
    }
  }
    
  /// <summary>
  /// Event handler that gets run when the chart attributes get changed. User supplied event handler. Called by the chart.
  /// </summary>
  /// <remarks>
  /// This event is fired when the chart attributes object is changed.
  /// </remarks>
  public event System.EventHandler AttributesChanged
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      attributesChangedHandler += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove
    {
      attributesChangedHandler -= value;
    }
  }
  private System.EventHandler attributesChangedHandler;

  
	/// <summary>
	/// Chart serialization constructor.
	/// </summary>
	protected Chart(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
     // This constructor rebuilds the chart from serialized state. It builds chartLayout, then
     // passes a StateReader to SerializeState. The first argument is false here and true in GetObjectData, so
     // SerializeState handles both reading and writing.
     StateReader reader = new StateReader(info, context);
     chartLayout = new ChartDisplayInfo(this);
     // The third argument is true in both directions.
     SerializeState(false, reader, true);
	}

  internal override void RefreshCharts()
  {
    ChartPainter.RepaintCharts();
  }

  /// <summary>
  /// This method reads or writes the image-map and link options, depending on the persist object.
  /// ImgMap and PostBackURL are handled for every file version.
  /// </summary>
  internal override void SerializeOptions(SysaVo.ChartFX.Base.IPersistBase persist, bool flag)
  {
    string url = null;
    bool visible = false;
    int options = 0;

    persist.Serialize("ImgMap", ref options, 0);
    persist.Serialize("PostBackURL", ref url, null);

    // Files older than version 21 also hold URLTarget, URLParamMask and URLOptions. These must
    // still be handled for those versions so the later entries line up. For example, a version 20
    // file has these three entries and the HtmlTag and Visible block too, while a version 12 file
    // has these three but not HtmlTag and Visible.
    if (persist.FileVersion < 21)
    {
      persist.Serialize("URLTarget", ref url, null);
      persist.Serialize("URLParamMask", ref url, null);
      persist.Serialize("URLOptions", ref options, 0);
    }
    // HtmlTag and Visible exist only from file version 13 on. The default for Visible is true,
    // while the local starts at false.
    if (persist.FileVersion >= 13)
    {
      persist.Serialize("HtmlTag", ref url, null);
      persist.Serialize("Visible", ref visible, true);
    }
  }

  void SysaVo.ChartFX.Extensions.IContainerX.NavigateToUrl(string uri, string frame, bool bFirePostback)
  {
  }

  /// <summary>
	/// Serializes the chart.
	/// </summary>
	void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
		// This is the writing side of the same SerializeState path that the serialization constructor uses to
		// read.
		StateWriter writer = new StateWriter(info, context);
		SerializeState(true, writer, true);
	}

  
  /// <summary>
  /// Chart OnHandleCreated.
  /// </summary>
  protected override void OnHandleCreated(System.EventArgs e)
  {
    // When the LayoutReady frame state flag is clear, a resize pass runs as soon as the window handle
    // exists, before the base handler raises HandleCreated. Sizing then works from the real window
    // rather than the state it had before the handle existed.
    if ((chartContext.FrameStateFlags & FrameState.LayoutReady) == 0)
      OnResize(e);
    base.OnHandleCreated(e);
  }

  /// <summary>
  /// Chart InputKeys callback override
  /// </summary>
  protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
  {
    // A key the base class already treats as input is returned as is. Otherwise the arrow keys,
    // PageUp, PageDown, Home and End are claimed here. Without this, Windows Forms would use them
    // to move focus and the chart would never receive them for scrolling or selection.
    bool b = base.IsInputKey(keyData);
    
    if (!b)
    {
      switch (keyData)
      {
        // Only the bare keys match. A combination such as Shift+Left has a different Keys value,
        // so it falls through to false.
        case System.Windows.Forms.Keys.Left:
        case System.Windows.Forms.Keys.Right:
        case System.Windows.Forms.Keys.Up:
        case System.Windows.Forms.Keys.Down:
        case System.Windows.Forms.Keys.PageDown:
        case System.Windows.Forms.Keys.PageUp:
        case System.Windows.Forms.Keys.Home:
        case System.Windows.Forms.Keys.End:
          return true;
      }
    }
    else
      return b;
    return false;
  }

  /// <summary>
  /// A default background is installed only when there is no back adornment, so one that is already
  /// set is never replaced and repeated calls add nothing.
  /// </summary>
  internal override void EnsureDefaultBackground()
  {
    if (chartContext.backAdornmentItem == null)
    {
      SetBackground(new SysaVo.ChartFX.Borders.DefaultBackground(), true);
    }
  }

  /// <summary>
  /// Chart PrePaint override
  /// </summary>
  protected internal override void OnPrePaint(WHEventArgs e)
  {
    // Each On method below raises its event only when at least one handler is attached. The chart
    // itself is passed as the sender, and nothing happens when there are no subscribers.
    if (prePaintHandler != null)
      prePaintHandler(this, e);
  }
  
  /// <summary>
  /// Chart PostPaint override
  /// </summary>
  protected internal override void OnPostPaint(WHEventArgs e)
  {
    if (postPaintHandler != null)
      postPaintHandler(this, e);
  }

  /// <summary>
  /// Chart AxisLabel override
  /// </summary>
  protected internal override void OnGetAxisLabel(AxisLabelEventArgs e)
  {
    if (getAxisLabelHandler != null)
      getAxisLabelHandler(this, e);
  }

  /// <summary>
  /// Chart PointLabel override
  /// </summary>
  protected internal override void OnGetPointLabel(PointLabelEventArgs e)
  {
    if (getPointLabelHandler != null)
      getPointLabelHandler(this, e);
  }

  /// <summary>
  /// Chart PrePaintMarker override
  /// </summary>
  protected internal override void OnPrePaintMarker(PaintMarkerEventArgs e)
  {
    if (prePaintMarkerHandler != null)
      prePaintMarkerHandler(this, e);
  }
  
  /// <summary>
  /// Chart PaintMarker override
  /// </summary>
  protected internal override void OnPaintMarker(PaintMarkerEventArgs e)
  {
    if (paintMarkerHandler != null)
      paintMarkerHandler(this, e);
  }
  
  /// <summary>
  /// Chart UiObject URL override
  /// </summary>
  protected internal override void OnProcessUrl(SysaVo.ChartFX.Base.IUIObject uiObject)
  {
    // The event arguments are built only when a handler exists, so when there are no subscribers
    // no ProcessUrlEventArgs object is created.
    if (processUrlHandler != null)
      processUrlHandler(this, new ProcessUrlEventArgs(uiObject));
  }
  
  /// <summary>
  /// Chart Mouse DoubleClick override
  /// </summary>
  protected internal override void OnDoubleClick(MouseEventArgsX args)
  {
    // This and the other mouse raisers pass the same MouseEventArgsX to handlers, so every handler
    // in the chain sees the same event arguments.
    if (doubleClickHandler != null)
      doubleClickHandler(this, args);
  }
  
  /// <summary>
  /// Chart Mouse Down override
  /// </summary>
  protected internal override void OnMouseDown(MouseEventArgsX args)
  {
    if (mouseDownHandler != null)
      mouseDownHandler(this, args);
  }
  
  /// <summary>
  /// Chart Mouse Up override
  /// </summary>
  protected internal override void OnMouseUp(MouseEventArgsX args)
  {
    if (mouseUpHandler != null)
      mouseUpHandler(this, args);
  }
  
  /// <summary>
  /// Chart Mouse Move override
  /// </summary>
  protected internal override void OnMouseMove(MouseEventArgsX args)
  {
    if (mouseMoveHandler != null)
      mouseMoveHandler(this, args);
  }
  
  /// <summary>
  /// Chart UserScroll override
  /// </summary>
  protected internal override void OnUserScroll(AxisEventArgs e)
  {
    if (userScrollHandler != null)
      userScrollHandler(this, e);
  }

  /// <summary>
  /// Chart InternalCommand override
  /// </summary>
  protected internal override void OnInternalCommand(CommandUIEventArgs e)
  {
    // InternalCommand and UserCommand take the same argument type but have separate handler lists.
    // Subscribing to one never brings in calls from the other.
    if (internalCommandHandler != null)
      internalCommandHandler(this, e);
  }

  /// <summary>
  /// Chart UserCommand override
  /// </summary>
  protected internal override void OnUserCommand(CommandUIEventArgs e)
  {
    if (userCommandHandler != null)
      userCommandHandler(this, e);
  }

  /// <summary>
  /// Chart ChangedByUser override
  /// </summary>
  protected internal override void OnChangedByUser(ChangedByUserEventArgs e)
  {
    if (changedByUserHandler != null)
      changedByUserHandler(this, e);
  }
  
  /// <summary>
  /// Chart DataChangedByUser override
  /// </summary>
  protected internal override void OnDataChangedByUser(PointLabelEventArgs e)
  {
    // DataChangedByUser reuses the point label argument type, so its handlers get the same data as
    // GetPointLabel handlers.
    if (dataChangedByUserHandler != null)
      dataChangedByUserHandler(this, e);
  }
  
  /// <summary>
  /// Chart GetTip override
  /// </summary>
  protected internal override void OnGetTip(GetTipEventArgs e)
  {
    // Handlers run before the tooltip is shown, so changes they make to the argument decide what
    // is displayed.
    if (getTipHandler != null)
      getTipHandler(this, e);
  }

  /// <summary>
  /// Chart ConditionalAttributes override
  /// </summary>
  protected internal override void OnConditionalAttributes(ConditionalAttributesEventArgs e)
  {
    // Handlers run before each series and point is painted, so anything slow in them is repeated
    // for every point.
    if (conditionalAttributesHandler != null)
      conditionalAttributesHandler(this, e);
  }
    
  /// <summary>
  /// Chart AttributesChanged override
  /// </summary>
  protected internal override void OnAttributesChanged(System.EventArgs e)
  {
    // AttributesChanged passes the arguments it was given through to handlers unchanged, with the
    // chart as sender.
    if (attributesChangedHandler != null)
      attributesChangedHandler(this, e);
  }
}
}
