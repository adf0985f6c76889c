using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Keeps the state of the TDR trace work: the traces shown on the graph, the trace selected in
	/// the tree, the trace dialog, and the conversions between the instrument's settings and their
	/// index codes. It owns the CSV manager and the instrument link.
	/// </summary>
	public class TDRTraceManager
	{
		#region Constants
		/// <summary>Most traces the graph shows at once.</summary>
		public const int MaxTraceGraphics = 4;

		/// <summary>The instrument's ranges (m), in range-index order.</summary>
		private static readonly int[] Ranges = { VelocityFactorInfo.Range10, VelocityFactorInfo.Range25, VelocityFactorInfo.Range50,
			VelocityFactorInfo.Range100, VelocityFactorInfo.Range250, VelocityFactorInfo.Range500, VelocityFactorInfo.Range1000,
			VelocityFactorInfo.Range2500, VelocityFactorInfo.Range5000, VelocityFactorInfo.Range10000, VelocityFactorInfo.Range20000 };

		/// <summary>Time between two samples (ns) for each range index.</summary>
		private static readonly double[] TwoPointNS = { VelocityFactorInfo.nsec025, VelocityFactorInfo.nsec05, VelocityFactorInfo.nsec1,
			VelocityFactorInfo.nsec1, VelocityFactorInfo.nsec1, VelocityFactorInfo.nsec2, VelocityFactorInfo.nsec4,
			VelocityFactorInfo.nsec10, VelocityFactorInfo.nsec20, VelocityFactorInfo.nsec40, VelocityFactorInfo.nsec80 };

		/// <summary>Pulse widths (ns) of the auto mode, in index order.</summary>
		private static readonly int[] PulseWidths = { 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000 };
		/// <summary>Pulse widths (ns) of the manual mode; -1 is the STEP pulse.</summary>
		private static readonly int[] PulseWidthsEng = { -1, 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000 };
		/// <summary>Gains (dB) of the auto mode, in index order.</summary>
		private static readonly int[] Gains = { 0, 6, 12, 18, 24, 30, 36, 42 };
		/// <summary>Gains (dB) of the manual mode, in index order.</summary>
		private static readonly int[] GainsEng = { 0, 3, 6, 9, 12, 15, 18, 21, 24, 27, 30, 33, 36, 39, 42, 45 };
		/// <summary>Impedances (ohm), in index order.</summary>
		private static readonly int[] Impedances = { 25, 50, 75, 100, 125 };
		#endregion

		#region Private Data Members
		private IApplicationManager managerApplicationManager;
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		private TDRCSVManager m_TDRCSVMgr;
		private TDRTraceUSBManager m_TraceUSBMgr;
		private VelocityFactorInfo m_VelocityFactorObj = new VelocityFactorInfo();

		private ArrayList m_TraceGraphicDataList = new ArrayList();
		private ArrayList m_TraceDisplayInfoList = new ArrayList();
		private ArrayList m_SelectedReportTraceKeyList = new ArrayList();
		private ArrayList m_SelectedCSVTraceKeyList = new ArrayList();
		private DataTable m_SelectedTraceDataTable;

		private TraceActionEnum m_TraceAction = TraceActionEnum.None;
		private TreeNodeSelectEnum m_SelectedNodeType = TreeNodeSelectEnum.None;
		#endregion

		#region Constructor(s)
		public TDRTraceManager(IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			m_TDRCSVMgr = new TDRCSVManager(parManagerApplicationManager);
			m_TraceUSBMgr = new TDRTraceUSBManager(parManagerApplicationManager);
			ResetVariables();
		}
		#endregion

		#region Properties
		public string LastErrorMessage { get { return _LastErrorMessage; } }
		public string LastErrorMessageSource { get { return _LastErrorMessageSource; } }

		public TDRCSVManager TDRCSVMgr { get { return m_TDRCSVMgr; } }
		public TDRTraceUSBManager TraceUSBMgr { get { return m_TraceUSBMgr; } }
		public VelocityFactorInfo VelocityFactorObj { get { return m_VelocityFactorObj; } }

		/// <summary>The traces shown on the graph (TraceGraphicDataInfo).</summary>
		public ArrayList TraceGraphicDataList { get { return m_TraceGraphicDataList; } }
		/// <summary>The cached tooltip texts of traces (TraceDisplayInfo).</summary>
		public ArrayList TraceDisplayInfoList { get { return m_TraceDisplayInfoList; } }

		public ArrayList SelectedReportTraceKeyList
		{
			get { return m_SelectedReportTraceKeyList; }
			set { m_SelectedReportTraceKeyList = value; }
		}

		public ArrayList SelectedCSVTraceKeyList
		{
			get { return m_SelectedCSVTraceKeyList; }
			set { m_SelectedCSVTraceKeyList = value; }
		}

		/// <summary>The traces checked in the tree while a summary pane is shown.</summary>
		public DataTable SelectedTraceDataTable { get { return m_SelectedTraceDataTable; } }

		/// <summary>What the trace dialog opens for.</summary>
		public TraceActionEnum TraceAction
		{
			get { return m_TraceAction; }
			set { m_TraceAction = value; }
		}

		public TreeNodeSelectEnum SelectedNodeType
		{
			get { return m_SelectedNodeType; }
			set { m_SelectedNodeType = value; }
		}

		public Form TraceLoadScreen { get; set; }
		public bool TraceLoadScreenCreated { get; set; }
		public Form TraceLoadObj { get; set; }
		public Form GenerateCSVFileScreen { get; set; }
		public UserControl TDRResultDetail { get; set; }
		public SysaVo.ChartFX.Chart TDRGraphicControl { get; set; }

		public UltraTreeNode SelectedNode { get; set; }
		public UltraTreeNode SelectedProjectNode { get; set; }
		public UltraTreeNode SelectedTraceNode { get; set; }
		public UltraTreeNode LeftSelectedTraceNode { get; set; }

		public string SelectedProjectKey { get; set; }
		public string SelectedProjectName { get; set; }
		public string SelectedTraceKey { get; set; }
		public string SelectedTraceName { get; set; }
		public string SelectedCableID { get; set; }
		public string SelectedTraceNote { get; set; }
		public string SelectedModel { get; set; }
		public string CopiedTraceKey { get; set; }
		public string RHCSelectedProjectKey { get; set; }
		public string RHCSelectedProjectName { get; set; }
		public string RHCSelectedTraceKey { get; set; }
		public string RHCSelectedTraceName { get; set; }

		public int SelectedRange { get; set; }
		public int SelectedRangeIndex { get; set; }
		public int SelectedPoints { get; set; }
		public int SelectedPulse { get; set; }
		public int SelectedGain { get; set; }
		public int SelectedImpedance { get; set; }
		public int SelectedZeroOffset { get; set; }
		public int SelectedSeriesIndex { get; set; }
		public double SelectedVF { get; set; }
		public double SelectedCursorPosition { get; set; }
		public DateTime SelectedLastModified { get; set; }
		public byte[] SelectedTraceGraphicData { get; set; }

		public int AdjustedTrace1ZeroOffset { get; set; }
		public int AdjustedTrace2ZeroOffset { get; set; }
		public int AdjustedTrace3ZeroOffset { get; set; }
		public int AdjustedTrace4ZeroOffset { get; set; }

		public bool DualModeEnabled { get; set; }
		public Color DualResultColor { get; set; }
		/// <summary>Set before code unchecks a tree node, so the tree skips that one AfterCheck.</summary>
		public bool UncheckedSet { get; set; }
		#endregion

		#region Reset
		/// <summary>
		/// Clears the selection and the graph's trace list, as when a database is closed.
		/// </summary>
		public void ResetVariables()
		{
			SelectedNode = null;
			SelectedProjectNode = null;
			SelectedTraceNode = null;
			LeftSelectedTraceNode = null;
			m_SelectedNodeType = TreeNodeSelectEnum.None;
			SelectedProjectKey = "";
			SelectedProjectName = "";
			SelectedTraceKey = "";
			SelectedTraceName = "";
			SelectedCableID = "";
			SelectedTraceNote = "";
			SelectedModel = "";
			CopiedTraceKey = "";
			RHCSelectedProjectKey = "";
			RHCSelectedProjectName = "";
			RHCSelectedTraceKey = "";
			RHCSelectedTraceName = "";
			SelectedRange = 0;
			SelectedRangeIndex = 0;
			SelectedPoints = 0;
			SelectedPulse = 0;
			SelectedGain = 0;
			SelectedImpedance = 0;
			SelectedZeroOffset = 0;
			SelectedSeriesIndex = -1;
			SelectedVF = 0;
			SelectedCursorPosition = 0;
			SelectedTraceGraphicData = null;
			AdjustedTrace1ZeroOffset = 0;
			AdjustedTrace2ZeroOffset = 0;
			AdjustedTrace3ZeroOffset = 0;
			AdjustedTrace4ZeroOffset = 0;
			DualModeEnabled = false;
			UncheckedSet = false;
			m_TraceGraphicDataList.Clear();
			m_TraceDisplayInfoList.Clear();
			m_SelectedReportTraceKeyList = new ArrayList();
			m_SelectedCSVTraceKeyList = new ArrayList();
			m_SelectedTraceDataTable = NewSelectedTraceTable();
		}

		/// <summary>
		/// Clears everything the manager holds, as when the program closes its database.
		/// </summary>
		public void Clear()
		{
			ResetVariables();
			m_TDRCSVMgr.CSVTraceList.Clear();
		}

		/// <summary>
		/// Drops the cached tooltip texts, so that they are built again from the database.
		/// </summary>
		public void ResetTooltips()
		{
			m_TraceDisplayInfoList.Clear();
		}

		private static DataTable NewSelectedTraceTable()
		{
			DataTable table = new DataTable("SelectedTrace");
			table.Columns.Add("TraceKey", typeof(string));
			table.Columns.Add("TraceName", typeof(string));
			table.Columns.Add("ProjectKey", typeof(string));
			table.Columns.Add("ProjectName", typeof(string));
			return table;
		}
		#endregion

		#region Trace dialog
		/// <summary>
		/// Shows the trace download/upload dialog for TraceAction, or brings an open one to the
		/// front.
		/// </summary>
		public void ShowTraceLoadDialog()
		{
			if (TraceLoadScreen != null)
			{
				TraceLoadScreen.BringToFront();
				return;
			}

			Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad traceLoad = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.TraceLoad(managerApplicationManager);
			TraceLoadScreenCreated = true;
			traceLoad.StartPosition = FormStartPosition.CenterScreen;
			traceLoad.ShowDialog();
			traceLoad.Dispose();
		}
		#endregion

		#region Graph trace list
		/// <summary>
		/// Adds a trace (a row of the Trace table) to the graph's list and gives it the first free
		/// series. Returns null when the graph already shows MaxTraceGraphics traces.
		/// </summary>
		public TraceGraphicDataInfo AddTraceGraphicData(string ProjectKey, string ProjectName, ref DataTable TraceData, out int SeriesIndex)
		{
			SeriesIndex = -1;
			if (TraceData == null || TraceData.Rows.Count == 0 || m_TraceGraphicDataList.Count >= MaxTraceGraphics)
				return null;

			DataRow row = TraceData.Rows[0];
			TraceGraphicDataInfo info = new TraceGraphicDataInfo();
			info.TraceKey = row["TraceKey"].ToString();
			info.TraceName = row["TraceName"].ToString();
			info.LinkedTraceKey = row.Table.Columns.Contains("LinkedTraceKey") ? row["LinkedTraceKey"].ToString() : "";
			info.TraceGraphicData = row["GraphicData"] as byte[];
			if (info.TraceGraphicData == null)
				info.TraceGraphicData = new byte[0];
			info.ZeroOffset = Convert.ToInt32(row["ZeroOffset"]);
			info.Range = Convert.ToInt32(row["Range"]);
			info.VF = Convert.ToDouble(row["VelocityFactor"]);
			info.Points = Convert.ToInt32(row["NumberOfPoints"]);
			info.ProjectKey = ProjectKey;
			info.ProjectName = ProjectName;
			info.TwoPointDistance = TwoPointDistanceInUnit(info.Range, info.Points, info.VF);

			FindAvailableSeriesIndex(out SeriesIndex);
			info.SeriesIndex = SeriesIndex;
			m_TraceGraphicDataList.Add(info);
			return info;
		}

		/// <summary>
		/// Removes a trace from the graph's list; gives back its samples and series. False when
		/// the trace is not in the list.
		/// </summary>
		public bool RemoveTraceGraphicData(string TraceKey, out byte[] Data, out int SeriesIndex)
		{
			Data = null;
			SeriesIndex = -1;
			for (int i = 0; i < m_TraceGraphicDataList.Count; i++)
			{
				TraceGraphicDataInfo info = (TraceGraphicDataInfo)m_TraceGraphicDataList[i];
				if (info != null && info.TraceKey == TraceKey)
				{
					Data = info.TraceGraphicData;
					SeriesIndex = info.SeriesIndex;
					m_TraceGraphicDataList.RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		public bool RemoveTraceGraphicData(string TraceKey)
		{
			byte[] data;
			int seriesIndex;
			return RemoveTraceGraphicData(TraceKey, out data, out seriesIndex);
		}

		/// <summary>Removes every trace of the key list from the graph's list.</summary>
		public void RemoveTraceGraphicData(ref ArrayList TraceKeyList)
		{
			foreach (object key in TraceKeyList)
			{
				RemoveTraceGraphicData(key.ToString());
			}
		}

		/// <summary>Finds a trace of the graph's list by key; null when it is not there.</summary>
		public bool FindTraceGraphicInfo(string TraceKey, out TraceGraphicDataInfo Info)
		{
			foreach (TraceGraphicDataInfo info in m_TraceGraphicDataList)
			{
				if (info != null && info.TraceKey == TraceKey)
				{
					Info = info;
					return true;
				}
			}
			Info = null;
			return false;
		}

		/// <summary>The lowest series index that no listed trace uses.</summary>
		public void FindAvailableSeriesIndex(out int SeriesIndex)
		{
			for (SeriesIndex = 0; SeriesIndex < MaxTraceGraphics; SeriesIndex++)
			{
				bool used = false;
				foreach (TraceGraphicDataInfo info in m_TraceGraphicDataList)
				{
					if (info != null && info.SeriesIndex == SeriesIndex)
					{
						used = true;
						break;
					}
				}
				if (!used)
					return;
			}
		}

		/// <summary>Sets each listed trace's Ratio against the graph's sample spacing.</summary>
		public void UpdateAllTraceGraphicRatioData(double TwoPointDistance)
		{
			if (TwoPointDistance == 0)
				return;
			foreach (TraceGraphicDataInfo info in m_TraceGraphicDataList)
			{
				if (info != null)
					info.Ratio = info.TwoPointDistance / TwoPointDistance;
			}
		}

		/// <summary>Gives one listed trace a new velocity factor and recomputes its spacing.</summary>
		public void UpdateTraceGraphicData(string TraceKey, double VF, double TwoPointDistance)
		{
			TraceGraphicDataInfo info;
			if (!FindTraceGraphicInfo(TraceKey, out info))
				return;
			info.VF = VF;
			info.TwoPointDistance = TwoPointDistanceInUnit(info.Range, info.Points, VF);
			if (TwoPointDistance != 0)
				info.Ratio = info.TwoPointDistance / TwoPointDistance;
		}

		/// <summary>Recomputes every listed trace's sample spacing in the unit now selected.</summary>
		public void UpdateAllTraceDataWithUnitChange()
		{
			foreach (TraceGraphicDataInfo info in m_TraceGraphicDataList)
			{
				if (info != null)
					info.TwoPointDistance = TwoPointDistanceInUnit(info.Range, info.Points, info.VF);
			}
		}

		/// <summary>The sample spacing in the selected unit, by the trace view's rule
		/// (TDRResultDetail.SetTwoPointDistance): scaled by MeterToFeetRatio for feet, as is for
		/// meters, the range's ns spacing otherwise.</summary>
		private double TwoPointDistanceInUnit(int Range, int Points, double VF)
		{
			if (managerApplicationManager.UnitSelected == UnitEnum.Feet)
				return m_VelocityFactorObj.TwoPointDistance(Range, Points, VF) * managerApplicationManager.MeterToFeetRatio;
			if (managerApplicationManager.UnitSelected == UnitEnum.Meter)
				return m_VelocityFactorObj.TwoPointDistance(Range, Points, VF);
			return RangeIndexToTwoPointNS(RangeToRangeIndex(Range));
		}
		#endregion

		#region Tooltip texts
		public void AddTraceDisplayInfo(ref TraceDisplayInfo DisplayInfo)
		{
			m_TraceDisplayInfoList.Add(DisplayInfo);
		}

		public bool FindTraceDisplayInfo(string TraceKey, out TraceDisplayInfo DisplayInfo)
		{
			foreach (TraceDisplayInfo info in m_TraceDisplayInfoList)
			{
				if (info != null && info.TraceKey == TraceKey)
				{
					DisplayInfo = info;
					return true;
				}
			}
			DisplayInfo = null;
			return false;
		}
		#endregion

		#region Tree selection
		/// <summary>
		/// Adds a checked trace node to SelectedTraceDataTable, or removes an unchecked one. The
		/// node key is "Root+ProjectKey+ProjectName+TraceKey+TraceName".
		/// </summary>
		public void AddOrRemoveTraceInfo(ref UltraTreeNode Node)
		{
			string[] results = Node.Key.Split('+');
			if (results.Length < 5)
				return;

			string traceKey = results[3];
			for (int i = m_SelectedTraceDataTable.Rows.Count - 1; i >= 0; i--)
			{
				if (m_SelectedTraceDataTable.Rows[i]["TraceKey"].ToString() == traceKey)
					m_SelectedTraceDataTable.Rows.RemoveAt(i);
			}
			if (Node.CheckedState == CheckState.Checked)
			{
				m_SelectedTraceDataTable.Rows.Add(new object[] { traceKey, results[4], results[1], results[2] });
			}
		}
		#endregion

		#region Grid helpers
		/// <summary>The grid row under the mouse, or null.</summary>
		public UltraGridRow SelectRow(ref UltraGrid Grid, MouseEventArgs e)
		{
			UIElement element = Grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			if (element == null)
				return null;
			return (UltraGridRow)element.GetContext(typeof(UltraGridRow));
		}

		/// <summary>The check box cell under the mouse, or null when the cell there holds no bool.</summary>
		public UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, MouseEventArgs e)
		{
			UIElement element = Grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			if (element == null)
				return null;
			UltraGridCell cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
			if (cell == null || !(cell.Value is bool))
				return null;
			return cell;
		}
		#endregion

		#region Conversions
		public void DateTimeToString(ref DateTime DateTime, out string DateTimeString)
		{
			DateTimeString = DateTime.ToString("G", CultureInfo.CurrentCulture);
		}

		public void StringToDateTime(string DateTimeString, out DateTime DateTime)
		{
			if (!System.DateTime.TryParse(DateTimeString, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime))
				DateTime = System.DateTime.Now;
		}

		/// <summary>The culture name for a region, e.g. "FR-BE" in French for region "BE".</summary>
		public void GetRegionName(string TwoLetterRegionName, out string Locale)
		{
			Locale = (CultureInfo.CurrentCulture.TwoLetterISOLanguageName + "-" + TwoLetterRegionName).ToUpper();
		}

		/// <summary>The index of a range (m); -1 for a range the instrument does not have.</summary>
		public int RangeToRangeIndex(int Range)
		{
			return Array.IndexOf(Ranges, Range);
		}

		/// <summary>The range (m) of a range index; 0 for an unknown index.</summary>
		public int RangeIndexToRange(int RangeIndex)
		{
			return (RangeIndex >= 0 && RangeIndex < Ranges.Length) ? Ranges[RangeIndex] : 0;
		}

		/// <summary>Samples a trace of the range holds.</summary>
		public int RangeToPoints(int Range)
		{
			if (Range <= VelocityFactorInfo.Range50)
				return VelocityFactorInfo.Point500;
			if (Range == VelocityFactorInfo.Range100)
				return VelocityFactorInfo.Point1000;
			return VelocityFactorInfo.Point2500;
		}

		/// <summary>Time between two samples (ns) of a range index.</summary>
		public double RangeIndexToTwoPointNS(int RangeIndex)
		{
			if (RangeIndex < 0 || RangeIndex >= TwoPointNS.Length)
				return VelocityFactorInfo.nsec1;
			return TwoPointNS[RangeIndex];
		}

		/// <summary>Time (ns) the whole trace of a range index spans.</summary>
		public int RangeIndexToNSTimeRange(int RangeIndex)
		{
			return (int)(RangeIndexToTwoPointNS(RangeIndex) * RangeToPoints(RangeIndexToRange(RangeIndex)));
		}

		public int PulseWidthToPulseWidthIndex(int RangeIndex, int PulseWidth)
		{
			return Math.Max(0, Array.IndexOf(PulseWidths, PulseWidth));
		}

		public int PulseWidthToPulseWidthIndexEng(int RangeIndex, int PulseWidth)
		{
			return Math.Max(0, Array.IndexOf(PulseWidthsEng, PulseWidth));
		}

		public int PulseWidthIndexToPulseWidth(int PulseWidthIndex, int Mode)
		{
			int[] table = (Mode == TDRMode.Auto) ? PulseWidths : PulseWidthsEng;
			return (PulseWidthIndex >= 0 && PulseWidthIndex < table.Length) ? table[PulseWidthIndex] : table[0];
		}

		public int GainToGainIndex(int RangeIndex, int Gain)
		{
			return Math.Max(0, Array.IndexOf(Gains, Gain));
		}

		public int GainToGainIndexEng(int RangeIndex, int Gain)
		{
			return Math.Max(0, Array.IndexOf(GainsEng, Gain));
		}

		public int GainIndexToGain(int GainIndex, int Mode)
		{
			int[] table = (Mode == TDRMode.Auto) ? Gains : GainsEng;
			return (GainIndex >= 0 && GainIndex < table.Length) ? table[GainIndex] : table[0];
		}

		public int ImpedanceToImpedanceIndex(int Impedance)
		{
			return Math.Max(0, Array.IndexOf(Impedances, Impedance));
		}

		public int ImpedanceIndexToImpedance(int ImpedanceIndex)
		{
			return (ImpedanceIndex >= 0 && ImpedanceIndex < Impedances.Length) ? Impedances[ImpedanceIndex] : Impedances[0];
		}

		/// <summary>
		/// The gain text as shown: a number becomes the nearest gain the instrument has (dB), any
		/// other text stays as it is. Applying it twice gives the same text.
		/// </summary>
		public string CalcGainValue(string Gain)
		{
			double value;
			if (Gain == null || !double.TryParse(Gain.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
				return Gain;

			int nearest = GainsEng[0];
			foreach (int gain in GainsEng)
			{
				if (Math.Abs(gain - value) < Math.Abs(nearest - value))
					nearest = gain;
			}
			return nearest.ToString();
		}
		#endregion
	}
}
