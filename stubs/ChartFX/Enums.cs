// Stand-in for the enumerations of the chart library core that SysaVo.ChartFX names (written from their uses).
using System;

namespace SysaVo.ChartFX
{
	public enum AxisFormat
	{
		Number = 0,
		Currency = 1,
		Percentage = 2,
		Date = 3,
		Time = 4,
		DateTime = 5
	}

	[Flags]
	public enum ACCUMFLAG
	{
		CumulativeX = 1 << 0,
		PerSeries = 1 << 1,
		Percenting = 1 << 2,
		Total = 1 << 3
	}

	[Flags]
	public enum AdornmentFlag
	{
		Covering = 1 << 0,
		Printable = 1 << 1
	}

	[Flags]
	public enum AdornmentItem
	{
		Background = 1 << 0,
		ChartArea = 1 << 1,
		Layer = 1 << 2
	}

	public enum AttributeCode
	{
		Attribute = 0,
		XBoxDropShadow = 1
	}

	public enum AxesStyle
	{
		None = 0,
		AxisX = 1,
		Box = 2,
		Raised = 3
	}

	public enum AxisItem
	{
		Primary = 0,
		AxisX = 1,
		X = 2
	}

	public enum AxisPosition
	{
		Plotted = 0,
		Primary = 1,
		Secondary = 2
	}

	[Flags]
	public enum AxisStyle
	{
		Normal = 0,
		AutoScale = 1 << 0,
		BandXAxis = 1 << 1,
		Bands = 1 << 2,
		ForceZero = 1 << 3,
		FullRange = 1 << 4,
		Hidden = 1 << 5,
		HideLabels = 1 << 6,
		Interlaced = 1 << 7,
		InverseXY = 1 << 8,
		Inverted = 1 << 9,
		Logarithmic = 1 << 10,
		NoAutoStep = 1 << 11,
		NoChangeByUser = 1 << 12,
		NoKeyLabels = 1 << 13,
		Notify = 1 << 14,
		Staggered = 1 << 15,
		StartAtZero = 1 << 16,
		XAxis3DBottom = 1 << 17,
		ZeroAtBottom = 1 << 18
	}

	public enum BarEvent
	{
		Add = 0,
		Create = 1,
		EnabledChanged = 2,
		Invalidate = 3,
		ListPos = 4,
		Notification = 5,
		ParentVisible = 6,
		QueryResize = 7,
		Resize = 8,
		RightClick = 9,
		Show = 10,
		SizeChanged = 11,
		VisibleChanged = 12
	}

	[Flags]
	public enum BarFlags
	{
		AllowDock = 1 << 0,
		ExtGap = 1 << 1,
		Resize = 1 << 2,
		Visible = 1 << 3
	}

	[Flags]
	public enum BarStateFlags
	{
		X7 = 1 << 0,
		Shown = 1 << 1,
		SplitterDrag = 1 << 2,
		AutoSize = 1 << 3
	}

	[Flags]
	public enum BehaviorOptions
	{
		none = 0,
		Implode = 1 << 0,
		ScrollAxis = 1 << 1,
		VariableThickness = 1 << 2
	}

	[Flags]
	public enum BorderCoreFlag
	{
		None = 0,
		Fill = 1 << 0
	}

	public enum BorderCoreType
	{
		Raised = 0
	}

	[Flags]
	public enum BorderEffect
	{
		None = 0,
		Bezel = 1 << 0,
		Dark = 1 << 1,
		Etched = 1 << 2,
		Shadow = 1 << 3,
		Style3D = 1 << 4,
		FlatThin = 1 << 5
	}

	public enum COD
	{
		Values = 0,
		XValues = 1
	}

	[Flags]
	public enum ChartInteractionFlags
	{
		TrackUrl = 1 << 0
	}

	public enum ChartState
	{
		Stable = 0
	}

	[Flags]
	public enum ChartStats
	{
		DoubleBuffer = 1 << 0
	}

	[Flags]
	public enum ChartStyle
	{
		ControlScroll = 1 << 0,
		Rotated = 1 << 1,
		Styles3d = 1 << 2
	}

	[Flags]
	public enum ChartType
	{
		Bar = 1 << 0,
		Cluster = 1 << 1,
		ColorLine = 1 << 2,
		Detection = 1 << 3,
		Event = 1 << 4,
		Gantt = 1 << 5,
		Hidden = 1 << 6,
		Marker = 1 << 7,
		NoBorders = 1 << 8,
		Pyramid = 1 << 9,
		ShowMarkerValues = 1 << 10,
		Stacked = 1 << 11,
		UserLabels = 1 << 12,
		XY = 1 << 13,
		_3D = 1 << 14
	}

