/*
 * Handles the disturber list grid and the alien crosstalk test controls of the AXTTalk pane. Mouse
 * clicks are hit-tested to a grid row and cell, and a click on the checkbox column turns a
 * disturber on or off. The limit cap and pass/fail evaluation are then redone for the end that is
 * currently shown. A separate path starts a test after checking both link selections and the
 * connected remote, and further helpers rebuild the grid from CurrAXTData, redraw the saved chart,
 * and reload result data. Many steps rely on managerApplicationManager.AXTData.CurrAXTData, so
 * SetCurrAXTData must be called before anything that reads the current set.
 */
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.ClassLibrary;
using AXTDataProcessing;
using Dalleno.Tornado.Device.Measurement;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    public partial class AXTTalk : System.Windows.Forms.UserControl
    {
        #region " Private/Protected Methods "

        #region " Graphic - Disturber List - Events "

        /// <summary>
        /// Maps a mouse position to the grid row beneath it. ElementFromPoint finds the innermost
        /// UI element at the click, and GetContext walks its context to find an UltraGridRow. The
        /// result is null when no element is found or the element has no row context.
        /// </summary>
        private UltraGridRow SelectRow(ref UltraGrid grdControl, System.Windows.Forms.MouseEventArgs e)
        {
            Point point;
            UIElement oMouseDownElement;
            UltraGridRow gridRow = null;


            // The grid's hit-test uses control-relative coordinates, and MouseEventArgs X and Y
            // are already relative to the grid.
            point = new Point(e.X, e.Y);
            oMouseDownElement = grdControl.DisplayLayout.UIElement.ElementFromPoint(point);
            if (oMouseDownElement != null)
            {
                gridRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)oMouseDownElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            }

            return gridRow;
        }

        /// <summary>
        /// Flips the value of a Boolean cell under the mouse and reports the result through the out
        /// parameters. CheckBoxSelected tells whether a checkbox cell was hit, and Checked holds
        /// the cell's new value, not its old one. The return value matches CheckBoxSelected.
        /// Example: a cell holding false becomes true, so Checked is true; if no Boolean cell is
        /// under the mouse, both outs stay false and nothing changes.
        /// </summary>
        private bool UpdateCheckBoxIfItIsSelected(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e, string DisturberCertificationResultKey, out bool CheckBoxSelected, out bool Checked)
        {
            UltraGridCell gridCell;
            bool ValueOfCheckBox = false;
            bool CheckBoxFound = false;

            Checked = false;
            CheckBoxSelected = false;
            gridCell = this.GetCheckBoxCell(ref Grid, e);

            if (gridCell != null)
            {
                CheckBoxSelected = true;
                // The unboxing cast needs the cell to hold a real bool. Padding rows set the " "
                // column to false so that they meet this too.
                ValueOfCheckBox = (bool)gridCell.Value;
                if (ValueOfCheckBox == false)
                {
                    gridCell.Value = true;
                    Checked = true;
                }
                else
                {
                    gridCell.Value = false;
                    Checked = false;
                }
                CheckBoxFound = true;
            }
            return CheckBoxFound;
        }

        /// <summary>
        /// Only cells whose column type is System.Boolean count as checkboxes. A click on a text
        /// cell in the same row returns null, so the caller treats it as a plain row selection and
        /// does not toggle.
        /// </summary>
        private UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e)
        {
            UIElement oMouseDownElement;
            Point point;
            UltraGridCell gridCell = null;

            point = new Point(e.X, e.Y);
            oMouseDownElement = Grid.DisplayLayout.UIElement.ElementFromPoint(point);
            if (oMouseDownElement != null)
            {
                gridCell = (UltraGridCell)oMouseDownElement.GetContext(typeof(UltraGridCell));
                if (gridCell != null)
                {
                    // Type.GetType("System.Boolean") gives the same Type object as typeof(bool),
                    // so a reference comparison is enough here.
                    if (gridCell.Column.DataType == Type.GetType("System.Boolean"))
                    {
                        return gridCell;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Handles clicks in the disturber list. It selects the row, toggles the Used flag when the
        /// checkbox was hit, and redraws the results. If at least one disturber of the current set
        /// is still used, only the changed disturber is updated through UpdateGraphicData.
        /// Otherwise the graphic is reset and the limit cap and evaluation are redone for the
        /// current end. Every exception is caught and ends the handler with no further action.
        /// </summary>
        private void grdDisturberList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UltraGridRow row;
            bool Checked;
            bool CheckBoxSelected;
            string DisturberCertificationResultKey;
            float[] tmpFloatArray;
            int PassFailEnum;
            int ResultKey;
            bool TestSetHealthy = false;
            int LimitType;
            bool NoDisturberUsed;

            try
            {
                // Clicks outside any row leave the selection state and context menu as they are.
                row = SelectRow(ref grdDisturberList, e);

                if (row != null)
                {
                    // Padding rows added to reach seven rows leave CertificationResultKey unset.
                    // DBNull converts to an empty string, so those rows go to the else branch
                    // below.
                    DisturberCertificationResultKey = row.Cells["CertificationResultKey"].Value.ToString();
                    if (DisturberCertificationResultKey != "")
                    {
                        // The toggle runs before the Used lookup. The grid cell and info.Used must
                        // both end up with the value reported in Checked.
                        this.UpdateCheckBoxIfItIsSelected(ref grdDisturberList, e, DisturberCertificationResultKey, out CheckBoxSelected, out Checked);
                        // Refresh grid
                        grdDisturberList.Refresh();

                        // The disturber is looked up by key in the current test/end set. Its pair
                        // data is remembered whether or not the checkbox was hit, so a plain row
                        // click also changes the selected disturber.
                        AXTDisturberDataInfo info = managerApplicationManager.AXTData.CurrAXTData.FindAXTDisturberData(DisturberCertificationResultKey);
                        _SelectedDisturberPairData = info.DisturberPairData;

                        if (CheckBoxSelected)
                        {
                            // The model's Used flag is kept in step with the grid cell, because
                            // NoDisturberUsed below checks the model, not the grid.
                            info.Used = Checked;

                            //check if there is atleast 1 disturber
                            NoDisturberUsed = managerApplicationManager.AXTData.CurrAXTData.NoDisturberUsed();
                            if (NoDisturberUsed == false)
                            {
                                // With other disturbers still active, only the changed disturber's
                                // curve is added or removed. This skips the full recalculation
                                // done in the else branch.
                                UpdateGraphicData(DisturberCertificationResultKey, Checked, true, false);
                            }
                            else
                            {
                                // Unchecking the last disturber of the current set starts this
                                // path. The graphic and result data are reset first, so the limit
                                // cap work below starts from fresh state. TestSetHealthy is set to
                                // true and later passed to UpdateResultStatus.
                                this.InitializeArrayAndGraphic();
                                this.PrepareResultData();
                                TestSetHealthy = true;

                                //Start Cap Calculation
                                LimitType = managerApplicationManager.AXTData.LimitType;
                                // The insertion loss array is keyed by the disturbed link's
                                // certification key, not the disturber's. Only the PS ANEXT limit
                                // cap calculation receives it.
                                tmpFloatArray = (float[])this._CertResultKeyAndInsertLossMap[managerApplicationManager.AXTData.DisturbedCertificationResultKey];

                                // Both overall end results are set to 2. Then the four per-type,
                                // per-end enums are set so that only the current test type on the
                                // current end gets 0, and the other three get 2.
                                this._AXTDataProcessor.OverallPassFailEnumEnd1 = 2;
                                this._AXTDataProcessor.OverallPassFailEnumEnd2 = 2;
                                //set pass fail of the one we are not testing to not done
                                if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                                {
                                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                                    {
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 0;
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;
                                    }
                                    else
                                    {
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 0;
                                    }

                                    this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                                    this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;
                                }
                                else
                                {
                                    this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                                    this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;
                                    if (managerApplicationManager.AXTData.CurrAXTData.TestType == "PS ANEXT")
                                    {
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 0;
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;
                                    }
                                    else
                                    {
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 0;
                                    }
                                }

                                AXTDataInfo tmpPSANEXTAXTInfo;
                                AXTDataInfo tmpPSAACRFAXTInfo;

                                // The current end decides which pair of AXTDataInfo sets is
                                // checked. PSANEXT info comes from the PSANEXT property and
                                // PSAACRF info from the PSAFEXT property of the same end.
                                if (managerApplicationManager.AXTData.CurrAXTData.EndType == "End1")
                                {
                                    tmpPSANEXTAXTInfo = managerApplicationManager.AXTData.PSANEXTEnd1;
                                    tmpPSAACRFAXTInfo = managerApplicationManager.AXTData.PSAFEXTEnd1;

                                    //no disturber
                                    if (tmpPSANEXTAXTInfo.NoDisturberUsed() == true)
                                    {
                                        // When a type has no used disturber, its arrays are
                                        // replaced with zeroed ones. Graph arrays get four values
                                        // per frequency point, the average array one per point,
                                        // the limit cap array five per point, and the signal
                                        // condition array 16. The ranking value, first flag and
                                        // pass/fail enum are reset as well.
                                        this._dBGraphDataPSANEXTEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._dBGraphDataAvgPSANEXTEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                        this._GraphDataPSANEXTEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._SigConditionPSANEXTEnd1 = new float[16];
                                        this._LimitCapValuePSANEXTEnd1 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._RankingValuePSANEXTEnd1 = 0;
                                        this._FirstPSANEXTFlagEnd1 = true;
                                        this._GraphDataPSANEXTBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd1 = 2;
                                    }
                                    if (tmpPSAACRFAXTInfo.NoDisturberUsed() == true)
                                    {
                                        this._dBGraphDataPSAACRFEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._dBGraphDataAvgPSAACRFEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                        this._GraphDataPSAACRFEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._SigConditionPSAACRFEnd1 = new float[16];
                                        this._LimitCapValuePSAACRFEnd1 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._RankingValuePSAACRFEnd1 = 0;
                                        this._FirstPSAACRFFlagEnd1 = true;
                                        this._GraphDataPSAACRFBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd1 = 2;
                                    }

                                    if (tmpPSANEXTAXTInfo.NoDisturberUsed() == false)
                                    {
                                        // For the PS ANEXT evaluation, ResultKey is 0 and
                                        // PassFailEnum is seeded with 1 on End1. Both are passed
                                        // by reference, so EvaluationAXTResults may change them.
                                        ResultKey = 0;
                                        PassFailEnum = 1;
                                        // The limit lines are copied into locals because a
                                        // property value can't be passed by ref.
                                        float[] limitLinePSANEXT = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                        float[] limitLinePSANEXTAVG = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                        this._AXTDataProcessor.LimitCapCalculationForPSANEXT(ref this._dBGraphDataPSANEXTEnd1, ref this._dBGraphDataAvgPSANEXTEnd1, ref this._LimitCapValuePSANEXTEnd1, ref LimitType, ref tmpFloatArray);

                                        // A new five-element flag array is made before each
                                        // evaluation, so flags from an earlier run don't carry
                                        // over.
                                        this.AllDataAboveLimitCapPSANEXTEnd1 = new bool[5];
                                        this._AXTDataProcessor.EvaluationAXTResults(ref this._dBGraphDataPSANEXTEnd1, ref this._dBGraphDataAvgPSANEXTEnd1, ref this._LimitCapValuePSANEXTEnd1, ref limitLinePSANEXT, ref limitLinePSANEXTAVG, ref this.AllDataAboveLimitCapPSANEXTEnd1, ref ResultKey, ref PassFailEnum);
                                    }

                                    if (tmpPSAACRFAXTInfo.NoDisturberUsed() == false)
                                    {
                                        // For PS AACRF, ResultKey changes to 1. The PS AACRF limit
                                        // cap call takes one graph array and no insertion loss
                                        // data.
                                        ResultKey = 1;
                                        PassFailEnum = 1;

                                        float[] limitLinePSAACRF = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                        float[] limitLinePSAACRFAVG = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                        this._AXTDataProcessor.LimitCapCalculationForPSAACRF(ref this._GraphDataPSAACRFEnd1, ref this._LimitCapValuePSAACRFEnd1, ref LimitType);

                                        this.AllDataAboveLimitCapPSAACRFEnd1 = new bool[5];
                                        this._AXTDataProcessor.EvaluationAXTResults(ref this._dBGraphDataPSAACRFEnd1, ref this._dBGraphDataAvgPSAACRFEnd1, ref this._LimitCapValuePSAACRFEnd1, ref limitLinePSAACRF, ref limitLinePSAACRFAVG, ref this.AllDataAboveLimitCapPSAACRFEnd1, ref ResultKey, ref PassFailEnum);
                                    }
                                }
                                else
                                {
                                    // The End2 branch mirrors End1 with the End2 fields. Here
                                    // PassFailEnum is seeded with 2 instead of 1.
                                    tmpPSANEXTAXTInfo = managerApplicationManager.AXTData.PSANEXTEnd2;
                                    tmpPSAACRFAXTInfo = managerApplicationManager.AXTData.PSAFEXTEnd2;

                                    //no disturber
                                    if (tmpPSANEXTAXTInfo.NoDisturberUsed() == true)
                                    {
                                        this._dBGraphDataPSANEXTEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._dBGraphDataAvgPSANEXTEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                        this._GraphDataPSANEXTEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._SigConditionPSANEXTEnd2 = new float[16];
                                        this._LimitCapValuePSANEXTEnd2 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._RankingValuePSANEXTEnd2 = 0;
                                        this._FirstPSANEXTFlagEnd2 = true;
                                        this._GraphDataPSANEXTBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = 2;
                                    }
                                    if (tmpPSAACRFAXTInfo.NoDisturberUsed() == true)
                                    {
                                        this._dBGraphDataPSAACRFEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._dBGraphDataAvgPSAACRFEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
                                        this._GraphDataPSAACRFEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._SigConditionPSAACRFEnd2 = new float[16];
                                        this._LimitCapValuePSAACRFEnd2 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._RankingValuePSAACRFEnd2 = 0;
                                        this._FirstPSAACRFFlagEnd2 = true;
                                        this._GraphDataPSAACRFBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                                        this._AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = 2;
                                    }

                                    if (tmpPSANEXTAXTInfo.NoDisturberUsed() == false)
                                    {
                                        ResultKey = 0;
                                        PassFailEnum = 2;

                                        float[] limitLinePSANEXT = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXT;
                                        float[] limitLinePSANEXTAVG = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSANEXTAVG;
                                        this._AXTDataProcessor.LimitCapCalculationForPSANEXT(ref this._dBGraphDataPSANEXTEnd2, ref this._dBGraphDataAvgPSANEXTEnd2, ref this._LimitCapValuePSANEXTEnd2, ref LimitType, ref tmpFloatArray);

                                        this.AllDataAboveLimitCapPSANEXTEnd2 = new bool[5];
                                        this._AXTDataProcessor.EvaluationAXTResults(ref this._dBGraphDataPSANEXTEnd2, ref this._dBGraphDataAvgPSANEXTEnd2, ref this._LimitCapValuePSANEXTEnd2, ref limitLinePSANEXT, ref limitLinePSANEXTAVG, ref this.AllDataAboveLimitCapPSANEXTEnd2, ref ResultKey, ref PassFailEnum);
                                    }

                                    if (tmpPSAACRFAXTInfo.NoDisturberUsed() == false)
                                    {
                                        ResultKey = 1;
                                        PassFailEnum = 2;

                                        float[] limitLinePSAACRF = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRF;
                                        float[] limitLinePSAACRFAVG = this._AXTDataProcessor.AXTLimitLineData.LimitLinePSAACRFAVG;
                                        this._AXTDataProcessor.LimitCapCalculationForPSAACRF(ref this._GraphDataPSAACRFEnd2, ref this._LimitCapValuePSAACRFEnd2, ref LimitType);

                                        this.AllDataAboveLimitCapPSAACRFEnd2 = new bool[5];
                                        this._AXTDataProcessor.EvaluationAXTResults(ref this._dBGraphDataPSAACRFEnd2, ref this._dBGraphDataAvgPSAACRFEnd2, ref this._LimitCapValuePSAACRFEnd2, ref limitLinePSAACRF, ref limitLinePSAACRFAVG, ref this.AllDataAboveLimitCapPSAACRFEnd2, ref ResultKey, ref PassFailEnum);
                                    }
                                }

                                // View Result is turned off only when neither PS ANEXT nor PS
                                // AACRF on the current end has a used disturber.
                                if (tmpPSANEXTAXTInfo.NoDisturberUsed() && tmpPSAACRFAXTInfo.NoDisturberUsed())
                                {
                                    btnViewResult.Enabled = false;
                                }
                                else
                                {
                                    btnViewResult.Enabled = true;
                                }

                                UpdateResultStatus(TestSetHealthy, false);
                            }
                        }

                        // The disturber-row context menu is set for any row that has a key,
                        // whether the click hit the checkbox or not.
                        managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int)ContextMenuKeys.DisturberInList);
                    }
                    else
                    {
                        // Blank padding rows clear the toolbar context menu and the selected pair
                        // data, so no disturber action can target an empty row.
                        managerApplicationManager.ToolBarMgr.UltraToolbarMgr.SetContextMenuUltra(this, "");
                        _SelectedDisturberPairData = null;
                    }
                    // The selected key is stored for blank rows too, and for those it is an empty
                    // string.
                    _SelectedDisturberCertificationResultKey = DisturberCertificationResultKey;
                }
            }
            catch (Exception ex)
            {
                string Temp = ex.Message;
            }
        }

        /// <summary>
        /// Clears the toolbar context menu when the pointer leaves the grid, so a row-specific menu
        /// isn't left active.
        /// </summary>
        private void grdDisturberList_MouseLeave(object sender, EventArgs e)
        {
            managerApplicationManager.ToolBarMgr.UltraToolbarMgr.SetContextMenuUltra(this, "");
        }
        #endregion

        /// <summary>
        /// Starts an AXT test after a chain of guards. Each failed guard returns early, showing a
        /// translated message where the code gives one. The wait cursor is set before the guards,
        /// including the early returns.
        /// </summary>
        private void btnAXTTest_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //already inProgress
            if (managerApplicationManager.OperationControlMgr.TestStarted == true)
            {
                // A test already in progress makes the click do nothing, and no message is shown.
                return;
            }

            //check if the disturbed link is valid
            if ((string)txtDisturbedLink.Tag == "" || (string)txtDisturbedLink.Tag == "Select Disturbed Link")
            {
                // The Tag holds the certification key. An empty Tag or the "Select Disturbed Link"
                // placeholder means no link has been chosen.
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDisturbedLinkNotValid"));
                return;
            }

            //check if the disturber link is valid
            if ((string)txtDisturberLink.Tag == "" || (string)txtDisturberLink.Tag == "Select Disturber Link")
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDisturberLinkNotValid"));
                return;
            }

            //Check if LCM is plugged in to the AXT port is a USB compatible device.
            if (managerApplicationManager.OperationControlMgr.StartBroadcastByUSB() == false)
            {
                return;
            }

            //Check if the connected remote is in data aquisition mode
            int mode;
            if (managerApplicationManager.OperationControlMgr.CheckSCTAquisition(out mode))
            {
                // Mode 0 and mode -1 both block the test, as the inline comment describes. Any
                // other mode the remote reports lets the test go on.
                if ((mode == 0) || (mode == -1)) //The remote is in IDLE mode or The remote is in unknown mode
                {
                    MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegNoAquisition"));
                    return;
                }
            }
            else //Failed to detect the connected remote
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegLCMDAndSCTNoCommunicate"));
                return;
            }

            _TimerCount = 0;

            // TestStarted is set before the last text validation. Each later early return must
            // reset it to false, or every later click would hit the in-progress guard.
            managerApplicationManager.OperationControlMgr.TestStarted = true;
            ultraProgressBar1.Value = 0;

            string TestType1;
            string EndType1;
            // The radio buttons choose between the two test-type strings and the two end strings.
            // These are the same literals that other code compares against CurrAXTData.TestType
            // and EndType.
            if (radPSANEXT.Checked == true)
            {
                TestType1 = "PS ANEXT";
            }
            else
            {
                TestType1 = "PS AACRF";
            }
            if (radEnd1.Checked == true)
            {
                EndType1 = "End1";
            }
            else
            {
                EndType1 = "End2";
            }

            string DisturbedCertificationResultKey;
            string DisturbedCircuitID;
            string DisturberCertificationResultKey;
            string DisturberCircuitID;

            DisturbedCertificationResultKey = ((string)txtDisturbedLink.Tag).Trim();
            DisturbedCircuitID = (txtDisturbedLink.Text).Trim();
            DisturberCertificationResultKey = ((string)txtDisturberLink.Tag).Trim();
            DisturberCircuitID = txtDisturberLink.Text.Trim();
            // The Trim here also catches keys or circuit IDs made only of whitespace, which the
            // Tag checks above let through.
            if (DisturbedCircuitID == "" || DisturbedCertificationResultKey == "")
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDisturbedLinkNotValid"));
                managerApplicationManager.OperationControlMgr.TestStarted = false;
                return;
            }

            if (DisturberCircuitID == "" || DisturberCertificationResultKey == "")
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDisturberLinkNotValid"));
                managerApplicationManager.OperationControlMgr.TestStarted = false;
                return;
            }

            //read the test data
            managerApplicationManager.AXTData.SetCurrAXTData(TestType1, EndType1);
            this.ReadSweepDataFromFile(DisturberCertificationResultKey, DisturberCircuitID, managerApplicationManager.AXTData.DisturbedNumOfFreqPoints, false);

            managerApplicationManager.OperationControlMgr.StartAXTTest();

            // The tested disturber's key, circuit ID and point count are kept in fields. The
            // progress counter and the in-progress and complete flags are reset just before timer1
            // starts.
            _TestedDisturberCertificationResultKey = DisturberCertificationResultKey;
            _TestedDisturberCircuitID = DisturberCircuitID;
            _TestedDisturbedNumOfFreqPoints = managerApplicationManager.AXTData.DisturbedNumOfFreqPoints;
            _TestInProgress = false;
            _TestComplete = false;
            timer1.Start();
        }

        /// <summary>
        /// Rebuilds graphic variables for all four test-type and end sets by switching CurrAXTData
        /// to each in turn. PS ANEXT End1 comes last and is the only one run with LastSet true, so
        /// signal conditions are added only for that set. It is also left current, matching
        /// _TestType and _EndType set afterwards. A failure in any of the first three sets is only
        /// logged, and only the last set's result is returned.
        /// </summary>
        private bool UpdateGraphicVariablesAndResultsWithFourSetsOfData()
        {
            bool RetValue = true;
            managerApplicationManager.AXTData.SetCurrAXTData("PS AACRF", "End2");
            RetValue = this.UpdateGraphicVariablesAndResultDetails(false);

            if (RetValue == false)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateGraphicVariablesAndResultsWithFourSetsOfData", "Check data after this.UpdateGraphicVariablesAndResultDetails() with PSFEXT AND END2 is called.", "RetCode", RetValue.ToString());
            }

            managerApplicationManager.AXTData.SetCurrAXTData("PS AACRF", "End1");
            RetValue = this.UpdateGraphicVariablesAndResultDetails(false);
            if (RetValue == false)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateGraphicVariablesAndResultsWithFourSetsOfData", "Check data after this.UpdateGraphicVariablesAndResultDetails() with PSFEXT AND END1 is called.", "RetCode", RetValue.ToString());
            }

            managerApplicationManager.AXTData.SetCurrAXTData("PS ANEXT", "End2");
            RetValue = this.UpdateGraphicVariablesAndResultDetails(false);
            if (RetValue == false)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateGraphicVariablesAndResultsWithFourSetsOfData", "Check data after this.UpdateGraphicVariablesAndResultDetails() with PSNEXT AND END2 is called.", "RetCode", RetValue.ToString());
            }

            managerApplicationManager.AXTData.SetCurrAXTData("PS ANEXT", "End1");
            RetValue = this.UpdateGraphicVariablesAndResultDetails(true);
            if (RetValue == false)
            {
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateGraphicVariablesAndResultsWithFourSetsOfData", "Check data after this.UpdateGraphicVariablesAndResultDetails() with PSNEXT AND END1 is called.", "RetCode", RetValue.ToString());
            }


            // _TestType and _EndType are set to match the set left current by the final
            // SetCurrAXTData call.
            _TestType = "PS ANEXT";
            _EndType = "End1";

            return RetValue;
        }

        /// <summary>
        /// Selects the combo item whose trimmed text matches the limit type string for the stored
        /// LimitType. _LimitTypeFlag is set before SelectedIndex changes, so it is already true
        /// while any SelectedIndexChanged handler runs. If no item matches, neither the flag nor
        /// the selection changes.
        /// </summary>
        private void SetTestLimit()
        {
            string LimitType = LimitTypes.GetLimitTypeString((AXTTestLimitType)managerApplicationManager.AXTData.LimitType);

            for (int ii = 0; ii < cmbLimitType.Items.Count; ii++)
            {
                if (LimitType == cmbLimitType.Items[ii].ToString().Trim())
                {
                    _LimitTypeFlag = true;
                    cmbLimitType.SelectedIndex = ii;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid's DataTable from the current set's disturber list, one row per
        /// disturber. It then pads with blank unchecked rows to at least seven, accepts changes and
        /// rebinds the grid. The display label is cleared and the method returns true.
        /// </summary>
        private bool ReAddDisturberToList()
        {
            AXTDisturberDataInfo tmpDisturberInfo;
            DataRow thisRow;
            AXTDataInfo tmpAXTInfo;
            bool retValue = true;
            _DisturberList.Rows.Clear();
            tmpAXTInfo = managerApplicationManager.AXTData.CurrAXTData;

            for (int ii = 0; ii < tmpAXTInfo.DisturberDataInfoList.Count; ii++)
            {
                tmpDisturberInfo = (AXTDisturberDataInfo)tmpAXTInfo.DisturberDataInfoList[ii];
                thisRow = _DisturberList.NewRow();
                thisRow["CertificationResultKey"] = tmpDisturberInfo.DisturberCertificationResultKey;
                // The checkbox column is named with a single space, and other code indexes it by
                // that exact name.
                thisRow[" "] = tmpDisturberInfo.Used;
                thisRow[this.ColumnCircuitID] = tmpDisturberInfo.DisturberCircuitID;
                thisRow["NumOfFreqPoints"] = tmpDisturberInfo.NumOfFreqPoints;
                _DisturberList.Rows.Add(thisRow);
            }
            // Example: with three disturbers, four blank rows are added to reach seven. With nine
            // disturbers, no padding is added.
            while (_DisturberList.Rows.Count < 7)
            {
                thisRow = _DisturberList.NewRow();
                thisRow[" "] = false;
                _DisturberList.Rows.Add(thisRow);
            }
            // AcceptChanges marks every row as Unchanged, so the rebuilt table doesn't carry
            // pending edits into the new binding.
            _DisturberList.AcceptChanges();

            grdDisturberList.DataSource = _DisturberList;
            grdDisturberList.DataBind();
            grdDisturberList.Refresh();

            lblDisplay.Text = "";

            return retValue;
        }

        /// <summary>
        /// Rebuilds the grid, then redraws the stored chart only if the rebuild returned true. Each
        /// step's result is logged, and the last result is returned.
        /// </summary>
        private bool UpdateDisturberListAndGraphicData()
        {
            bool retValue = this.ReAddDisturberToList();
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateDisturberListAndGraphicData", "After this.ReAddDisturberToList() is called.", "RetCode", retValue.ToString());

            if (retValue)
            {
                retValue = this.ReDrawGraphic();
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "UpdateDisturberListAndGraphicData", "After this.ReDrawGraphic() is called.", "RetCode", retValue.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// Goes through the current set's disturbers. Those whose sweep data is reported deleted
        /// are removed from the list. The rest have their sweep data reloaded, and used ones are
        /// added to the graphic data. When LastSet is true, each used disturber's signal condition
        /// is also added to the hashtable. An exception stops the loop and returns false, and
        /// changes made before it stay in place.
        /// </summary>
        private bool UpdateGraphicVariablesAndResultDetails(bool LastSet)
        {
            AXTDisturberDataInfo tmpCurDisturberInfo;
            AXTDataInfo tmpAXTInfo;
            bool retValue = true;
            tmpAXTInfo = managerApplicationManager.AXTData.CurrAXTData;

            try
            {
                bool Deleted;
                for (int ii = 0; ii < tmpAXTInfo.DisturberDataInfoList.Count; ii++)
                {
                    tmpCurDisturberInfo = (AXTDisturberDataInfo)tmpAXTInfo.DisturberDataInfoList[ii];
                    Deleted = this.IsSweepDataDeleted(tmpCurDisturberInfo.DisturberCertificationResultKey, tmpCurDisturberInfo.DisturberCircuitID);
                    if (Deleted == true)
                    {
                        // RemoveAt shifts later items down, so ii is moved back by one to revisit
                        // the same index. Example: with three items and index 1 removed, ii goes
                        // to 0 and then back to 1, which now holds the former third item.
                        tmpAXTInfo.DisturberDataInfoList.RemoveAt(ii);
                        ii--;
                    }
                    else
                    {
                        this.ReadSweepDataFromFile(tmpCurDisturberInfo.DisturberCertificationResultKey,
                            tmpCurDisturberInfo.DisturberCircuitID, tmpCurDisturberInfo.NumOfFreqPoints, false);

                        if (tmpCurDisturberInfo.Used == true)
                        {
                            this.UpdateGraphicData(tmpCurDisturberInfo.DisturberCertificationResultKey, tmpCurDisturberInfo.Used, false, false);
                            if (LastSet == true)
                            {
                                this.AddSigConditionToHashtable(tmpCurDisturberInfo.DisturberCertificationResultKey);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                retValue = false;
                string Temp = Ex.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Loads AXT result data from the database into the shared AXTData and the processor's
        /// result object. On success, the PS ANEXT pass/fail values of each end become the overall
        /// end values, and the current limit type is saved in _PrevLimitType. Then the disturbed
        /// link's sweep data is read with the last argument true, while disturber reads pass false.
        /// The return value is the sweep read result, or false if the database read failed.
        /// </summary>
        private bool ReadAXTResultData()
        {
            bool RetValue;


            AXTInfo tmpAXTInfo = managerApplicationManager.AXTData;
            AXTResultInfo tmpAXTResultInfo = _AXTDataProcessor.AXTResultData;
            int PSANEXTPassFailEnumEnd1;
            int PSANEXTPassFailEnumEnd2;

            RetValue = managerApplicationManager.DataControlMgr.ReadAXTCertResultDataFromDatabase(ref tmpAXTInfo, ref tmpAXTResultInfo, out PSANEXTPassFailEnumEnd1, out PSANEXTPassFailEnumEnd2);

            if (RetValue == true)
            {
                _AXTDataProcessor.OverallPassFailEnumEnd1 = PSANEXTPassFailEnumEnd1;
                _AXTDataProcessor.OverallPassFailEnumEnd2 = PSANEXTPassFailEnumEnd2;

                _PrevLimitType = managerApplicationManager.AXTData.LimitType;

                RetValue = this.ReadSweepDataFromFile(tmpAXTInfo.DisturbedCertificationResultKey, tmpAXTInfo.DisturbedCircuitID, tmpAXTInfo.DisturbedNumOfFreqPoints, true);
                if (RetValue == false)
                {
                    managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs", "ReadAXTResultData", "Check data after this.ReadSweepDataFromFile() is called.", "RetCode", RetValue.ToString());
                }
            }


            return RetValue;
        }

        /// <summary>
        /// Restores the chart from the binary image stored on the current set. It returns false
        /// only when there is no stored image. An exception during import is caught and the method
        /// still returns true.
        /// </summary>
        private bool ReDrawGraphic()
        {
            MemoryStream ImageStream;
            AXTDataInfo tmpAXTInfo;
            bool retValue = true;
            tmpAXTInfo = managerApplicationManager.AXTData.CurrAXTData;

            if (tmpAXTInfo.AXTGraphicData == null || tmpAXTInfo.AXTGraphicData.Length == 0)
            {
                return false;
            }
            try
            {
                ImageStream = new MemoryStream(tmpAXTInfo.AXTGraphicData);
                this.gphAXTGraphic.Chart.Import(SysaVo.ChartFX.FileFormat.Binary, ImageStream);
                ImageStream.Close();
                // The axis title is set after Import, so the translated text is applied on top of
                // whatever the imported chart carries.
                this.gphAXTGraphic.ResultChart.AxisX.Title.Text = managerApplicationManager.LangTranslation.GetText("MegFrequency") + " (MHz)";
                // The curve, average, limit line and average limit line data are put back on the
                // graphic control, so its later checkbox handling works with the restored set.
                gphAXTGraphic.LastGraphicData = tmpAXTInfo.GraphicData;
                gphAXTGraphic.LastAverageLineGraphicData = tmpAXTInfo.AverageLineGraphicData;
                gphAXTGraphic.LastLimitLineGraphicData = tmpAXTInfo.LimitLineGraphicData;
                gphAXTGraphic.LastAverageLimitLineGraphicData = tmpAXTInfo.AverageLimitLineGraphicData;
                this.gphAXTGraphic.CheckAllCheckBoxesForAXT();
            }
            catch (Exception e)
            {
                string Error = e.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Removes the first grid row whose key matches and returns its checkbox state, circuit ID
        /// and frequency point count through the out parameters. The table is padded back to seven
        /// rows and the grid is rebound. If no row matches, the outs stay false, an empty string
        /// and 0, and the grid is not rebound. The method returns true in both cases.
        /// </summary>
        private bool DeleteDisturberFromDisturberList(string DisturberCertificationResultKey, out bool Checked, out string CircuitID, out int NumOfFreqPoints)
        {
            Checked = false;
            CircuitID = "";
            NumOfFreqPoints = 0;

            string sNumOfFreqPoints;
            DataRow thisRow;
            for (int ii = 0; ii < _DisturberList.Rows.Count; ii++)
            {
                if (_DisturberList.Rows[ii]["CertificationResultKey"] != null && _DisturberList.Rows[ii]["CertificationResultKey"].ToString() == DisturberCertificationResultKey)
                {
                    Checked = (bool)_DisturberList.Rows[ii][" "];
                    CircuitID = _DisturberList.Rows[ii][this.ColumnCircuitID].ToString();
                    sNumOfFreqPoints = _DisturberList.Rows[ii]["NumOfFreqPoints"].ToString();
                    // NumOfFreqPoints goes through its string form, so a matched row must hold a
                    // value that Convert.ToInt32 can parse.
                    NumOfFreqPoints = Convert.ToInt32(sNumOfFreqPoints);
                    _DisturberList.Rows[ii].Delete();
                    // AcceptChanges right after Delete takes the deleted row out of Rows. The
                    // Count check in the padding loop then sees the new, lower count.
                    _DisturberList.AcceptChanges();
                    while (_DisturberList.Rows.Count < 7)
                    {
                        thisRow = _DisturberList.NewRow();
                        thisRow[" "] = false;
                        _DisturberList.Rows.Add(thisRow);
                        _DisturberList.AcceptChanges();
                    }
                    grdDisturberList.DataSource = _DisturberList;
                    grdDisturberList.DataBind();
                    // Only the first matching row is removed. Any duplicate key further down stays
                    // in the table.
                    break;
                }
            }
            return true;
        }

        #endregion
    }
}
