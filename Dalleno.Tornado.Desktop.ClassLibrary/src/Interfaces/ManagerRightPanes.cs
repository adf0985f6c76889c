namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
/// <summary>
/// The first four panes take 0 to 3, then numbering jumps to 11, so values 4 to 10 are unused.
/// </summary>
public enum ManagerRightPanes
	{
		ResultList,
		ProjectSummary,
        ViewReports,
        DatabaseHome,
          /// <summary>
          /// MaxNumberOfPanes equals 15 here, a highest value, not a count.
          /// </summary>
          DeviceRemovableMedia = 11,		// 11
          MMCUpdate,						// 12
          AXTTalk,							// 13
          ResultProcessor,					// 14
          TDRResultDetail,					// 15
          /// <summary>
          /// The trace graphic detail, shown by the TDRResultDetail pane.
          /// </summary>
          TDRGraphicDetail = TDRResultDetail,
        // maximum number of panes
        MaxNumberOfPanes = TDRResultDetail
	}
}