	[Flags]
	public enum ChartTypeEx
	{
		Categories = 1 << 0,
		Corners = 1 << 1,
		LogicGate = 1 << 2,
		Marker2D = 1 << 3,
		NightMode = 1 << 4,
		Shadows = 1 << 5,
		UseAA = 1 << 6,
		YValues = 1 << 7
	}

	[Flags]
	public enum ClearDataFlag
	{
		AllData = 1 << 0,
		IniValues = 1 << 1,
		Points = 1 << 2,
		Series = 1 << 3,
		Values = 1 << 4,
		XValues = 1 << 5
	}

	public enum CommandEventNotify
	{
		CommandClick = 0
	}

	public enum CommandID
	{
		ColorsDlgCmd = 0,
		EditPropertyFrame = 1,
		Interlaced = 2,
		Logarithmic = 3,
		ObjectColor = 4,
		ObjectFont = 5,
		ResetFont = 6,
		Rotated = 7,
		ShowHide = 8,
		Staggered = 9,
		TitleEdit = 10
	}

	[Flags]
	public enum CommandMenuFlags
	{
		NoGallery = 1 << 0
	}

	[Flags]
	public enum DT
	{
		Left = 0,
		Top = 0,
		Center = 1 << 0,
		Right = 1 << 1,
		VCenter = 1 << 2,
		Middle = 1 << 2,
		Bottom = 1 << 3,
		NoClip = 1 << 8,
		HorzAlignMask = Left | Center | Right,
		VertAlignMask = Top | VCenter | Bottom
	}

	public enum DesignChangeKind
	{
		Axes = 0,
		Scale = 1
	}

	public enum DockArea
	{
		Bottom = 0,
		Left = 1,
		Margin = 2,
		Right = 3,
		Top = 4
	}

	public enum Docked
	{
		None = 0,
		Bottom = 1,
		Floating = 2,
		Left = 3,
		Right = 4,
		Top = 5,
		Vertical = 6
	}

	public enum ElementColor
	{
		Border = 0,
		HistoryLine = 1,
		Label = 2,
		Lines = 3,
		Strip = 4,
		Titles = 5,
		Value = 6
	}

	public enum ExtensionPhase
	{
		Control = 0
	}

	[Flags]
	public enum Face
	{
		None = 0,
		Back = 1 << 0,
		Bottom = 1 << 1,
		Edges = 1 << 2,
		Front = 1 << 3,
		Left = 1 << 4,
		LeftEdge = 1 << 5,
		Right = 1 << 6,
		RightEdge = 1 << 7,
		Top = 1 << 8
	}

	public enum FileFormat
	{
		Binary = 0,
		Bitmap = 1,
		Bmp = 2,
		Native = 3
	}

	[Flags]
	public enum FileMask
	{
		bBandScale = 1 << 0,
		bData = 1 << 1,
		bDecorated = 1 << 2,
		bLabels = 1 << 3,
		bLegend = 1 << 4
	}

	[Flags]
	public enum Flag3D
	{
		None = 0,
		Bordered = 1 << 0,
		Horizontal = 1 << 1,
		Inside = 1 << 2,
		Outside = 1 << 3
	}

	[Flags]
	public enum FrameState
	{
		AdornmentCovers = 1 << 0,
		FullBorder = 1 << 1,
		LayoutReady = 1 << 2,
		AdornmentPending = 1 << 3
	}

	public enum Gallery
	{
		Bar = 0,
		BoxX = 1,
		CandleStick = 2,
		HiLoClose = 3,
		HiLoOpenClose = 4,
		HiLow = 5,
		Line = 6,
		StepArea = 7,
		Stocks = 8,
		Lines = 9
	}

	[Flags]
	public enum GalleryAttrFlag
	{
		IniValues = 1 << 0,
		XValues = 1 << 1
	}

	public enum GalleryAttribute
	{
		GetColor = 0,
		GetValue = 1,
		HSRegion = 2,
		InfoMask = 3,
		SeriesPerGroup = 4,
		ShowPoints = 5,
		UserIds = 6
	}

