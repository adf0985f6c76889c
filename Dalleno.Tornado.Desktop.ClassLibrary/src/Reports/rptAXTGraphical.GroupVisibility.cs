/*
 * Switches the visibility of the controls that make up the report's three result groups, with one
 * hide method and one show method per group. Each method sets a fixed list of controls to one
 * value, so calling it twice gives the same result as calling it once. The show methods are not
 * exact mirrors of the hide methods: ShowGroup1Controls and ShowGroup2Controls also write a fixed
 * test-type value into the report's Fields collection, and neither sets AXTChart1 or AXTChart2
 * back to visible. Group 3 is a reduced layout with only margin and status columns plus
 * lblMarginComp, and it writes no field.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	/// <summary>
	/// Summary description for rptAXTGraphical.
	/// </summary>
	public partial class rptAXTGraphical : ActiveReport3
	{
        #region Methods
        /// <summary>
        /// Hides all controls in the first group
        /// </summary>
        private void HideGroup1Controls()
        {
            // The list covers the test-type heading, column headers, row labels, the 5x5 grid of
            // data boxes, the disturber box, chart, picture and divider lines. A control added to
            // group 1's layout must be added here and in ShowGroup1Controls, or it ignores the
            // group's visibility.
            lblTestType1.Visible = false;

            lblPair1.Visible = false;
            lblFrequency1.Visible = false;
            lblValue1.Visible = false;
            lblLimit1.Visible = false;
            lblMargin1.Visible = false;
            lblStatus1.Visible = false;

            lblPair121.Visible = false;
            lblPair361.Visible = false;
            lblPair451.Visible = false;
            lblPair781.Visible = false;
            lblAvg1.Visible = false;

            // The grid is listed column by column (frequency, value, limit, margin, status), and
            // each column runs across Pair12, Pair36, Pair45, Pair78 and Avg, giving 25 boxes
            // whose names mirror the AXTFields group 1 keys.
            txtPair12Frequency1.Visible = false;
            txtPair36Frequency1.Visible = false;
            txtPair45Frequency1.Visible = false;
            txtPair78Frequency1.Visible = false;
            txtAvgFrequency1.Visible = false;
            txtPair12Value1.Visible = false;
            txtPair36Value1.Visible = false;
            txtPair45Value1.Visible = false;
            txtPair78Value1.Visible = false;
            txtAvgValue1.Visible = false;
            txtPair12Limit1.Visible = false;
            txtPair36Limit1.Visible = false;
            txtPair45Limit1.Visible = false;
            txtPair78Limit1.Visible = false;
            txtAvgLimit1.Visible = false;
            txtPair12Margin1.Visible = false;
            txtPair36Margin1.Visible = false;
            txtPair45Margin1.Visible = false;
            txtPair78Margin1.Visible = false;
            txtAvgMargin1.Visible = false;
            txtPair12Status1.Visible = false;
            txtPair36Status1.Visible = false;
            txtPair45Status1.Visible = false;
            txtPair78Status1.Visible = false;
            txtAvgStatus1.Visible = false;

            lblDisturber1.Visible = false;
            rtxtDisturbers1.Visible = false;

            // ShowGroup1Controls never sets AXTChart1 back to true, so once this runs the chart
            // stays hidden until some other code makes it visible.
            AXTChart1.Visible = false;
            Picture1.Visible = false;

            Line1.Visible = false;
            SubLineHor1.Visible = false;
            SubLineVert1.Visible = false;
        }
        /// <summary>
        /// Hides all controls in the second group
        /// </summary>
        private void HideGroup2Controls()
        {
            // This covers the same set of controls as HideGroup1Controls with suffix 2; keep the
            // two lists in step when the layout changes.
            lblTestType2.Visible = false;

            lblPair2.Visible = false;
            lblFrequency2.Visible = false;
            lblValue2.Visible = false;
            lblLimit2.Visible = false;
            lblMargin2.Visible = false;
            lblStatus2.Visible = false;

            lblPair122.Visible = false;
            lblPair362.Visible = false;
            lblPair452.Visible = false;
            lblPair782.Visible = false;
            lblAvg2.Visible = false;

            // This is the same 25-box grid as group 1, ordered by column and then by row.
            txtPair12Frequency2.Visible = false;
            txtPair36Frequency2.Visible = false;
            txtPair45Frequency2.Visible = false;
            txtPair78Frequency2.Visible = false;
            txtAvgFrequency2.Visible = false;
            txtPair12Value2.Visible = false;
            txtPair36Value2.Visible = false;
            txtPair45Value2.Visible = false;
            txtPair78Value2.Visible = false;
            txtAvgValue2.Visible = false;
            txtPair12Limit2.Visible = false;
            txtPair36Limit2.Visible = false;
            txtPair45Limit2.Visible = false;
            txtPair78Limit2.Visible = false;
            txtAvgLimit2.Visible = false;
            txtPair12Margin2.Visible = false;
            txtPair36Margin2.Visible = false;
            txtPair45Margin2.Visible = false;
            txtPair78Margin2.Visible = false;
            txtAvgMargin2.Visible = false;
            txtPair12Status2.Visible = false;
            txtPair36Status2.Visible = false;
            txtPair45Status2.Visible = false;
            txtPair78Status2.Visible = false;
            txtAvgStatus2.Visible = false;

            lblDisturber2.Visible = false;
            rtxtDisturbers2.Visible = false;

            // As with group 1, ShowGroup2Controls leaves AXTChart2 hidden after this call.
            AXTChart2.Visible = false;
            Picture2.Visible = false;

            Line2.Visible = false;
            SubLineHor2.Visible = false;
            SubLineVert2.Visible = false;
        }
        /// <summary>
        /// Hides all controls in the third group
        /// </summary>
        private void HideGroup3Controls()
        {
            // Group 3 has no test-type label, no frequency, value or limit columns, and no
            // disturbers, chart or picture, so only the pair, margin and status headers and the
            // row labels are hidden here.
            lblPair3.Visible = false;
            lblMargin3.Visible = false;
            lblStatus3.Visible = false;

            lblPair123.Visible = false;
            lblPair363.Visible = false;
            lblPair453.Visible = false;
            lblPair783.Visible = false;
            lblAvg3.Visible = false;

            // There are ten data boxes, margin then status for each of the five rows, matching the
            // ten group 3 keys in AXTFields.
            txtPair12Margin3.Visible = false;
            txtPair36Margin3.Visible = false;
            txtPair45Margin3.Visible = false;
            txtPair78Margin3.Visible = false;
            txtAvgMargin3.Visible = false;
            txtPair12Status3.Visible = false;
            txtPair36Status3.Visible = false;
            txtPair45Status3.Visible = false;
            txtPair78Status3.Visible = false;
            txtAvgStatus3.Visible = false;

            Line3.Visible = false;

            SubLineHor3.Visible = false;
            SubLineVert3.Visible = false;
            // lblMarginComp belongs only to group 3, so it is hidden and shown together with that
            // group.
            lblMarginComp.Visible = false;
        }
        /// <summary>
        /// Shows all controls in the first group
        /// </summary>
        private void ShowGroup1Controls()
        {
            lblTestType1.Visible = true;
            // The test-type value is written every time the group is shown, replacing whatever the
            // data supplied for this field. The literal key equals the value of
            // AXTFields.TestType1, and the indexer assumes the report already has a field with
            // that name.
            base.Fields["TestType1"].Value = AXTFields.PSANEXT;

            lblPair1.Visible = true;
            lblFrequency1.Visible = true;
            lblValue1.Visible = true;
            lblLimit1.Visible = true;
            lblMargin1.Visible = true;
            lblStatus1.Visible = true;

            lblPair121.Visible = true;
            lblPair361.Visible = true;
            lblPair451.Visible = true;
            lblPair781.Visible = true;
            lblAvg1.Visible = true;

            // The same 25 data boxes as in HideGroup1Controls are made visible here, in the same
            // column-by-column order.
            txtPair12Frequency1.Visible = true;
            txtPair36Frequency1.Visible = true;
            txtPair45Frequency1.Visible = true;
            txtPair78Frequency1.Visible = true;
            txtAvgFrequency1.Visible = true;
            txtPair12Value1.Visible = true;
            txtPair36Value1.Visible = true;
            txtPair45Value1.Visible = true;
            txtPair78Value1.Visible = true;
            txtAvgValue1.Visible = true;
            txtPair12Limit1.Visible = true;
            txtPair36Limit1.Visible = true;
            txtPair45Limit1.Visible = true;
            txtPair78Limit1.Visible = true;
            txtAvgLimit1.Visible = true;
            txtPair12Margin1.Visible = true;
            txtPair36Margin1.Visible = true;
            txtPair45Margin1.Visible = true;
            txtPair78Margin1.Visible = true;
            txtAvgMargin1.Visible = true;
            txtPair12Status1.Visible = true;
            txtPair36Status1.Visible = true;
            txtPair45Status1.Visible = true;
            txtPair78Status1.Visible = true;
            txtAvgStatus1.Visible = true;
            
            lblDisturber1.Visible = true;
            rtxtDisturbers1.Visible = true;

            // Only the picture is made visible; AXTChart1 keeps the visibility it already had.
            Picture1.Visible = true;

            Line1.Visible = true;

            SubLineHor1.Visible = true;
            SubLineVert1.Visible = true;
        }
        /// <summary>
        /// Shows all controls in the second group
        /// </summary>
        private void ShowGroup2Controls()
        {
            lblTestType2.Visible = true;
            // Group 2 always receives PSAACRF, while group 1 receives PSANEXT, so which test type
            // a group shows is fixed by the group and not taken from the data.
            base.Fields["TestType2"].Value = AXTFields.PSAACRF;

            lblPair2.Visible = true;
            lblFrequency2.Visible = true;
            lblValue2.Visible = true;
            lblLimit2.Visible = true;
            lblMargin2.Visible = true;
            lblStatus2.Visible = true;

            lblPair122.Visible = true;
            lblPair362.Visible = true;
            lblPair452.Visible = true;
            lblPair782.Visible = true;
            lblAvg2.Visible = true;

            txtPair12Frequency2.Visible = true;
            txtPair36Frequency2.Visible = true;
            txtPair45Frequency2.Visible = true;
            txtPair78Frequency2.Visible = true;
            txtAvgFrequency2.Visible = true;
            txtPair12Value2.Visible = true;
            txtPair36Value2.Visible = true;
            txtPair45Value2.Visible = true;
            txtPair78Value2.Visible = true;
            txtAvgValue2.Visible = true;
            txtPair12Limit2.Visible = true;
            txtPair36Limit2.Visible = true;
            txtPair45Limit2.Visible = true;
            txtPair78Limit2.Visible = true;
            txtAvgLimit2.Visible = true;
            txtPair12Margin2.Visible = true;
            txtPair36Margin2.Visible = true;
            txtPair45Margin2.Visible = true;
            txtPair78Margin2.Visible = true;
            txtAvgMargin2.Visible = true;
            txtPair12Status2.Visible = true;
            txtPair36Status2.Visible = true;
            txtPair45Status2.Visible = true;
            txtPair78Status2.Visible = true;
            txtAvgStatus2.Visible = true;
            
            lblDisturber2.Visible = true;
            rtxtDisturbers2.Visible = true;
            
            // As in group 1, AXTChart2 is left untouched here; only the picture is shown.
            Picture2.Visible = true;
            
            Line2.Visible = true;

            SubLineHor2.Visible = true;
            SubLineVert2.Visible = true;
        }
        /// <summary>
        /// Shows all controls in the third group
        /// </summary>
        private void ShowGroup3Controls()
        {
            // Unlike groups 1 and 2, showing group 3 writes no field, because the group has no
            // test-type label to fill.
            lblPair3.Visible = true;
            lblMargin3.Visible = true;
            lblStatus3.Visible = true;

            lblPair123.Visible = true;
            lblPair363.Visible = true;
            lblPair453.Visible = true;
            lblPair783.Visible = true;
            lblAvg3.Visible = true;

            txtPair12Margin3.Visible = true;
            txtPair36Margin3.Visible = true;
            txtPair45Margin3.Visible = true;
            txtPair78Margin3.Visible = true;
            txtAvgMargin3.Visible = true;
            txtPair12Status3.Visible = true;
            txtPair36Status3.Visible = true;
            txtPair45Status3.Visible = true;
            txtPair78Status3.Visible = true;
            txtAvgStatus3.Visible = true;

            Line3.Visible = true;

            SubLineHor3.Visible = true;
            SubLineVert3.Visible = true;
            // lblMarginComp is shown last, together with the group 3 lines, mirroring the end of
            // HideGroup3Controls.
            lblMarginComp.Visible = true;
        }
        #endregion
    }
}
