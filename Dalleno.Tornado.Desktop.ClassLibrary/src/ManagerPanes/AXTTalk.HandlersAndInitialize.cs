/*
 * Drives the AXT crosstalk test pane: it switches between the two cable ends, recalculates and
 * draws limit lines, keeps the disturber grid in step with the current AXT data set, and reports
 * progress while a test runs. Test handlers only record the outcome in shared flags
 * (_TestComplete, _TestSucceeded, _TestInProgress, _ProgressBarFlag), and timer1_Tick reads those
 * flags on each tick to move the progress bar, time out, or finish the test. The pane state rests
 * on _TestType and _EndType, which together choose the AXT data set, the graph arrays and the
 * result flags that a method touches. Initialize builds the grid table, the limit type list and
 * the pair index map once. NewInitialize, InitializeAfterDeleteAllDisturbersOfDisturberList and
 * InitializeArrayAndGraphic each reset a different amount of that state later on.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    #region Using Directives
 
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinStatusBar;

    using SysaVo.ChartFX;

    using Dalleno.Tornado.Common.ClassLibrary;
    using TpDataTypes = Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
    using PassFailEnum = AXTDataProcessing.AXTDataProcessor.PassFailEnum;
    using Dalleno.Tornado.Device.Measurement;


    #endregion

    public partial class AXTTalk : UserControl
	{
        #region Control Events
        /// <summary>
        /// Switches the pane to End2 of whichever test type is selected. The End2 disturber data is
        /// shown if it exists, otherwise the End2 result is marked as not tested, and the result
        /// status is then refreshed.
        /// </summary>
        private void radEnd2_Click(object sender, System.EventArgs e)
        {
            string LimitTypeString;
            int LimitType;
            bool ResultExporting = false;

            // Clicks during a running test are ignored so the active data set cannot change under
            // the test; the radio buttons keep whatever state the click gave them.
            if (managerApplicationManager.OperationControlMgr.TestStarted)
            {
                return;
            }

            this.radEnd1.Checked = false;
            this.radEnd2.Checked = true;
            _EndType = "End2";
            // Any disturber pair picked on the other end no longer applies, so the selection and
            // the prompt text go back to their defaults.
            _SelectedDisturberPairData = null;
            this.txtDisturberLink.Tag = "Select Disturber Link";
            this.txtDisturberLink.Text = managerApplicationManager.LangTranslation.GetText("MegSelectDisturberLink");

            // Only "PS ANEXT" picks the ANEXT set; every other test type falls through to the
            // PSAFEXTEnd2 set.
            if (_TestType == "PS ANEXT")
            {
                managerApplicationManager.AXTData.CurrAXTData = managerApplicationManager.AXTData.PSANEXTEnd2;
            }
            else
            {
                managerApplicationManager.AXTData.CurrAXTData = managerApplicationManager.AXTData.PSAFEXTEnd2;
            }

            // NoDisturberUsed returns true when the End2 result was stored without disturbers,
            // which sends control to the not-tested branch below.
            if (!managerApplicationManager.AXTData.CurrAXTData.NoDisturberUsed()) // when This is false, Disturbers available.
            {
                UpdateDisturberListAndGraphicData();

                // Re-calculate Limit line data
                LimitTypeString = cmbLimitType.SelectedItem.ToString();
                // The combo text is turned back into its enum through LimitTypes, so the list
                // items must be strings that GetLimitTypeEnum recognises.
                LimitType = (int)LimitTypes.GetLimitTypeEnum(LimitTypeString);

                // SCR 3838
                // AXT should only calculate the limits when needed.
                this.ComplexCalculationBasedOnLimitType(LimitType);

                // SCR 201: Actually, this flag is set to true and processed depending on the last operation with the limit calculation
                // which is only directly after a AXT test
                if (_LimitLineChangedEnd2)
                {
                    // The flag is cleared before drawing so the redraw and result preparation run
                    // once per limit change, not on every End2 click.
                    _LimitLineChangedEnd2 = false;

                    DisplayLimitLines();
                    PrepareResultData();

                    // Only a fresh limit line redraw tells UpdateResultStatus to export results; a
                    // plain end switch passes false.
                    ResultExporting = true;
                }
            }
            else // When result has "No Disturber Used" case.
            {
                if (_TestType == "PS ANEXT")
                {
                    // A non-ANEXT test type writes the AACRF pass/fail field, matching the AFEXT
                    // data set chosen above.
                    _AXTDataProcessor.AXTResultData.PSANEXTPassFailEnumEnd2 = (int)PassFailEnum.NOTESTED;
                }
                else
                {
                    _AXTDataProcessor.AXTResultData.PSAACRFPassFailEnumEnd2 = (int)PassFailEnum.NOTESTED;
                }

                // Passing true rebuilds the grid from CurrAXTData; when the list there is empty,
                // the grid ends up holding only the seven blank rows.
                this.InitializeDisturberList(true);
                this.InitializeGraphicData();
            }

            this.UpdateResultStatus(ResultExporting, false);
        }

        /// <summary>
        /// Pushes the limit line data already held by _AXTDataProcessor to the chart and ticks the
        /// limit check boxes; it does no recalculation itself.
        /// </summary>
        private void DisplayLimitLines()
        {
            gphAXTGraphic.UpdateAXTLimitLineData(ref _AXTDataProcessor.AXTLimitLineData, _TestType);
            gphAXTGraphic.CheckLimitCheckBoxesForAXT();
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Caculate and Display Limit line with GPH argument.
        /// </summary>
        /// <returns></returns>
        private bool CalculateAndDisplayLimitLines()
        {
            // Starts as true so that a key missing from the insertion-loss map leaves the chart
            // untouched and still reports success.
            bool Succeeded = true;
            string Key = managerApplicationManager.AXTData.DisturbedCertificationResultKey;
            float[] TempData;
            int LimitType = managerApplicationManager.AXTData.LimitType;

            try
            {
                // The map is keyed by certification result key, and each value is the
                // insertion-loss float array stored for that disturbed link.
                if (_CertResultKeyAndInsertLossMap.ContainsKey(Key))
                {
                    TempData = (float[])_CertResultKeyAndInsertLossMap[Key];

                    // Fills _DisturbedIL100avg, _DisturbedIL250avg and _MiniPowerBOF by reference
                    // from the insertion-loss array; the average chosen below depends on those
                    // values.
                    _AXTDataProcessor.FindMinimumPowerBackOff(ref TempData, ref _DisturbedIL100avg, ref _DisturbedIL250avg, ref _MiniPowerBOF);

                    //TIA TSB-155 PERM LINK
                    if (LimitType == (int)LimitTypes.LimitTypeEnum.TIA_TSB155_PERMLINK)
                    {
                        // The TSB-155 permanent link limit is computed from the 250 insertion-loss
                        // average, and every other limit type uses the 100 average.
                        Succeeded = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitType, ref _DisturbedIL250avg);
                    }
                    else
                    {
                        Succeeded = _AXTDataProcessor.AXTLimitlineCalculation(ref LimitType, ref _DisturbedIL100avg);
                    }

                    // The chart is redrawn even when AXTLimitlineCalculation returns false, so the
                    // caller must check the returned value to know whether the lines are valid.
                    gphAXTGraphic.UpdateAXTLimitLineData(ref _AXTDataProcessor.AXTLimitLineData, _TestType);
                    gphAXTGraphic.CheckLimitCheckBoxesForAXT();
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example an invalid cast of a map entry to float[], is
                // reported to the caller as false.
                Succeeded = false;

                string Dummy = ex.Message;
            }

            return (Succeeded);
        }


        /// <summary>
        /// AXT USB-000 Added
        /// </summary>
        private void USBConnectLostHandler()
        {
            // Marks the test as finished and failed, so the next timer1_Tick stops the timer,
            // calls TestCompleteUpdate(false) and ends the progress bar.
            _MsgType = "SCTUSBConnectLost";
            _TestComplete = true;
            _TestSucceeded = false;
            _TestInProgress = false;
            this.lblDisplay.Text = "";

            // Reset TestStarted Flag to false to enable buttons
            managerApplicationManager.OperationControlMgr.TestStarted = false;
        }

        /// <summary>
        /// Stores the message type and error code for TestCompleteUpdate to read, then ends the
        /// test as failed through the timer. It always returns true.
        /// </summary>
        private bool SCTAXTTestErrorHandler(string MsgType, int ErrMsgEnum)
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs",
                                                                      "SCTAXTTestErrorHandler",
                                                                      "Beginning of the function",
                                                                      "MsgType",
                                                                      MsgType);

            _MsgType = MsgType;
            _ErrMsgEnum = ErrMsgEnum;
            _TestComplete = true;
            // _TestInProgress is left alone here; timer1_Tick clears it when it handles the
            // completion.
            _TestSucceeded = false;

            this.lblDisplay.Text = "";

            return (true);
        }

        private bool SCTAquisitionHandler(int Aquisition)
        {
            // Only ContinueToTestAXT starts the AXT test; any other acquisition code shows the
            // no-acquisition message, and the method returns true either way.
            if (Aquisition == (int)SCTAquisition.ContinueToTestAXT)
            {
                managerApplicationManager.OperationControlMgr.StartAXTTest();
            }
            else
            {
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegNoAquisition"));
            }

            return (true);
        }

        /// <summary>
        /// Handles the test process messages. Only "SCTAXTTestStart" changes state; any other
        /// message type is only recorded in _MsgType.
        /// </summary>
        private bool SCTAXTTestProcessHandler(string MsgType)
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs",
                                                                      "SCTAXTTestProcessHandler",
                                                                      "Beginning of the function",
                                                                      "MsgType",
                                                                      MsgType);
            _MsgType = MsgType;

            switch (MsgType)
            {
                case "SCTAXTTestStart":
                    // These flags move timer1_Tick into progress mode, and _ProgressBarFlag makes
                    // the next tick run StartProgress once.
                    _TestComplete = false;
                    _TestSucceeded = false;
                    _TestInProgress = true;
                    _ProgressBarFlag = true;

                    // Signals TransferEvent on OperationControlMgr after the flags are set, so any
                    // waiter released by it sees the test already marked as in progress.
                    managerApplicationManager.OperationControlMgr.TransferEvent.Set();

                    break;
            }

            return (true);
        }

        /// <summary>
        /// Stores the uploaded disturber pair bytes and the four device and adapter serial numbers
        /// on every call, whatever the message type.
        /// </summary>
        private bool SCTAXTTestDataUploadHandler(string MsgType,
                                                 ref byte[] AXTBytData,
                                                 string PrimaryDeviceSerialNumber, string SecondaryDeviceSerialNumber,
                                                 string PrimaryAdapterSerialNumber, string SecondaryAdapterSerialNumber)
        {
            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("AXTTalk.cs",
                                                                      "SCTAXTTestDataHandler",
                                                                      "Beginning of the function",
                                                                      "MsgType",
                                                                      MsgType);
            // Cleared first so that a message other than "SCTAXTUploadResult" never leaves a
            // finished flag set from an earlier message.
            _TestComplete = false;
            _MsgType = MsgType;

            _BytDisturberPairData = AXTBytData;
            _PrimaryDeviceSerialNumber = PrimaryDeviceSerialNumber;
            _SecondaryDeviceSerialNumber = SecondaryDeviceSerialNumber;
            _PrimaryAdapterSerialNumber = PrimaryAdapterSerialNumber;
            _SecondaryAdapterSerialNumber = SecondaryAdapterSerialNumber;

            switch (MsgType)
            {
                case "SCTAXTUploadResult":
                    // A result upload is the successful end of a test; timer1_Tick picks this up
                    // and calls TestCompleteUpdate(true).
                    _TestComplete = true;
                    _TestSucceeded = true;

                    break;
            }

            return (true);
        }
        #endregion

        #region Timer event
        /// <summary>
        /// Polls the flags shared with the handlers in a fixed order: completion first, then one
        /// progress start, then either the idle prompt blink or one progress step with a timeout
        /// count.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (_TestComplete)
            {
                // The timer is stopped before TestCompleteUpdate runs, so the completion path
                // cannot run a second time on a later tick.
                this.timer1.Stop();
                TestCompleteUpdate(_TestSucceeded);
                _TestComplete = false;
                _TestInProgress = false;

                // Reset TestStarted Flag to false to enable buttons
                managerApplicationManager.OperationControlMgr.TestStarted = false;

                EndProgress();
                return;
            }

            if (_ProgressBarFlag)
            {
                // Cleared so StartProgress runs only on the first tick after "SCTAXTTestStart".
                _ProgressBarFlag = false;

                lblDisplay.Text = "";

                StartProgress();
            }

            if (!_TestInProgress)
            {
                // While no test is running, _AcquireFlag flips every tick, so the prompt to
                // acquire the secondary shows and clears on alternate ticks and blinks.
                if (_AcquireFlag)
                {
                    lblDisplay.Text = managerApplicationManager.LangTranslation.GetText("MegAcquireSecondary") + "...";
                    _AcquireFlag = false;
                }
                else
                {
                    this.lblDisplay.Text = "";
                    _AcquireFlag = true;
                }
            }
            else
            {
                this.ultraProgressBar1.PerformStep();

                // The bar wraps to zero after reaching PROGRESSMAX, so it keeps cycling for as
                // long as the test runs.
                if (ultraProgressBar1.Value >= PROGRESSMAX)
                {
                    ultraProgressBar1.Value = 0;
                }

                // Counts only the ticks spent in progress mode, and the test is abandoned on the
                // 70th.
                _TimerCount++;

                if (_TimerCount == 70) // USB Error... Large File...(About one minute)
                {
                    timer1.Stop();
                    // A timeout does not set _TestComplete, so TestCompleteUpdate is never called;
                    // the user only gets the retest message.
                    _TestComplete = false;
                    _TestInProgress = false;

                    _TimerCount = 0;

                    // Reset TestStarted Flag to false to enable buttons
                    managerApplicationManager.OperationControlMgr.TestStarted = false;

                    EndProgress();

                    MessageBox.Show("A USB failure occurred, please retest.  If failure persists close and restart LCMD.");
                }
            }
        }

        /// <summary>
        /// End Progress bar at the bottom.
        /// </summary>
        private void EndProgress()
        {
            // Uses a larger step to fill the remaining bar quickly and then puts back the normal
            // step of 1 with an empty bar for the next test.
            ultraProgressBar1.Step = 10;

            // The loop runs on the calling thread with a 1 ms sleep per step, so the bar visibly
            // fills before the method returns.
            while (ultraProgressBar1.Value < PROGRESSMAX)
            {
                Thread.Sleep(1);
                ultraProgressBar1.PerformStep();
            }

            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Value = 0;
        }

        /// <summary>
        /// Actvivate Progress bar at the bottom.
        /// </summary>
        private void StartProgress()
        {
            // Steps with the current Step size until Value reaches at least 10; with the default
            // step of 1 and an empty bar, that is ten steps.
            while (ultraProgressBar1.Value < 10)
            {
                Thread.Sleep(1);
                ultraProgressBar1.PerformStep();
            }
        }
        #endregion

        #region Disturber list control
        private void grdDisturberList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only the checkbox column " " and the circuit ID column stay visible; the key and
            // frequency point count stay in the table for code that reads the rows.
            e.Layout.Bands[0].Columns["NumOfFreqPoints"].Hidden = true;
            e.Layout.Bands[0].Columns["CertificationResultKey"].Hidden = true;
            grdDisturberList.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        }
        #endregion

        #region Graphic initialization
        /// <summary>
        /// Default initial graphic for 4 pairs when tester's remote changed AXT tab from SCT tab
        /// </summary>
        private void InitializeGraphicData()
        {
            // Every array is newly allocated and so all zeros, which leaves the chart empty but
            // correctly sized.
            float[] ResetZero = new float[LimitLineData.AXTFREQUENCYPOINTS];
            float[] NullData = new float[LimitLineData.AXTFREQUENCYPOINTS];

            // One row per twisted pair, four in total, each holding one value per AXT frequency
            // point.
            float[,] BestDisturberAXT = new float[4,
                                                  LimitLineData.AXTFREQUENCYPOINTS];

            float[] VictimPairLct = new float[LimitLineData.AXTFREQUENCYPOINTS];

            ArrayList PairArray = null;
            PairArray = this.InitializeFourPairArrayForAXT();

            gphAXTGraphic.InitializeControlsWithoutGraphicForAXT("AXT",
                                                                 ref BestDisturberAXT, ref VictimPairLct,
                                                                 ref ResetZero, ref NullData,
                                                                 ref PairArray);
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Rebuilds the shared _DisturberList table in place and then clears the data-available
        /// flags for the current test type. HaveData false leaves only the blank padding rows.
        /// </summary>
        private void InitializeDisturberList(bool HaveData)
        {
            DataTable Table = _DisturberList;
            // The same DataTable object is reused, so the grid and anything else holding
            // _DisturberList see the new rows.
            Table.Rows.Clear();
            string CertificationResultKey;
            string CircuitID;

            int NumOfFreqPoints;

            if (HaveData)
            {
                AXTDataInfo CurrAXTData = this.managerApplicationManager.AXTData.CurrAXTData;
                AXTDisturberDataInfo DisturberData;

                if (CurrAXTData != null)
                {
                    int i = 0;

                    while (i < CurrAXTData.DisturberDataInfoList.Count)
                    {
                        DisturberData = (AXTDisturberDataInfo)CurrAXTData.DisturberDataInfoList[i];

                        DataRow Row = Table.NewRow();
                        CertificationResultKey = DisturberData.DisturberCertificationResultKey;
                        CircuitID = DisturberData.DisturberCircuitID;
                        NumOfFreqPoints = DisturberData.NumOfFreqPoints;

                        Row["CertificationResultKey"] = CertificationResultKey;
                        Row[ColumnCircuitID] = CircuitID;
                        Row["NumOfFreqPoints"] = NumOfFreqPoints;
                        // New disturbers start unchecked, unlike AddDisturberDataToDisturberList,
                        // which checks the rows it adds.
                        Row[" "] = false;

                        Table.Rows.Add(Row);
                        i++;
                    }
                }
            }

            // Pads the table to at least seven rows. For example, three disturbers give three data
            // rows and four blank rows, while nine disturbers give nine rows and no padding.
            while (Table.Rows.Count < 7)
            {
                DataRow Row = Table.NewRow();
                Row[" "] = false;

                Table.Rows.Add(Row);
            }

            // Marks all rows as unchanged so the table carries no pending row edits into the grid
            // binding.
            Table.AcceptChanges();

            // Added for SCR 49, An error msg appear when call "Tornado Tester Renote" and try to login to "Web Services"
            this.grdDisturberList.DataSource = Table;
            this.grdDisturberList.DataBind();
            this.grdDisturberList.Refresh();

            // Only the flag for the current test type is cleared on each end; the other type's
            // flag keeps its value.
            if (_TestType == "PS ANEXT")
            {
                _AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd1 = false;
            }

            if (_TestType == "PS AACRF")
            {
                _AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd1 = false;
            }

            // Data available is based on ANEXT & AACRF.
            if (!_AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd1 || !_AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd1)
            {
                _AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd1 = false;
            }

            if (_TestType == "PS ANEXT")
            {
                _AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd2 = false;
            }

            if (_TestType == "PS AACRF")
            {
                _AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd2 = false;
            }

            // Data available is based on ANEXT & AACRF. 
            if (!_AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd2 || !_AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd2)
            {
                _AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd2 = false;
            }

            // The disturber-to-signal-condition map is emptied because the rows it referred to
            // have been replaced.
            this._DisturberAndSigConditionMap.Clear();
        }
        // Initialize for Begining Page.
        private void Initialize()
        {
            // The graphic control must have the application manager and graphic type set before
            // the frequency point count and result info are given to it.
            this.gphAXTGraphic.ApplicationManager = this.managerApplicationManager;
            this.gphAXTGraphic.GraphicType = GraphicTypeEnum.AXTGraphic;

            this.gphAXTGraphic.NumberOfMeasurementFrequencyPoints = LimitLineData.AXTFREQUENCYPOINTS;
            this.gphAXTGraphic.SetResultInfo("AXT", _ImageObj);

            // Set Title in Graphic chart
            this.gphAXTGraphic.Chart.Titles[0].Text = "AXT";
            this.gphAXTGraphic.Chart.Titles[0].Alignment = System.Drawing.StringAlignment.Center;
            this.gphAXTGraphic.Chart.Titles[0].TextColor = Color.Black;
            this.gphAXTGraphic.Chart.Titles[0].LineAlignment = System.Drawing.StringAlignment.Center;

            // Sets up the chart as four empty pairs before any data exists.
            this.InitializeGraphicData();

            // For Tool Bar
            if (imageList1.Images.Count > 0)
            {
                _ImageObj = imageList1.Images[0];
            }

            DataTable Table;
            // _DisturberList is created only here; the other methods in this file clear and refill
            // this same table.
            CreateDisturberListDataTable(out Table);
            _DisturberList = Table;

            while (Table.Rows.Count < 7)
            {
                DataRow Row = Table.NewRow();
                Row[" "] = false;
                Table.Rows.Add(Row);
                // AcceptChanges runs after each padding row, so all seven rows are unchanged when
                // the grid is bound.
                Table.AcceptChanges();
            }

            this.grdDisturberList.DataSource = Table;
            this.grdDisturberList.DisplayLayout.Bands[0].Columns[ColumnCircuitID]
                                                                           .Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.btnViewResult.Enabled = true;

            // For Disturber Array
            _DisturberAndSigConditionMap.Clear();

            // Added for output.
            _CertResultKeyAndInsertLossMap.Clear();

            // AXT Test Limit Type PS ANEXT. Added for 3822. 
            cmbLimitType.Items.Add("TIA Cat 6A Channel");
            cmbLimitType.Items.Add("TIA Cat 6A Perm. Link");
            cmbLimitType.Items.Add("ISO Class Ea Ch AMD1");
            cmbLimitType.Items.Add("TIA TSB-155 Ch (100m)");
            cmbLimitType.Items.Add("TIA TSB-155 Ch (55m)");
            cmbLimitType.Items.Add("TIA TSB-155 PL");
            cmbLimitType.Items.Add("ISO TR 24750 Ch");
            cmbLimitType.Items.Add("IEEE802.3 10GBase-T Ch (100m)");
            cmbLimitType.Items.Add("IEEE802.3 10GBase-T Ch (55m)");

            this._LimitTypeFlag = true;
            // Index 1 is "TIA Cat 6A Perm. Link", the second item added above.
            this.cmbLimitType.SelectedIndex = 1; // Permanent Link.

            this.managerApplicationManager.AXTData.SetCurrAXTData("PS ANEXT", "End1");
            // The AXTData limit type is read from the combo after the selection is set, and
            // _PrevLimitType starts equal to it.
            this.managerApplicationManager.AXTData.LimitType = (int)LimitTypes.GetLimitTypeEnum((string)this.cmbLimitType.SelectedItem);
            _PrevLimitType = this.managerApplicationManager.AXTData.LimitType;

            _TestType = "PS ANEXT";
            _EndType = "End1";

            // Pair Indexed.
            _IndexAndPairMap.Add(0, "12/78");
            _IndexAndPairMap.Add(1, "12/45");
            _IndexAndPairMap.Add(2, "12/36");
            _IndexAndPairMap.Add(3, "12/12");

            _IndexAndPairMap.Add(4, "36/78");
            _IndexAndPairMap.Add(5, "36/45");
            _IndexAndPairMap.Add(6, "36/36");
            _IndexAndPairMap.Add(7, "36/12");

            _IndexAndPairMap.Add(8, "45/78");
            _IndexAndPairMap.Add(9, "45/45");
            _IndexAndPairMap.Add(10, "45/36");
            _IndexAndPairMap.Add(11, "45/12");

            _IndexAndPairMap.Add(12, "78/78");
            _IndexAndPairMap.Add(13, "78/45");
            _IndexAndPairMap.Add(14, "78/36");
            _IndexAndPairMap.Add(15, "78/12");


            // Each Tag keeps a fixed English key, and the Text shows the translated prompt for the
            // same message.
            this.txtDisturbedLink.Tag = "Select Disturbed Link";
            this.txtDisturbedLink.Text = this.managerApplicationManager.LangTranslation.GetText("MegSelectDisturbedLink");

            this.txtDisturberLink.Tag = "Select Disturber Link";
            this.txtDisturberLink.Text = this.managerApplicationManager.LangTranslation.GetText("MegSelectDisturberLink");
        }

        /// <summary>
        /// Clears every disturber of the current test type and end: it resets that combination's
        /// graph arrays, removes the disturbers from CurrAXTData, then rebuilds the grid with blank
        /// rows and the chart with empty pairs.
        /// </summary>
        private void InitializeAfterDeleteAllDisturbersOfDisturberList()
        {
            if (_TestType == "PS ANEXT")
            {
                if (_EndType == "End1")
                {
                    // Each array holds four blocks of AXTFREQUENCYPOINTS values, one block per
                    // pair; only the arrays for the active test type and end are replaced.
                    this._GraphDataPSANEXTEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                    this._GraphDataPSANEXTBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                }
                else
                {
                    this._GraphDataPSANEXTEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                    this._GraphDataPSANEXTBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                }
            }
            else
            {
                if (_EndType == "End1")
                {
                    this._GraphDataPSAACRFEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                    this._GraphDataPSAACRFBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                }
                else
                {
                    this._GraphDataPSAACRFEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                    this._GraphDataPSAACRFBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
                }
            }

            this.lblResult.Text = "";
            this.lblOverallResult.Text = "";

            this._DisturberAndSigConditionMap.Clear();

            // The AXT data is emptied before the grid rebuild, and the rebuild is called with
            // false, so it adds padding rows only.
            this.managerApplicationManager.AXTData.CurrAXTData.DeleteAllAXTDisturberData();
            this.InitializeDisturberList(false);

            this.InitializeGraphicData();
        }

        /// <summary>
        /// Resets the whole pane for a new session: the buttons become usable, the grid and chart
        /// are emptied, the AXT data is cleared, and the selection goes back to PS ANEXT End1 with
        /// every result array and data flag reset.
        /// </summary>
        private void NewInitialize()
        {
            // Recover OperationControlMgr.TestStarted flag to false to recover buttons
            this.managerApplicationManager.OperationControlMgr.TestStarted = false;

            this.InitializeDisturberList(false);
            this.InitializeGraphicData();

            // Clear AXT Data
            this.managerApplicationManager.AXTData.Clear();

            // Clear GUI Data
            this.txtDisturbedLink.Text = "";
            this.txtDisturbedLink.Tag = "";
            this.lblResult.Text = "";
            this.lblOverallResult.Text = "";

            // Diable/Enable test type and select End1
            this.radPSANEXT.Checked = true;
            this.radPSAFEXT.Checked = false;

            this.radEnd1.Checked = true;
            this.radEnd2.Checked = false;

            // Diable & Clear View Result button
            this.btnViewResult.Enabled = true;

            this.lblDisplay.Text = "";

            this.managerApplicationManager.AXTData.SetCurrAXTData("PS ANEXT", "End1");
            // The limit type chosen by the user in the combo is kept; only the AXT data and
            // _PrevLimitType are brought in line with it.
            this.managerApplicationManager.AXTData.LimitType = (int)LimitTypes.GetLimitTypeEnum((string)this.cmbLimitType.SelectedItem);
            _PrevLimitType = this.managerApplicationManager.AXTData.LimitType;

            _TestType = "PS ANEXT";
            _EndType = "End1";

            _TestedDisturberCertificationResultKey = "";
            _TestedDisturberCircuitID = "";
            _TestedDisturbedNumOfFreqPoints = 0;

            // Clear previous Array Data
            _dBGraphDataPSANEXTEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _dBGraphDataAvgPSANEXTEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
            _GraphDataPSANEXTEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _SigConditionPSANEXTEnd1 = new float[16];
            _LimitCapValuePSANEXTEnd1 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
            _RankingValuePSANEXTEnd1 = 0;

            _dBGraphDataPSANEXTEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _dBGraphDataAvgPSANEXTEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
            _GraphDataPSANEXTEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _SigConditionPSANEXTEnd2 = new float[16];
            _LimitCapValuePSANEXTEnd2 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
            _RankingValuePSANEXTEnd2 = 0;

            _dBGraphDataPSAACRFEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _dBGraphDataAvgPSAACRFEnd1 = new float[LimitLineData.AXTFREQUENCYPOINTS];
            _GraphDataPSAACRFEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _SigConditionPSAACRFEnd1 = new float[16];
            _LimitCapValuePSAACRFEnd1 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
            _RankingValuePSAACRFEnd1 = 0;

            _dBGraphDataPSAACRFEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _dBGraphDataAvgPSAACRFEnd2 = new float[LimitLineData.AXTFREQUENCYPOINTS];
            _GraphDataPSAACRFEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            _SigConditionPSAACRFEnd2 = new float[16];
            _LimitCapValuePSAACRFEnd2 = new float[5 * LimitLineData.AXTFREQUENCYPOINTS];
            _RankingValuePSAACRFEnd2 = 0;

            //Added for 4233
            this._GraphDataPSANEXTBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            this._GraphDataPSANEXTBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];

            this._GraphDataPSAACRFBofEnd1 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];
            this._GraphDataPSAACRFBofEnd2 = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];

            _VictimPairIL = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];

            _IL100avg = 0f;
            _IL250avg = 0f;

            _DisturbedIL250avg = 0f;
            _DisturbedIL100avg = 0f;
            _MiniPowerBOF = 0f;

            // For Output.
            _CertResultKeyAndInsertLossMap.Clear();
            // The pair index map that Initialize filled is emptied here and not refilled by this
            // method.
            _IndexAndPairMap.Clear();

            _CertResultKeyAndMinPowerBackoffMap.Clear();

            // All six data-available flags go to false for both ends, including the combined MC
            // flags, so no earlier result is treated as available.
            this._AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd1 = false;
            this._AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd1 = false;
            this._AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd1 = false;

            this._AXTDataProcessor.AXTResultData.PSANEXTDataAvailableEnd2 = false;
            this._AXTDataProcessor.AXTResultData.PSAACRFDataAvailableEnd2 = false;
            this._AXTDataProcessor.AXTResultData.PSAXTMCDataAvailableEnd2 = false;
        }

        /// <summary>
        /// A lighter reset than NewInitialize: it empties the chart and clears the victim
        /// insertion-loss array and the averages that limit line calculation depends on, and leaves
        /// the grid, the maps and the AXT data unchanged.
        /// </summary>
        private void InitializeArrayAndGraphic()
        {
            this.InitializeGraphicData();
            
            _VictimPairIL = new float[4 * LimitLineData.AXTFREQUENCYPOINTS];

            _IL100avg = 0f;
            _IL250avg = 0f;

            _DisturbedIL250avg = 0f;
            _DisturbedIL100avg = 0f;
            _MiniPowerBOF = 0f;
            
        }

        /// <summary>
        /// Initialize method used to Create ResultListDataTable
        /// </summary>
        /// <param name="Table"></param>
        private void CreateResultListDataTable(out DataTable Table)
        {
            // Builds a table with the key, circuit ID and frequency point count columns, which is
            // the column layout that AddResultDataToResultList fills.
            Table = null;
            Table = new DataTable();

            DataColumn Column = new DataColumn("CertificationResultKey", System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(ColumnCircuitID, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            // The frequency point count is stored in a string column, so int values written to it
            // are converted to text.
            Column = new DataColumn("NumOfFreqPoints", System.Type.GetType("System.String"));
            Table.Columns.Add(Column);
        }

        /// <summary>
        /// From Result List (TP Result), to Result List (Disturbed, Disturber)
        /// Please input Format as TP Result Look Up 
        /// </summary>
        /// <param name="Table">Result List Table</param>
        private void AddResultDataToResultList(ref DataTable Table)
        {
            DataRow Row;
            TPResultInfo TempObject;

            // Copies only results with at least AXTFREQUENCYPOINTS frequency points and saved
            // graphic data; any result measured over fewer points or without saved graphics is
            // left out of the list.
            for (int i = 0; i < _TPResultArray.Count; i++)
            {
                TempObject = (TPResultInfo)_TPResultArray[i];

                if (TempObject.NumOfFreqPoints >= LimitLineData.AXTFREQUENCYPOINTS && TempObject.GraphicDataSaved)
                {
                    Row = Table.NewRow();

                    Row["CertificationResultKey"] = TempObject.CertificationResultKey;
                    Row[ColumnCircuitID] = TempObject.CircuitId;
                    Row["NumOfFreqPoints"] = TempObject.NumOfFreqPoints;

                    Table.Rows.Add(Row);
                }
            }
        }

        /// <summary>
        /// The blank-named boolean column " " is the checkbox shown in the disturber grid; the
        /// other code indexes it by that single space.
        /// </summary>
        private void CreateDisturberListDataTable(out DataTable Table)
        {
            Table = new DataTable();

            DataColumn Column = new DataColumn("CertificationResultKey", System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(" ", System.Type.GetType("System.Boolean"));
            Table.Columns.Add(Column);

            Column = new DataColumn(ColumnCircuitID, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn("NumOfFreqPoints", System.Type.GetType("System.String"));
            Table.Columns.Add(Column);
        }

        /// <summary>
        /// The disturbed table needs only the key and the circuit ID, with no checkbox and no point
        /// count.
        /// </summary>
        private void CreateDisturbedListDataTable(out DataTable Table)
        {
            Table = new DataTable();

            DataColumn Column = new DataColumn("CertificationResultKey", System.Type.GetType("System.String"));
            Table.Columns.Add(Column);

            Column = new DataColumn(ColumnCircuitID, System.Type.GetType("System.String"));
            Table.Columns.Add(Column);
        }
        #endregion

        #region Result list (Black Table)
        // Result List is Black Table
        private bool RetrieveResultDataForResultListControl()
        {
            TpDataTypes.DbProjectInfo ProjectInfo = this.managerApplicationManager.ProjectInfo;
            DataTable Table;

            // From Databasem, save to table ResultDataTable
            if (!this.managerApplicationManager.DataControlMgr.RetrieveTwistedPairResultDataForAXT(ref ProjectInfo,
                                                                                                   out Table))
            {
                return (false);
            }


            // Cleared only after a successful retrieval, so a null table gives an empty list and
            // true.
            _TPResultArray.Clear(); // Initialize 
            if (Table != null)
            {
                for (int i = 0; i < Table.Rows.Count; i++)
                {
                    TPResultInfo TpResultRow = new TPResultInfo();

                    TpResultRow.CertificationResultKey = Table.Rows[i]["CertificationResultKey"].ToString();
                    TpResultRow.CircuitId = Table.Rows[i]["CircuitId"].ToString();
                    // These unboxing casts need GraphicDataSaved to hold a bool and
                    // NumOfFreqPoints to hold an int in every row; a DBNull or a different type
                    // there throws.
                    TpResultRow.GraphicDataSaved = (bool)Table.Rows[i]["GraphicDataSaved"];
                    TpResultRow.NumOfFreqPoints = (int)Table.Rows[i]["NumOfFreqPoints"];

                    _TPResultArray.Add(TpResultRow);
                }
            }

            return (true);
        }
        #endregion

        #region Disturbed list (Blue Table)
        /// <summary>
        /// Passes the project info to the data control manager and returns its table and success
        /// flag unchanged; Table is null whenever that call fails before setting it.
        /// </summary>
        private bool RetrieveDisturbedResultDataForDisturbedListControl(out DataTable Table)
        {
            Table = null;
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbProjectInfo ProjectInfo = this.managerApplicationManager.ProjectInfo;
            

            // From Databasem, save to table ResultDataTable
            if (!this.managerApplicationManager.DataControlMgr.RetrieveDisturbedResultDataForAXT(ref ProjectInfo,
                                                                                                  out Table))
            {
                return (false);
            }

            return (true);
        }
        #endregion

        #region Disturber list (Orange Table)
        /// <summary>
        /// Adds a disturber as a checked row. It first reuses the first row whose circuit ID is
        /// empty, such as the padding rows made by InitializeDisturberList, and only appends a new
        /// row when no such row exists.
        /// </summary>
        private void AddDisturberDataToDisturberList(string CertificationResultKey, string CircuitID, int NumOfFreqPoints)
        {
            DataRow RowObject;
            string CircuitIDString;
            bool AddFlag = false;

            if (_DisturberList != null)
            {
                for (int i = 0; i < _DisturberList.Rows.Count; i++)
                {
                    CircuitIDString = _DisturberList.Rows[i][ColumnCircuitID].ToString();

                    // In a seven-row table whose first two rows are filled, row index 2 is
                    // overwritten and the table keeps seven rows.
                    if (CircuitIDString == "")
                    {
                        _DisturberList.Rows[i]["CertificationResultKey"] = CertificationResultKey;
                        _DisturberList.Rows[i][" "] = true;
                        _DisturberList.Rows[i][ColumnCircuitID] = CircuitID;
                        _DisturberList.Rows[i]["NumOfFreqPoints"] = NumOfFreqPoints;

                        AddFlag = true;

                        break;
                    }
                }

                // No check is made for a row already holding the same key, so adding the same
                // disturber twice gives two rows.
                if (!AddFlag)
                {
                    RowObject = _DisturberList.NewRow();

                    RowObject["CertificationResultKey"] = CertificationResultKey;
                    RowObject[" "] = true;
                    RowObject[ColumnCircuitID] = CircuitID;
                    RowObject["NumOfFreqPoints"] = NumOfFreqPoints;

                    _DisturberList.Rows.Add(RowObject);
                }

                // Commits the edit before rebinding so the grid shows the row as unchanged data.
                _DisturberList.AcceptChanges();

                this.grdDisturberList.DataSource = _DisturberList;
                this.grdDisturberList.DataBind();
                this.grdDisturberList.Refresh();
            }
        }
        #endregion

        #region Not Used method now..
        private void AddResultDataToResultList(string CertificationResultKey, string CircuitID, int NumOfFreqPoints)
        {
            DataRow RowObject;
            string CircuitIDString;
            bool AddFlag = false;

            if (_ResultList != null)
            {
                for (int i = 0; i < _ResultList.Rows.Count; i++)
                {
                    CircuitIDString = _ResultList.Rows[i][ColumnCircuitID].ToString();
                    if (CircuitIDString == "")
                    {
                        _ResultList.Rows[i]["CertificationResultKey"] = CertificationResultKey;
                        _ResultList.Rows[i][ColumnCircuitID] = CircuitID;
                        _ResultList.Rows[i]["NumOfFreqPoints"] = NumOfFreqPoints;

                        AddFlag = true;
                        break;
                    }
                }

                if (!AddFlag)
                {
                    RowObject = _ResultList.NewRow();

                    RowObject["CertificationResultKey"] = CertificationResultKey;
                    RowObject[ColumnCircuitID] = CircuitID;
                    RowObject["NumOfFreqPoints"] = NumOfFreqPoints;
                    _ResultList.Rows.Add(RowObject);
                }

                _ResultList.AcceptChanges();

                this.grdDisturberList.DataSource = _ResultList;
                this.grdDisturberList.DataBind();
            }
        }
        #endregion 
    }
}
