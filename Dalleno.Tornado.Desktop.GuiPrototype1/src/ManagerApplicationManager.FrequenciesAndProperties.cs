/*
 * Part of the application manager that turns measurement frequency indexes into frequencies, loads
 * swept result data and chart images for reports, refreshes the database tree, and exposes the
 * manager's shared state as properties. Frequency conversion walks seven segments defined by the
 * FrequencyBoundary, FrequencyStep and NumberOfPoints tables. ConvertFrequencyIndexToMHzFrequency
 * passes that result through RoundupData for display. ReadGraphicDataFromFile points the shared
 * FileNameBuilder at the project named by ProjectInfo, builds the sweep file name from
 * CurrentCertificationResultKey and CurrentCircuitID, hands the file to ResultsManager, then
 * restores the previous project. The loading methods report errors through _LastErrorMessage and a
 * false return instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinProgressBar;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Device.Measurement.ManagerObjects;
using Infragistics.Win;


namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
	public partial class ManagerApplicationManager : IApplicationManager
	{
		/// <summary>
		/// Start frequencies of the segments, highest first. Segment k of
		/// ConvertFrequencyIndexToFrequency adds multiples of FrequencyStep[k] to
		/// FrequencyBoundary[k+1], so entry 7 is the base of the lowest segment.
		/// </summary>
		public static uint[] FrequencyBoundary = new uint[] { 1001000000,
										   601000000,
										   551000000,
										   549350000,
										   250150000,
										   100550000,
										   32150000,
										   950000
                                       };
		/// <summary>
		/// Step per segment, in the same order as FrequencyBoundary. The computed entries come to
		/// 2,000,000, 1,600,000 and 800,000; the last is exact because uint division gives
		/// 4,000,000 / 5 = 800,000, then / 100 = 8,000, then * 100 = 800,000.
		/// </summary>
		public static uint[] FrequencyStep = { 2 * (uint)Math.Pow(10, 6),
								1600000,
								1650000,
								(uint)Math.Pow(10, 6) + 6 * (uint)Math.Pow(10, 5),
								(uint)Math.Pow(10, 6) * 4 / 5 / 100 * 100,
								400000,
								200000
							  };

		/// <summary>
		/// Points per segment in the same order, with entry 6 the lowest band. Summed from the end
		/// they give the index limits 157, 327, 514, 701, 702, 733 and 933 tested in
		/// ConvertFrequencyIndexToFrequency.
		/// </summary>
		public static short[] NumberOfPoints = { 200,31,1,187,187,170,157};

		public static uint[] NumberOfBuffer = { 4, 4, 4, 8, 8 };

		/// <summary>
		/// Loads the full swept results for the current certification result and circuit into
		/// ResultsManager. When the sweep file is missing it shows a message box and returns false;
		/// on any exception it sets _LastErrorMessage and returns false.
		/// </summary>
		public bool ReadGraphicDataFromFile()
		{
			Project PreviousProject;
			OidName FolderOidName;
			Oid ResultOid;

			bool boolResult = true;
			string AXTFileName;
			string FolderProjectName;
			string ProjectFolderPath;

			string PrevOidResult = CurrentCertificationResultKey;
            string PrevOidCircuit = CurrentCircuitID;
            string ProjectKey = ProjectInfo.ProjectKey;
			string PrevProjectName = ProjectInfo.ProjectName;

			// PreviousProject keeps the project FileNameBuilder pointed at before this call, so it can
			// be put back after the read.
			PreviousProject = new Project();
			// When FileNameBuilder has no project set, PreviousProject keeps the values the
			// Project constructor gives it, and those are what the finally block restores.
			if (FileNameBuilder.ProjectOid != "")
			{
				PreviousProject.ProjectKey = new Oid(FileNameBuilder.ProjectOid);
				PreviousProject.Name = FileNameBuilder.ProjectName;
			}

			try
			{
				ProjectFolderPath = ".\\IPSM\\PROJECT\\";
				// The folder is found by a name that starts with the project key and a hyphen,
				// under a path relative to the working directory. Only the first match is used,
				// and with no match DirList[0] throws, so the method returns false.
				string[] DirList = Directory.GetDirectories(ProjectFolderPath, ProjectKey + "-*");
                FolderOidName = new OidName();
				FileFind.BreakPathIntoOidAndName(ref FolderOidName, DirList[0]);
				FolderProjectName = FolderOidName.Name;
                PrevProjectName = FolderProjectName;
				// FileNameBuilder is shared, so the project set here affects every
				// BuildLibraryFileName call until the finally block restores it;
				// StorageBaseLocation stays at .\IPSM afterwards.
				FileNameBuilder.SetNewProjectName(FolderProjectName, ProjectKey);
				FileNameBuilder.StorageBaseLocation = ".\\IPSM";

                ResultOid = new Oid(PrevOidResult);
				// The same result Oid and circuit ID are passed for both pairs of ref arguments.
				AXTFileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep,
                                                                    ref ResultOid,
                                                                    ref PrevOidCircuit,
                                                                    ref ResultOid,
                                                                    ref PrevOidCircuit);
				boolResult = File.Exists(AXTFileName);
				if (!boolResult)
				{
					// A missing file is reported to the user here, whereas exceptions only set
					// _LastErrorMessage.
					MessageBox.Show(LangTranslation.GetText("MegGraphicDataNoExist"));
					return false;
				}

				ResultsManager.ReadInFullSweptResults(ref AXTFileName);
			}
			catch (Exception ae)
			{
				_LastErrorMessage = ae.Message;
				boolResult = false;
			}
			finally
			{
				// Points FileNameBuilder back at the project saved in PreviousProject, on every path out.
				FileNameBuilder.SetNewProjectName(PreviousProject.Name, PreviousProject.ProjectKey.OidToShortString());
			}

			return boolResult;
		}

		/// <summary>
		/// Rebuilds a chart from a byte stream in the chart library's native format and returns it
		/// by replacing the caller's PicControl with the new ResultGraphic. A null stream returns
		/// false at once; on an exception PicControl is left unchanged and _LastErrorMessage is
		/// set.
		/// </summary>
		public bool BuildGraphicForAXTReport(ref byte[] OriginBytStream, ref Control PicControl)
		{
			bool boolResult = true;

			if (OriginBytStream == null) return false;
			try
			{
				ResultGraphic ResultPlot = new ResultGraphic();
				MemoryStream M = new MemoryStream(OriginBytStream);
				
				SysaVo.ChartFX.ChartCore ccore = ResultPlot.Chart;
				
				ccore.OpenData(SysaVo.ChartFX.COD.Values, 7,-1);
				ccore.OpenData(SysaVo.ChartFX.COD.XValues,7,-1);
				ccore.Import(SysaVo.ChartFX.FileFormat.Native, M);
				M.Close();

				ResultPlot.Chart.ScrollControlIntoView(PicControl);

				ccore.CloseData(SysaVo.ChartFX.COD.Values);
				ccore.CloseData(SysaVo.ChartFX.COD.XValues);

				// Assigning the ref parameter is how the caller receives the chart, and this line
				// runs only if every call above succeeded.
				PicControl = ResultPlot;
			}
			catch (Exception de)
			{
				boolResult = false;
				_LastErrorMessage = de.Message;
			}

			return boolResult;
		}

		/// <summary>
		/// Truncates FreqIndex toward zero, converts it to Hz, then to MHz as a float, and cuts the
		/// text to one decimal. For example, 1.0 gives 1,150,000 Hz, then 1.15 MHz, then "1.1".
		/// </summary>
		public string ConvertFrequencyIndexToMHzFrequency(double FreqIndex)
		{
			int FreqNum = (int)FreqIndex; 
            float ResultMHzIndex = (float)ConvertFrequencyIndexToFrequency(ref FreqNum) / 1000000.0f;
			return RoundupData(ResultMHzIndex.ToString());
		}

		/// <summary>
		/// Refreshes the device tree when one exists, then sets the database-home context menu, and
		/// in Professional view also switches the right pane to the database home. Any exception is
		/// caught and discarded.
		/// </summary>
		public void UpdateDatabaseInfoInTreeView()
		{
			try
			{
				if (ProjectDeviceTree != null)
				{
					ProjectDeviceTree.UpdateDatabaseInfoInTreeView();
				}
				ContextMenuMgr.SetContextMenu(leftPaneManager.LeftVisiblePane, (int)ManagerContextMenus.ProjectDeviceTreeDatabaseHome);

				if (TraceXpertViewType == TraceXpertViewTypeEnum.Professional)
				{
					rightPaneManager.SwitchPanes((int)ManagerRightPanes.DatabaseHome);
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
		}

		/// <summary>
		/// Runs the same steps as UpdateDatabaseInfoInTreeView and swallows exceptions the same
		/// way.
		/// </summary>
		public void UpdateTreeViewAndRefreshDatabaseHome()
		{
			try
			{
				if (ProjectDeviceTree != null)
				{
					ProjectDeviceTree.UpdateDatabaseInfoInTreeView();
				}
				ContextMenuMgr.SetContextMenu(leftPaneManager.LeftVisiblePane, (int)ManagerContextMenus.ProjectDeviceTreeDatabaseHome);

				if (TraceXpertViewType == TraceXpertViewTypeEnum.Professional)
				{
					rightPaneManager.SwitchPanes((int)ManagerRightPanes.DatabaseHome);
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
		}

		/// <summary>
		/// Maps a measurement point index to Hz. Index 0 returns 1,000,000 and the last index
		/// (_NumberOfMeasurementFrequencyPoints - 1) returns 250,000,000 before any segment test;
		/// otherwise the first segment whose cumulative limit exceeds the index applies. Other
		/// indexes of 933 or more match no segment and return 0.
		/// </summary>
		public ulong ConvertFrequencyIndexToFrequency(ref int FrequencyIndex)
		{
			ulong Frequency=0;
			if(FrequencyIndex==0)
                return (ulong)(1 * Math.Pow(10, 6));
			else if(FrequencyIndex == _NumberOfMeasurementFrequencyPoints - 1)
                return 250 * (uint)Math.Pow(10, 6);

			if (FrequencyIndex < NumberOfPoints[6])
			{
				// Lowest segment, indexes 1 to 156: index 1 gives 1 * 200,000 + 950,000 =
				// 1,150,000.
				Frequency = (ulong)(FrequencyIndex) * FrequencyStep[6] + FrequencyBoundary[7];
			}
			else if (FrequencyIndex < NumberOfPoints[5] + NumberOfPoints[6])
			{
				// From here on each segment counts from 1, so its first index lands one step above
				// the boundary: index 157 gives 1 * 400,000 + 32,150,000 = 32,550,000.
				Frequency = (ulong)(FrequencyIndex - NumberOfPoints[6] + 1) * FrequencyStep[5] + FrequencyBoundary[6];
			}
			else if (FrequencyIndex < NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[4] + FrequencyBoundary[5];
			}
			else if (FrequencyIndex < NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[3] + FrequencyBoundary[4];
			}
			else if (FrequencyIndex < NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[2] + FrequencyBoundary[3];
			}
			else if (FrequencyIndex < NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[1] + FrequencyBoundary[2];
			}
			else if (FrequencyIndex < NumberOfPoints[0] + NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6])
			{
				// Top segment, indexes 733 to 932: index 932 gives 200 * 2,000,000 + 601,000,000 =
				// 1,001,000,000.
				Frequency = (ulong)(FrequencyIndex - (NumberOfPoints[1] + NumberOfPoints[2] + NumberOfPoints[3] + NumberOfPoints[4] + NumberOfPoints[5] + NumberOfPoints[6]) + 1) * FrequencyStep[0] + FrequencyBoundary[1];
			}

			// Snaps a few computed values to round figures. For example, index 326 computes 170 *
			// 400,000 + 32,150,000 = 100,150,000, which becomes 100,000,000.
			if (Frequency == 100150000)
				Frequency = 100 * (uint)Math.Pow(10, 6);
			else if (Frequency == 250150000)
				Frequency = 250 * (uint)Math.Pow(10, 6);
			else if (Frequency == 500350000+1000000)
				Frequency = 500 * (uint)Math.Pow(10, 6);
			else if(Frequency==600600000)
				Frequency = 600 * (uint)Math.Pow(10, 6);

			return Frequency;
		}

		/// <summary>
		/// Finds the first '.' or, if there is none, the first ',' (float.ToString follows the
		/// current culture). When at least two characters follow it, only one is kept: "32.55"
		/// becomes "32.5", while "32.5" and "100" come back unchanged, and digits are cut, not
		/// rounded.
		/// </summary>
		public string RoundupData(string Data)
		{
			int Index=-1;
			if(Data.IndexOf('.')>=0)
				Index=Data.IndexOf(".");
			else if(Data.IndexOf(',')>=0)
				Index=Data.IndexOf(",");
			if(Index>=0)
			{
				if(Data.Length>=Index+3)
					Data=Data.Substring(0,Index+2);
			}
			return Data;
		}

		/// <summary>
		/// Maps a PassFail value to translated text. CouldNotCalibrate and OpenCurrentLimited reuse
		/// the pass and fail texts with a leading "*", and any other value yields an empty string.
		/// </summary>
		public string GetTranslatedResultString(int PassFailEnum)
		{
			string strResult="";
			if(PassFailEnum==(int)PassFail.Pass)
                strResult = LangTranslation.GetText("MegPass");
			else if(PassFailEnum==(int)PassFail.Fail)
				strResult = LangTranslation.GetText("MegFail");
			else if(PassFailEnum==(int)PassFail.Informative)
				strResult = LangTranslation.GetText("MegInformative");
			else if(PassFailEnum==(int)PassFail.CouldNotCalibrate)
                strResult = "*" + LangTranslation.GetText("MegPass");
			else if(PassFailEnum==(int)PassFail.OpenCurrentLimited)
				strResult = "*" + LangTranslation.GetText("MegFail");
			return strResult;
		}

		#region Public Properties
		/// <summary>
		/// The properties from here to the end only read or write a backing field, and setters
		/// store any value, null included, without checks.
		/// </summary>
		public bool ProjectNodeSelected
		{
			get
			{
				return _ProjectNodeSelected;
			}
			set
			{
				_ProjectNodeSelected = value;
			}
		}

		public string CableMediaTypeName
		{
			get { return _CableMediaTypeName; }
			set { _CableMediaTypeName = value; }
		}
		#endregion

		/// <summary>
		/// Read-only, so the ratio can be changed only from inside the class.
		/// </summary>
		public float MeterToFeetRatio
        { get { return _MeterToFeetRatio; } }

		public UnitEnum UnitSelected
		{
			get
			{ return _UnitSelected; }
			set
			{ _UnitSelected = value; }
		}

		public UltraProgressBar ProgressBar
		{
			get { return _ProgressBar; }
			set { _ProgressBar = value; }
		}

		public Label ProgressDetailLabel
		{
			get { return _ProgressDetailLabel; }
			set { _ProgressDetailLabel = value; }
		}

		public Label ProjectNameLabel
		{
			get { return _ProjectNameLabel; }
			set { _ProjectNameLabel = value; }
		}

		public Hashtable DeviceMap
		{
			get { return _DeviceMap; }
			set { _DeviceMap = value; }
		}

		public Hashtable MediaMap
		{
			get { return _MediaMap; }
			set { _MediaMap = value; }
		}

		public Hashtable DeviceProjectMap
		{
			get { return _DeviceProjectMap; }
			set { _DeviceProjectMap = value; }
		}

		public Hashtable MediaProjectMap
		{
			get { return _MediaProjectMap; }
			set { _MediaProjectMap = value; }
		}

		public UserControl DeviceAndRemovableMedia
		{
			get { return _DeviceAndRemovableMedia; }
			set { _DeviceAndRemovableMedia = value; }
		}

		public UserControl AXTTalk
		{
			get { return _AXTTalk; }
			set { _AXTTalk = value; }
		}

		public UserControl ReportWindow
		{
			get { return _ReportWindow; }
			set { _ReportWindow = value; }
		}

		public bool ReflectMainDatabaseChangeNeeded
		{
			get { return _ReflectMainDatabaseChangeNeeded; }
			set { _ReflectMainDatabaseChangeNeeded = value; }
		}

		public DbDataSourceInfo SecondDataSourceInfo
		{
			get { return _SecondDataSourceInfo; }
			set { _SecondDataSourceInfo = value; }
		}

		public int PageCount
		{
			get { return _PageCount; }
			set { _PageCount = value; }
		}

		public UserControl DatabaseHome
		{
			get { return _DatabaseHome; }
			set { _DatabaseHome = value; }
		}

		public MouseDragAction MouseDragAction
		{
			get { return _MouseDragAction; }
			set { _MouseDragAction = value; }
		}

		public ShowLevel ShowLevel
		{
			get { return _ShowLevel; }
			set { _ShowLevel = value; }
		}

		public DataTable AutoTestItemTable
		{
			get { return _AutoTestItemTable; }
			set { _AutoTestItemTable = value; }
		}

		public Hashtable ReportPlotHashTable
		{
			get { return _ReportPlotHashTable; }
			set { _ReportPlotHashTable = value; }
		}

		public ArrayList SelectedReportPlotArray
		{
			get { return _SelectedReportPlotArray; }
			set { _SelectedReportPlotArray = value; }
		}

		public bool TextReportOnly
		{
			get { return _TextReportOnly; }
			set { _TextReportOnly = value; }
		}

		public Form DVImportProject
		{
			get { return _DVImportProject; }
			set { _DVImportProject = value; }
		}

		public Form DVExportProject
		{
			get { return _DVExportProject; }
			set { _DVExportProject = value; }
		}

		public long StartTicks
		{
			get { return _StartTicks; }
			set { _StartTicks = value; }
		}

		public long EndTicks
		{
			get { return _EndTicks; }
			set { _EndTicks = value; }
		}

		public ArrayList ProjectResultList
		{
			get { return _ProjectResultList; }
			set { _ProjectResultList = value; }
		}

		/// <summary>
		/// ReadGraphicDataFromFile reads this as the result key for building the sweep file name.
		/// </summary>
		public string CurrentCertificationResultKey
		{
			get { return _CurrentCertificationResultKey; }
			set { _CurrentCertificationResultKey = value; }
		}

		/// <summary>
		/// ReadGraphicDataFromFile passes the sweep file to this object; if it is null, that call
		/// fails and returns false.
		/// </summary>
		public ResultsManager ResultsManager
		{
			get { return _ResultsManager; }
			set { _ResultsManager = value; }
		}

		public string PreviousCircuitID
		{
			get { return _PreviousCircuitID; }
			set { _PreviousCircuitID = value; }
		}

		public DeviceMediaEnum DeviceMediaType
		{
			get { return _DeviceMediaType; }
			set { _DeviceMediaType = value; }
		}

		/// <summary>
		/// ConvertFrequencyIndexToFrequency reads the backing field, and the index one below this
		/// value returns 250,000,000 whatever segment it falls in.
		/// </summary>
		public int NumberOfMeasurementFrequencyPoints
		{
			get { return _NumberOfMeasurementFrequencyPoints; }
			set { _NumberOfMeasurementFrequencyPoints = value; }
		}

		public FiberOpticalCertificationResult FOCertResult
		{
			get { return _FOCertResult; }
			set { _FOCertResult = value; }
		}

		public FiberOpticalLengthResult FOLengthResult
		{
			get { return _FOLengthResult; }
			set { _FOLengthResult= value; }
		}

		public FiberOpticalLossResult FOLossResult
		{
			get { return _FOLossResult; }
			set { _FOLossResult= value; }
		}

		public string CurrentTestType
		{
			get { return _CurrentTestType; }
			set { _CurrentTestType = value; }
		}

		public string CurrentEndType
		{
			get { return _CurrentEndType; }
			set { _CurrentEndType = value; }
		}

		public bool USBConnected
		{
			get { return _USBConnected; }
			set { _USBConnected = value; }
		}

		public DBExportActionEnum DBExportAction
		{
			get { return _DBExportAction; }
			set { _DBExportAction = value; }
		}

		public DbDataSourceInfo PrevDataSourceInfo
		{
			get { return _PrevDataSourceInfo; }
			set { _PrevDataSourceInfo = value; }
		}

		public ViewReportSelectionEnum ViewReportSelection
		{
			get { return _ViewReportSelection; }
			set { _ViewReportSelection = value; }
		}

		/// <summary>
		/// Only the Professional value makes the tree-update methods switch the right pane to the
		/// database home.
		/// </summary>
		public TraceXpertViewTypeEnum TraceXpertViewType
		{
			get { return _TraceXpertViewType; }
			set { _TraceXpertViewType = value; }
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return _ToolbarsManager; }
			set { _ToolbarsManager = value; }
		}

		/// <summary>
		/// LangTranslation and LCMDConfig have no setter. LangTranslation supplies the missing-file
		/// message and the pass/fail strings above.
		/// </summary>
		public LanguageTranslation LangTranslation
		{
			get{ return _LangTranslation; }
		}

		public LCMDConfigSetting LCMDConfig
		{
			get{ return _LCMDConfig; }
		}

		public LCMDMessageBox LCMDMessageBox
		{
			get{ return _LCMDMessageBox; }
			set{ _LCMDMessageBox = value; }
		}

		public bool GenerateReportInProgress
		{
			get{ return _GenerateReportInProgress; }
			set{ _GenerateReportInProgress = value; }
		}
	}
}
