/*
 * Numbers the result detail tabs 0 to 19 in a continuous run. Blank lines group them into the
 * pair-based cert tabs, then input, output and plain loss, length and delay sets.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	public enum ResultDetailTabs
	{
		tabSummaryInfo = 0,
                tabNEXTCert = 1,
                tabPSNEXTCert = 2,
                tabACRCert = 3,
                tabPSACRCert = 4,
                tabELFEXTCert = 5,
                tabPSELFEXTCert = 6,
                tabPairDataCert = 7,
                tabReturnLossCert = 8,
                tabInsertionLossCert = 9,
                tabWiremapCert = 10,
                
                tabInputLossCert = 11,
                tabInputLengthCert = 12,
                tabInputDelayCert = 13,
                
                tabOutputLossCert = 14,
                tabOutputLengthCert = 15,
                tabOutputDelayCert = 16,
                
                tabLossCert = 17,
                tabLengthCert = 18,
                tabDelayCert = 19,
		
                /// <summary>
                /// MaxNumberOfTabs equals the last tab, 19, not a count. Sizing a per-tab array
                /// needs MaxNumberOfTabs + 1, which is 20.
                /// </summary>
                MaxNumberOfTabs = tabDelayCert,
	}
}
