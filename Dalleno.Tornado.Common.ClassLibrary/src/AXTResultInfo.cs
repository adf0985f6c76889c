/*
 * Summarized AXT results for both ends, held as plain public fields with no behavior. PS ANEXT and
 * PS AACRF each keep, per end, a data-available flag and five entries (pairs 12, 36, 45, 78 and
 * Avg), each with a pass/fail code and a limit, margin, value and frequency. PSAXTMC keeps only a
 * pass/fail code and a margin per entry. Per-group and overall pass/fail codes close the record.
 * The constructor sets nothing, so a new instance has every flag false and every number 0 until a
 * caller fills it in.
 */
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class AXTResultInfo
	{
        /// <summary>
        /// Each DataAvailable flag opens the block for one group and end; the fields after it
        /// belong to that block until the next flag.
        /// </summary>
        public bool PSANEXTDataAvailableEnd1;
        public int PSANEXTPair12PassFailEnumEnd1;
        /// <summary>
        /// Every entry declares its four doubles in the same order (limit, margin, value,
        /// frequency), so the 12, 36, 45, 78 and Avg lines follow one name pattern.
        /// </summary>
        public double PSANEXTPair12LimitEnd1, PSANEXTPair12MarginEnd1, PSANEXTPair12ValueEnd1, PSANEXTPair12FrequencyEnd1;

        public int PSANEXTPair36PassFailEnumEnd1;
        public double PSANEXTPair36LimitEnd1, PSANEXTPair36MarginEnd1, PSANEXTPair36ValueEnd1, PSANEXTPair36FrequencyEnd1;

        public int PSANEXTPair45PassFailEnumEnd1;
        public double PSANEXTPair45LimitEnd1, PSANEXTPair45MarginEnd1, PSANEXTPair45ValueEnd1, PSANEXTPair45FrequencyEnd1;

        public int PSANEXTPair78PassFailEnumEnd1;
        public double PSANEXTPair78LimitEnd1, PSANEXTPair78MarginEnd1, PSANEXTPair78ValueEnd1, PSANEXTPair78FrequencyEnd1;

        /// <summary>
        /// The Avg entry has the same shape as a pair entry and comes last in each block.
        /// </summary>
        public int PSANEXTAvgPassFailEnumEnd1;
        public double PSANEXTAvgLimitEnd1, PSANEXTAvgMarginEnd1, PSANEXTAvgValueEnd1, PSANEXTAvgFrequencyEnd1;

        /// <summary>
        /// End2 repeats the End1 layout field for field, with the End2 suffix.
        /// </summary>
        public bool PSANEXTDataAvailableEnd2;
        public int PSANEXTPair12PassFailEnumEnd2;
        public double PSANEXTPair12LimitEnd2, PSANEXTPair12MarginEnd2, PSANEXTPair12ValueEnd2, PSANEXTPair12FrequencyEnd2;

        public int PSANEXTPair36PassFailEnumEnd2;
        public double PSANEXTPair36LimitEnd2, PSANEXTPair36MarginEnd2, PSANEXTPair36ValueEnd2, PSANEXTPair36FrequencyEnd2;

        public int PSANEXTPair45PassFailEnumEnd2;
        public double PSANEXTPair45LimitEnd2, PSANEXTPair45MarginEnd2, PSANEXTPair45ValueEnd2, PSANEXTPair45FrequencyEnd2;

        public int PSANEXTPair78PassFailEnumEnd2;
        public double PSANEXTPair78LimitEnd2, PSANEXTPair78MarginEnd2, PSANEXTPair78ValueEnd2, PSANEXTPair78FrequencyEnd2;

        public int PSANEXTAvgPassFailEnumEnd2;
        public double PSANEXTAvgLimitEnd2, PSANEXTAvgMarginEnd2, PSANEXTAvgValueEnd2, PSANEXTAvgFrequencyEnd2;

        public bool PSAACRFDataAvailableEnd1;
        public int PSAACRFPair12PassFailEnumEnd1;
        public double PSAACRFPair12LimitEnd1, PSAACRFPair12MarginEnd1, PSAACRFPair12ValueEnd1, PSAACRFPair12FrequencyEnd1;

        public int PSAACRFPair36PassFailEnumEnd1;
        public double PSAACRFPair36LimitEnd1, PSAACRFPair36MarginEnd1, PSAACRFPair36ValueEnd1, PSAACRFPair36FrequencyEnd1;

        public int PSAACRFPair45PassFailEnumEnd1;
        public double PSAACRFPair45LimitEnd1, PSAACRFPair45MarginEnd1, PSAACRFPair45ValueEnd1, PSAACRFPair45FrequencyEnd1;

        public int PSAACRFPair78PassFailEnumEnd1;
        public double PSAACRFPair78LimitEnd1, PSAACRFPair78MarginEnd1, PSAACRFPair78ValueEnd1, PSAACRFPair78FrequencyEnd1;

        public int PSAACRFAvgPassFailEnumEnd1;
        public double PSAACRFAvgLimitEnd1, PSAACRFAvgMarginEnd1, PSAACRFAvgValueEnd1, PSAACRFAvgFrequencyEnd1;

        public bool PSAACRFDataAvailableEnd2;
        public int PSAACRFPair12PassFailEnumEnd2;
        public double PSAACRFPair12LimitEnd2, PSAACRFPair12MarginEnd2, PSAACRFPair12ValueEnd2, PSAACRFPair12FrequencyEnd2;

        public int PSAACRFPair36PassFailEnumEnd2;
        public double PSAACRFPair36LimitEnd2, PSAACRFPair36MarginEnd2, PSAACRFPair36ValueEnd2, PSAACRFPair36FrequencyEnd2;

        public int PSAACRFPair45PassFailEnumEnd2;
        public double PSAACRFPair45LimitEnd2, PSAACRFPair45MarginEnd2, PSAACRFPair45ValueEnd2, PSAACRFPair45FrequencyEnd2;

        public int PSAACRFPair78PassFailEnumEnd2;
        public double PSAACRFPair78LimitEnd2, PSAACRFPair78MarginEnd2, PSAACRFPair78ValueEnd2, PSAACRFPair78FrequencyEnd2;

        public int PSAACRFAvgPassFailEnumEnd2;
        public double PSAACRFAvgLimitEnd2, PSAACRFAvgMarginEnd2, PSAACRFAvgValueEnd2, PSAACRFAvgFrequencyEnd2;

        /// <summary>
        /// The PSAXTMC blocks drop limit, value and frequency and keep only a pass/fail code and a
        /// margin per entry.
        /// </summary>
        public bool PSAXTMCDataAvailableEnd1;
        public int PSAXTMCPair12PassFailEnumEnd1;
        public double PSAXTMCPair12MarginEnd1;

        public int PSAXTMCPair36PassFailEnumEnd1;
        public double PSAXTMCPair36MarginEnd1;

        public int PSAXTMCPair45PassFailEnumEnd1;
        public double PSAXTMCPair45MarginEnd1;

        public int PSAXTMCPair78PassFailEnumEnd1;
        public double PSAXTMCPair78MarginEnd1;

        public int PSAXTMCAvgPassFailEnumEnd1;
        public double PSAXTMCAvgMarginEnd1;

        public bool PSAXTMCDataAvailableEnd2;
        public int PSAXTMCPair12PassFailEnumEnd2;
        public double PSAXTMCPair12MarginEnd2;

        public int PSAXTMCPair36PassFailEnumEnd2;
        public double PSAXTMCPair36MarginEnd2;

        public int PSAXTMCPair45PassFailEnumEnd2;
        public double PSAXTMCPair45MarginEnd2;

        public int PSAXTMCPair78PassFailEnumEnd2;
        public double PSAXTMCPair78MarginEnd2;

        public int PSAXTMCAvgPassFailEnumEnd2;
        public double PSAXTMCAvgMarginEnd2;

        /// <summary>
        /// The class derives none of these codes from the entries above; each is assigned directly
        /// as a field.
        /// </summary>
        public int OverallPassFailEnum;

        public int PSANEXTPassFailEnumEnd1;
        public int PSANEXTPassFailEnumEnd2;
        public int PSAACRFPassFailEnumEnd1;
        public int PSAACRFPassFailEnumEnd2;

		public AXTResultInfo()
		{
		}
    }
}
