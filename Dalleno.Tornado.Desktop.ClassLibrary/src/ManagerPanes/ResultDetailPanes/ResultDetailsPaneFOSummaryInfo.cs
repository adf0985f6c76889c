/*
 * Builds the fiber summary grid: one row per measurement (loss, length, delay) for the input and
 * possibly output fiber, with translated headers, a rounded margin and the device. It also
 * highlights the lowest margin. LoadData must run first. It stores the result details control,
 * sets the column-name fields and computes dWorseCaseMargin, and InitializeRow, InitializeLayout
 * and DoubleClick all depend on these. After RegisterControllingPane, the grid control calls back
 * into this pane. A hidden column carries keys that do not depend on the language, so a double
 * click can choose a tab whatever the translation is.
 */
using System;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;
using Dalleno.Tornado.Common.DataAccess;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.ResultDetailPanes
{
    public class ResultDetailsPaneFOSummaryInfo : IFOResultDetailPanes
    {
        /// <summary>
        /// Set in LoadData and used by DoubleClick to switch tabs, so it is null until LoadData has
        /// run.
        /// </summary>
        private FOResultDetails resultDetails;

        /// <summary>
        /// Column names are translated text, so every row access goes through these fields rather
        /// than fixed strings; they stay null until LoadData assigns them.
        /// </summary>
        private string MesurementColumn;
        private string FiberColumn;
        private string MarginColumn;
        private string DeviceColumn;

        /// <summary>
        /// Starts at MaxValue so the first parsed margin always replaces it. It only ever decreases
        /// and is never reset, so a later LoadData on the same instance keeps any lower value from
        /// an earlier load.
        /// </summary>
        private double dWorseCaseMargin = double.MaxValue;

        public ResultDetailsPaneFOSummaryInfo() { }

        #region IResultDetailPane Members

        /// <summary>
        /// Loads the Fiber Summary Info Data
        /// </summary>
        public void LoadData(MeasurementLocation Location, ref GroupAndGrid gridUserControl, FOResultDetails resultUserControl, IApplicationManager managerApplicationManager)
        {
            // An exception at any step ends the load and is swallowed by the handler below, so the
            // grid keeps its previous data source if the failure happens before the DataSource
            // assignment.
            try
            {
                // get result data
                string cablemedia = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName(managerApplicationManager.CertResult.CableMediaTypeEnum);
                // The secondary mode picks the row set: LossWithDelay gives three rows, Loss gives
                // six, and any other value gives a table with columns but no rows.
                int settingMode = managerApplicationManager.FOCertResult.SecondaryMode;

                resultDetails = resultUserControl;
                // Registering first lets the grid control route its row, layout and double-click
                // callbacks to this pane once data is bound.
                gridUserControl.RegisterControllingPane(this);

                gridUserControl.groupBoxLabel.Text = "";
                // The title is chosen by comparing the media name with this literal text, so every
                // other media value gets the single-mode title.
                if (cablemedia == "Multi-Mode Fiber")
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiberSummary");
                }
                else
                {
                    gridUserControl.lblTitle.Text = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiberSummary");
                }

                MesurementColumn = managerApplicationManager.LangTranslation.GetText("MegMeasurement");
                FiberColumn = managerApplicationManager.LangTranslation.GetText("MegFiber");
                MarginColumn = managerApplicationManager.LangTranslation.GetText("MegMargin");
                DeviceColumn = managerApplicationManager.LangTranslation.GetText("MegDevice");
                               
                DataRow dr;
                double r;
                DataTable dTable = new DataTable("Table");
                DataColumn dColumn = new DataColumn(MesurementColumn, Type.GetType("System.String"));
                dTable.Columns.Add(dColumn);

                // Holds a FOSummaryResultDisplayNames key. InitializeLayout hides it and
                // DoubleClick reads it, so the tab choice does not depend on the translated
                // Measurement text.
                dColumn = new DataColumn("HiddenMeasurement", Type.GetType("System.String"));
                dTable.Columns.Add(dColumn);

                dColumn = new DataColumn(FiberColumn, Type.GetType("System.String"));
                dTable.Columns.Add(dColumn);
                dColumn = new DataColumn(MarginColumn, Type.GetType("System.String"));
                dTable.Columns.Add(dColumn);
                dColumn = new DataColumn(DeviceColumn, Type.GetType("System.String"));
                dTable.Columns.Add(dColumn);

                // LossWithDelay shows only input-fiber rows, built from the primary-to-primary
                // loss and length results.
                if (settingMode == (int)Common.Descriptor.FiberMode.LossWithDelay)
                {
                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLoss");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputLoss;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    // The margin is stored as the rounded string, and DetermineWorstCaseMargin
                    // parses that same string back. The worst case is therefore the rounded value,
                    // which is the form InitializeRow compares against.
                    dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLossResult.PrimaryToPrimaryFiber1WorstMargin.ToString());
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    // Runs before the row is added, because it needs only the row's margin cell.
                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLength");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputLength;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    // Metric shows the stored length margin unchanged. Otherwise the margin is
                    // divided by MeterToFeetRatio before rounding; for example, a ratio of 0.5
                    // turns a margin of 10 into 20.
                    if (managerApplicationManager.UnitSelected == UnitEnum.Metric)
                    {
                        dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthMargin.ToString());
                    }
                    else
                    {
                        r = managerApplicationManager.FOLengthResult.PrimaryToPrimaryLengthMargin;
                        r = (double)(r / (double)managerApplicationManager.MeterToFeetRatio);
                        dr[MarginColumn] = AppFunction.RoundupData(r.ToString());
                    }
                    
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegDelay");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputDelay;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    dr[MarginColumn] = "";
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    dTable.Rows.Add(dr);
                }
                else if (settingMode == (int)Common.Descriptor.FiberMode.Loss)
                {
                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLoss");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputLoss;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLossResult.SecondaryToPrimaryFiber1WorstMargin.ToString());
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLength");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputLength;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    if (managerApplicationManager.UnitSelected == UnitEnum.Metric)
                    {
                        dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthMargin.ToString());
                    }
                    else
                    {
                        r = managerApplicationManager.FOLengthResult.SecondaryToPrimaryLengthMargin;
                        r = (double)(r / (double)managerApplicationManager.MeterToFeetRatio);
                        dr[MarginColumn] = AppFunction.RoundupData(r.ToString());
                    }

                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegDelay");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.InputDelay;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegInput");
                    dr[MarginColumn] = "";
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    dTable.Rows.Add(dr);

                    // Output rows repeat the input pattern with Output keys, so DoubleClick maps
                    // them to the same tabs as their input counterparts.
                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLoss");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.OutputLoss;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegOutput");
                    dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLossResult.PrimaryToSecondaryFiber1WorstMargin.ToString());
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegLength");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.OutputLength;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegOutput");
                    if (managerApplicationManager.UnitSelected == UnitEnum.Metric)
                    {
                        dr[MarginColumn] = AppFunction.RoundupData(managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthMargin.ToString());
                    }
                    else
                    {
                        r = managerApplicationManager.FOLengthResult.PrimaryToSecondaryLengthMargin;
                        r = (double)(r / (double)managerApplicationManager.MeterToFeetRatio);
                        dr[MarginColumn] = AppFunction.RoundupData(r.ToString());
                    }

                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");

                    DetermineWorstCaseMargin(dr);

                    dTable.Rows.Add(dr);

                    dr = dTable.NewRow();
                    dr[MesurementColumn] = managerApplicationManager.LangTranslation.GetText("MegDelay");
                    dr["HiddenMeasurement"] = FOSummaryResultDisplayNames.OutputDelay;
                    dr[FiberColumn] = managerApplicationManager.LangTranslation.GetText("MegOutput");
                    dr[MarginColumn] = "";
                    dr[DeviceColumn] = managerApplicationManager.LangTranslation.GetText("MegPrimary");
                    dTable.Rows.Add(dr);
                }
                
                // Binding the table lets the grid raise InitializeLayout and InitializeRow, which
                // read the column-name fields set above.
                gridUserControl.ultraGrid.DataSource = dTable;

                gridUserControl.ApplicationManager = managerApplicationManager;

                gridUserControl.DisableHeaderSort();

                gridUserControl.Refresh();
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
            
        }

        /// <summary>
        /// Highlights the margin cell holding the worst case margin
        /// </summary>
        /// <param name="e"></param>
        public void InitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // Only top-level band rows are considered.
                if (e.Row.Band.Index == 0)
                {
                    // The match is by text: the cell string must equal dWorseCaseMargin.ToString()
                    // exactly. Every row tied at the lowest margin is highlighted, and empty delay
                    // margins never match.
                    if (e.Row.Cells[MarginColumn].Value.ToString() == dWorseCaseMargin.ToString())
                    {
                        e.Row.Cells[MarginColumn].Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                        e.Row.Cells[MarginColumn].Appearance.BackColor2 = System.Drawing.Color.Yellow;
                        e.Row.Cells[MarginColumn].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        e.Row.Cells[MarginColumn].Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception es)
            {
                string s = es.Message;
            }
        }

        /// <summary>
        /// No action is needed when the selection changes in this pane.
        /// </summary>
        public void AfterSelectChange(AfterSelectChangeEventArgs e) { }

        public void DoubleClick(object sender, EventArgs e, Infragistics.Win.UltraWinGrid.SelectedRowsCollection selectedRows)
        {
            // Acts only when exactly one row is selected; multiple or no selection is ignored.
            if (selectedRows.Count == 1)
            {
                // Switches on the hidden key rather than the visible text; a key outside these
                // cases does nothing.
                switch (selectedRows[0].Cells["HiddenMeasurement"].Value.ToString())
                {
                    case FOSummaryResultDisplayNames.InputLoss:
                    case FOSummaryResultDisplayNames.OutputLoss:
                        resultDetails.ShowTab(ResultDetailTabs.tabLossCert);
                        break;
                    case FOSummaryResultDisplayNames.InputLength:
                    case FOSummaryResultDisplayNames.OutputLength:
                        resultDetails.ShowTab(ResultDetailTabs.tabLengthCert);
                        break;
                    case FOSummaryResultDisplayNames.InputDelay:
                    case FOSummaryResultDisplayNames.OutputDelay:
                        resultDetails.ShowTab(ResultDetailTabs.tabDelayCert);
                        break;
                }
            }

        }

        public void InitializeLayout(InitializeLayoutEventArgs e)
        {
            // The key column stays in the data for DoubleClick but is hidden from the user.
            e.Layout.Bands[0].Columns["HiddenMeasurement"].Hidden = true;
        }

        private void DetermineWorstCaseMargin(DataRow dataRow)
        {
            if (Convert.ToDouble(dataRow[MarginColumn].ToString()) < dWorseCaseMargin)
                dWorseCaseMargin = Convert.ToDouble(dataRow[MarginColumn].ToString());
        }
        #endregion
    }
    /// <summary>
    /// String keys and labels for the summary pane. They are constants so DoubleClick can use them
    /// as switch case labels. The six Input/Output combined keys are the values stored in the
    /// hidden column.
    /// </summary>
    class FOSummaryResultDisplayNames
    {
        public const string Measurement = "Measurement";
        public const string HiddenMeasurement = "HiddenMeasurement";
        public const string Fiber = "Fiber";
        public const string Margin = "Margin";
        public const string Device = "Device";

        public const string Loss = "Loss";
        public const string Length = "Length";
        public const string Delay = "Delay";
        public const string FiberInput = "Input";
        public const string FiberOutput = "Output";

        public const string Primary = "Primary";

        public const string InputLoss = "InputLoss";
        public const string OutputLoss = "OutputLoss";
        public const string InputLength = "InputLength";
        public const string OutputLength = "OutputLength";
        public const string InputDelay = "InputDelay";
        public const string OutputDelay = "OutputDelay";
    }
}