	[Flags]
	public enum GalleryProp : long
	{
		AbsVert = 1L << 0,
		Accumulate = 1L << 1,
		AlwaysLabels = 1L << 2,
		Architectural = 1L << 3,
		Area = 1L << 4,
		BaseLine = 1L << 5,
		Bubble = 1L << 6,
		Connected = 1L << 7,
		Detection3D = 1L << 8,
		Doughnut = 1L << 9,
		ForceMarker = 1L << 10,
		GalleryAboveBackground = 1L << 11,
		Grid = 1L << 12,
		HSRegionMask = 1L << 13,
		HasAccumulative = 1L << 14,
		HasBubble = 1L << 15,
		HasFillView = 1L << 16,
		HasOutliers = 1L << 17,
		HasVolume = 1L << 18,
		InfoMask = 1L << 19,
		IniValues = 1L << 20,
		LeavePixels = 1L << 21,
		Marker = 1L << 22,
		MiddleMarker = 1L << 23,
		Multi = 1L << 24,
		NoCorners = 1L << 25,
		NoLines = 1L << 26,
		OneSideXAxis = 1L << 27,
		Percentage = 1L << 28,
		PieRing = 1L << 29,
		PieStack = 1L << 30,
		PointLabels = 1L << 31,
		Return3D = 1L << 32,
		ScatterType = 1L << 33,
		SeriesTotals = 1L << 34,
		Shape3D = 1L << 35,
		SimpleAxis = 1L << 36,
		Stacked = 1L << 37,
		SupportsCylinders = 1L << 38,
		SupportsMarkers = 1L << 39,
		UseMultipleMarker = 1L << 40,
		UseVarMarker = 1L << 41,
		UseXData = 1L << 42,
		XTypeText = 1L << 43,
		XValues = 1L << 44,
		YTypeValue = 1L << 45,
		normalSurface = 1L << 46
	}

	[Flags]
	public enum GetInfoStringFlag
	{
		None = 0,
		none = 0
	}

	[Flags]
	public enum HighlightModes
	{
		HLPAINT_NONE = 0,
		Off = 0,
		All = 1 << 0,
		Bar = 1 << 1,
		Clear = 1 << 2,
		ElementOnly = 1 << 3,
		Frozen = 1 << 4,
		Invert = 1 << 5,
		MarkerOnly = 1 << 6,
		Object = 1 << 7,
		On = 1 << 8,
		Point = 1 << 9,
		Refresh = 1 << 10,
		Repaint = 1 << 11,
		Reset = 1 << 12,
		Series = 1 << 13
	}

	[Flags]
	public enum HitResultFlags
	{
		None = 0,
		GetScroll = 1 << 0,
		GetSection = 1 << 1,
		HitTest = 1 << 2,
		HotRegion = 1 << 3,
		TitleRegion = 1 << 4,
		TrackRegion = 1 << 5
	}

	[Flags]
	public enum HitType
	{
		None = 0,
		AxBand = 1 << 0,
		AxBandX = 1 << 1,
		Axis = 1 << 2,
		Between = 1 << 3,
		CrossHair = 1 << 4,
		Focus = 1 << 5,
		Inside = 1 << 6,
		Point = 1 << 7,
		Sections = 1 << 8,
		Stripe = 1 << 9,
		Title = 1 << 10,
		YValue = 1 << 11,
		Zoom = 1 << 12,
		yScrollBars = 1 << 13,
		AxisX = 1 << 14,
		Bar = 1 << 15,
		Data = 1 << 16,
		LegendBox = 1 << 17
	}

	public enum IMouseXMethod
	{
		MouseDown = 0,
		MouseMove = 1,
		MouseUp = 2
	}

	public enum ImageMode
	{
		Center = 0
	}

	public enum LayoutClientState
	{
		Client = 0,
		Paint = 1,
		Prepare = 2,
		Resize = 3
	}

	[Flags]
	public enum LayoutFlag
	{
		None = 0,
		Adornment = 1 << 0,
		Control = 1 << 1,
		DefaultBorder = 1 << 2,
		Layout = 1 << 3,
		Paint = 1 << 4,
		Print = 1 << 5
	}

	[Flags]
	public enum LegendBoxFlag
	{
		None = 0,
		DisableAxisZoom = 1 << 0,
		DisableSeriesDelete = 1 << 1,
		Series = 1 << 2,
		Size = 1 << 3,
		Values = 1 << 4
	}

	public enum MarkerShape
	{
		None = 0,
		CircleX = 1,
		Cross = 2,
		CrossDiag = 3,
		Diamond = 4,
		Ellipse = 5,
		HBars = 6,
		ITriangle = 7,
		Image = 8,
		Rect = 9,
		ThreeDAdd = 10,
		Triangle = 11,
		VBars = 12
	}

	[Flags]
	public enum MultiFlag
	{
		Axis = 1 << 0,
		BackColor = 1 << 1,
		BarSideBySide = 1 << 2,
		Border = 1 << 3,
		BorderEffect = 1 << 4,
		ClusterWrap = 1 << 5,
		Font = 1 << 6,
		ForeColor = 1 << 7,
		HLS = 1 << 8,
		HatchColors = 1 << 9,
		Label = 1 << 10,
		LabelAlign = 1 << 11,
		LockYAxisAutoScaleMax = 1 << 12,
		Marker = 1 << 13,
		MarkerColors = 1 << 14,
		MarkerSize = 1 << 15,
		Multiple = 1 << 16,
		Pattern = 1 << 17,
		Renderer = 1 << 18,
		ReversedZValues = 1 << 19,
		Selection = 1 << 20,
		Stacked = 1 << 21,
		Type = 1 << 22,
		Visible = 1 << 23,
		_Z_Series = 1 << 24
	}

	[Flags]
	public enum ObjFlags
	{
		none = 0,
		EmptyIsNull = 1 << 0,
		Interface = 1 << 1,
		NoData = 1 << 2,
		Null = 1 << 3,
		Object = 1 << 4,
		Token = 1 << 5,
		WithSubObjs = 1 << 6
	}

	public enum Ohlc
	{
		Close = 0,
		Hi = 1,
		Lo = 2,
		Open = 3
	}

	[Flags]
	public enum Outside
	{
		No = 0,
		Max = 1 << 0,
		Min = 1 << 1,
		XMax = 1 << 2,
		XMin = 1 << 3
	}

	[Flags]
	public enum PaintBar
	{
		Background = 1 << 0,
		Border = 1 << 1,
		ClearBack = 1 << 2,
		Client = 1 << 3,
		Default = 1 << 4,
		Export = 1 << 5,
		Frame = 1 << 6,
		FullBorder = 1 << 7,
		Labels = 1 << 8,
		Layout = 1 << 9,
		Legend = 1 << 10,
		Metafile = 1 << 11,
		Offscreen = 1 << 12,
		Print = 1 << 13,
		Series = 1 << 14,
		Title = 1 << 15
	}

	[Flags]
	public enum PaintMarkFlags
	{
		HighlightOverridden = 1 << 0,
		NewMarkerColors = 1 << 1,
		NewMarkerPens = 1 << 2,
		UseXData = 1 << 3
	}

	[Flags]
	public enum ScaleFlags
	{
		None = 0,
		AnyFlagEx = 1 << 0,
		DistanceValid = 1 << 1,
		Grade = 1 << 2,
		Logarithmic = 1 << 3,
		MinMaxChanged = 1 << 4,
		NegativeX = 1 << 5,
		NegativeY = 1 << 6,
		PositiveX = 1 << 7,
		PositiveY = 1 << 8,
		View3D = 1 << 9,
		Y_Auto = 1 << 10,
		Y_AutomaticMin = 1 << 11,
		Z_Auto = 1 << 12,
		ZeroAtTop = 1 << 13,
		logX = 1 << 14
	}

	public enum Scheme
	{
		ClassicCustom = 0,
		Fill = 1,
		Gradient = 2,
		Hatch = 3,
		HatchedCustom = 4,
		HatchedTwoColors = 5,
		Stipple = 6
	}

	[Flags]
	public enum SetPropFlag : long
	{
		None = 0,
		All = 1L << 0,
		Axes = 1L << 1,
		Bars = 1L << 2,
		Bottom = 1L << 3,
		CompleteRepaintPreserveScales = 1L << 4,
		Data = 1L << 5,
		DecorationsAlways = 1L << 6,
		DockedTitle = 1L << 7,
		Format = 1L << 8,
		Invalidate = 1L << 9,
		Keys = 1L << 10,
		Labels = 1L << 11,
		Layout = 1L << 12,
		Left = 1L << 13,
		LogBase = 1L << 14,
		NoPaint = 1L << 15,
		Palette = 1L << 16,
		Redraw = 1L << 17,
		Repaint = 1L << 18,
		RepaintData = 1L << 19,
		Right = 1L << 20,
		Scale = 1L << 21,
		ScrollView = 1L << 22,
		Steps = 1L << 23,
		Stripes = 1L << 24,
		Styles = 1L << 25,
		Top = 1L << 26,
		_Bounds = 1L << 27,
		_MarginBottom = 1L << 28,
		_MarginLeft = 1L << 29,
		_MarginRight = 1L << 30,
		_MarginTop = 1L << 31,
		_XMargins = 1L << 32
	}

	public enum Shadow
	{
		None = 0,
		Simple = 1
	}

	[Flags]
	public enum SmoothFlags
	{
		None = 0,
		Bars = 1 << 0,
		Edges = 1 << 1
	}

	public enum Stacked
	{
		None = 0,
		Percent = 1
	}

	[Flags]
	public enum TickMark
	{
		None = 0,
		Inside = 1 << 0,
		Outside = 1 << 1
	}

	[Flags]
	public enum TitleFlag
	{
		BoundsSet = 1 << 0,
		DoNotChangeDockArea = 1 << 1,
		DoNotDisplay = 1 << 2,
		DoNotPrint = 1 << 3,
		DrawingArea = 1 << 4,
		Painted = 1 << 5,
		Pending = 1 << 6
	}

	public enum ToolBorder
	{
		None = 0
	}

	public enum UITrackDirection
	{
		Generic = 0,
		Horizontal = 1,
		Vertical = 2
	}

	[Flags]
	public enum ZoomFlag
	{
		FastScroll = 1 << 0
	}

}
