/*
 * A Windows Forms dialog that lists the projects held in the application manager's
 * ProjectDataArray in an Infragistics grid, lets the user tick one row, and starts importing that
 * project through OperationControlMgr, either from a media drive or from a device. Load builds a
 * DataTable whose visible column names are translated texts kept in fields, and later row and cell
 * lookups depend on those fields. After Import, a timer polls the manager's completed and failed
 * flags every 500 ms and keeps the progress bar moving until one flag is set. When that happens
 * the form resets its state, and on success it marks the row with an image. Closing the form
 * disposes the grid, the bar and the timer.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Dalleno.Tornado.Common.ClassLibrary;
    using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

    public class UploadSCTResult : Form
    {
        /// <summary>
        /// Polling period in milliseconds for the import result. It is set in InitializeComponent
        /// and set again in Initialize.
        /// </summary>
        private const int TIMER_INTERVAL = 500;

        private System.ComponentModel.IContainer components;

        Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

        /// <summary>
        /// Set only after an import has been started and cleared once the timer sees a result.
        /// While it is set, Import clicks and grid mouse-downs return at once.
        /// </summary>
        private bool _UploadInProgress;
        /// <summary>
        /// The row handled by the previous grid click. Its checkbox is cleared on the next valid
        /// click, so mouse clicks leave at most one box ticked.
        /// </summary>
        private UltraGridRow _PrevSelectedRow;
        /// <summary>
        /// The last row clicked that has a non-empty key. CompleteUpdate puts the completion image
        /// on this row.
        /// </summary>
        private UltraGridRow _CurrSelectedRow;
        /// <summary>
        /// Filled by CreateProjectListDataTable with translated header texts, which also serve as
        /// DataTable column names. They stay empty until Load runs. If two of them translate to the
        /// same text, adding the second column throws.
        /// </summary>
        private string ProjectNameColumn = "";
        private string LocationColumn = "";
        private string CompleteColumn = "";

        /// <summary>
        /// While the import runs the bar goes from 0 to 100 in steps of 1. EndProgress temporarily
        /// uses ten times this step.
        /// </summary>
        private const int PROGRESSSTEP = 1;
        private const int PROGRESSMAX = 100;

        private Label lblHeader;
        private Button btnUpload;
        private Label label1;
        private ProgressBar progressBar1;
        private Timer timer1;
        private Button btnClose;
        private UltraGrid grdProjectList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadSCTResult));
            this.lblHeader = new Label();
            this.btnUpload = new Button();
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.timer1 = new Timer(this.components);
            this.btnClose = new Button();
            this.grdProjectList = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.Black;
            this.lblHeader.BorderStyle = BorderStyle.Fixed3D;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(469, 48);
            this.lblHeader.TabIndex = 43;
            this.lblHeader.Text = "Import SCT Result";
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new Point(232, 510);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(75, 23);
            this.btnUpload.TabIndex = 44;
            this.btnUpload.Text = "Import";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(128, 469);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(192, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Select a project and click Import button";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(48, 425);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(356, 23);
            this.progressBar1.TabIndex = 47;
            // 
            // timer1
            // 
            this.timer1.Interval = TIMER_INTERVAL;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(344, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 48;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdProjectList
            // 
            this.grdProjectList.AllowDrop = true;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.Silver;
            appearance1.BackGradientStyle = GradientStyle.Horizontal;
            this.grdProjectList.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.Silver;
            appearance2.BackGradientStyle = GradientStyle.Horizontal;
            ultraGridBand1.Override.CellAppearance = appearance2;
            this.grdProjectList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdProjectList.DisplayLayout.MaxColScrollRegions = 1;
            this.grdProjectList.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdProjectList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grdProjectList.ImeMode = ImeMode.On;
            this.grdProjectList.Location = new Point(37, 78);
            this.grdProjectList.Name = "grdProjectList";
            this.grdProjectList.Size = new Size(382, 321);
            this.grdProjectList.TabIndex = 49;
            this.grdProjectList.UseOsThemes = DefaultableBoolean.False;
            this.grdProjectList.MouseDown += new MouseEventHandler(this.grdProjectList_MouseDown);
            this.grdProjectList.InitializeLayout += new InitializeLayoutEventHandler(this.grdProjectList_InitializeLayout);
            // 
            // UploadSCTResult
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(469, 569);
            this.Controls.Add(this.grdProjectList);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UploadSCTResult";
            this.Text = "Import Result";
            this.Load += new System.EventHandler(this.UploadSCTResult_Load);
            this.FormClosing += new FormClosingEventHandler(this.UploadSCTResult_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdProjectList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public UploadSCTResult(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager IAppManager)
        {
            // The manager is only stored here. It is first used in Load, which is when all
            // translated text and data are read.
            this.managerApplicationManager = IAppManager;
            InitializeComponent();
        }

        private void UploadSCTResult_Load(object sender, System.EventArgs e)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Only ImportProjectFromDevice gets the SCT header; every other import type shows the
            // PC text.
            if (this.managerApplicationManager.OperationControlMgr.ImportType == Dalleno.Tornado.Common.ClassLibrary.ImportType.ImportProjectFromDevice)
            {
                this.lblHeader.Text = this.managerApplicationManager.LangTranslation.GetText("MegImportFromSCT");
            }
            else
            {
                this.lblHeader.Text = this.managerApplicationManager.LangTranslation.GetText("MegImportFromPC");
            }
            this.Text = this.managerApplicationManager.LangTranslation.GetText("MegImportResult");
            this.btnUpload.Text = this.managerApplicationManager.LangTranslation.GetText("MegImport");
            this.btnClose.Text = this.managerApplicationManager.LangTranslation.GetText("MegClose");
            this.label1.Text = this.managerApplicationManager.LangTranslation.GetText("MegSelectProjectAndClickImport");
            // Create must run before Add, because it sets the column-name fields that Add, the
            // line below and the click handlers all look up by.
            DataTable Table = null;
            CreateProjectListDataTable(out Table);
            AddProjectsToDataTable(ref Table);

            this.grdProjectList.DataSource = Table;
            this.grdProjectList.DisplayLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.False;
            this.grdProjectList.DisplayLayout.Bands[0].Columns[CompleteColumn].Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            
            this.grdProjectList.DataBind();

            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = PROGRESSMAX;
            this.progressBar1.Step = PROGRESSSTEP;
            this.timer1.Interval = TIMER_INTERVAL;

            this._UploadInProgress = false;
        }

        /// <summary>
        /// Builds six columns: a Boolean checkbox column named with a single space, a ProjectKey
        /// text column, the name and location text columns, a Complete column typed as Object so it
        /// can hold an image, and LocationEnum, which holds the enum as an int.
        /// </summary>
        private void CreateProjectListDataTable(out DataTable Table)
        {
            ProjectNameColumn = this.managerApplicationManager.LangTranslation.GetText("MegProjectName");
            LocationColumn = this.managerApplicationManager.LangTranslation.GetText("MegLocation");
            CompleteColumn = this.managerApplicationManager.LangTranslation.GetText("MegComplete");

            Table = new DataTable();
            // The single-space name is how the checkbox is addressed everywhere else. It is the
            // only Boolean column, and GetCheckBoxCell relies on that to recognise a checkbox
            // cell.
            DataColumn col = new DataColumn(" ", System.Type.GetType("System.Boolean"));
            Table.Columns.Add(col);
            col = new DataColumn("ProjectKey", System.Type.GetType("System.String"));
            Table.Columns.Add(col);
            col = new DataColumn(ProjectNameColumn, System.Type.GetType("System.String"));
            Table.Columns.Add(col);
            col = new DataColumn(LocationColumn, System.Type.GetType("System.String"));
            Table.Columns.Add(col);
            col = new DataColumn(CompleteColumn, System.Type.GetType("System.Object"));
            Table.Columns.Add(col);
            col = new DataColumn("LocationEnum", System.Type.GetType("System.Object"));
            Table.Columns.Add(col);
        }

        private void AddProjectsToDataTable(ref DataTable Table)
        {
            Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project pRow;
            string sLocation = "";

            var ProjectTable = this.managerApplicationManager.ProjectDataArray;
            // If there is no project array the table stays empty and the grid shows no rows.
            if (ProjectTable == null)
            {
                return;
            }

            for (int i = 0; i < ProjectTable.Count; i++)
            {
                pRow = (Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project)ProjectTable[i];

                DataRow r = Table.NewRow();
                r["ProjectKey"] = pRow.ProjectKey.OidToShortString();
                r[ProjectNameColumn] = pRow.Name;

                // An empty Drive means the projects are on the device, so the location column
                // shows the storage kind. Otherwise every row shows the drive string.
                if (this.managerApplicationManager.OperationControlMgr.Drive == "")
                {
                    if (pRow.projectLocation == Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum.IPSM)
                    {
                        sLocation = "Internal";
                    }
                    else if (pRow.projectLocation == Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum.SDMMC)
                    {
                        sLocation = "SDMMC";
                    }
                    else if (pRow.projectLocation == Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Project.ProjectLocationEnum.StorageCard)
                    {
                        sLocation = "CF";
                    }
                    r[LocationColumn] = sLocation;
                }
                else
                {
                    r[LocationColumn] = this.managerApplicationManager.OperationControlMgr.Drive;
                }
                // Kept as an int so btnUpload_Click can pass the location straight back to the
                // import call.
                r["LocationEnum"] = (int)pRow.projectLocation;
                r[" "] = false;
                Table.Rows.Add(r);
            }
        }

        private void btnUpload_Click(object sender, System.EventArgs e)
        {
            string ProName, ProKey;
            int Location;

            if (this._UploadInProgress)
            {
                return;
            }

            // If the USB broadcast cannot start, nothing changes: the label, the flag and the
            // button stay as they were.
            if (!this.managerApplicationManager.OperationControlMgr.StartBroadcastByUSB())
            {
                return;
            }

            this.label1.Text = this.managerApplicationManager.LangTranslation.GetText("MegImportResult");

            DataTable Table = (DataTable)this.grdProjectList.DataSource;
            // Scans for the first ticked row and imports only that one, because the loop breaks
            // after the start call. If no row is ticked, no import or timer starts.
            for (int i = 0; i < Table.Rows.Count; i++)
            {
                if ((bool)Table.Rows[i][" "])
                {
                    ProKey = Table.Rows[i]["ProjectKey"].ToString();
                    ProName = Table.Rows[i][ProjectNameColumn].ToString();
                    // The stored int goes through ToString and back to int. For example, 2 becomes
                    // "2" and then 2 again.
                    Location = Convert.ToInt32(Table.Rows[i]["LocationEnum"].ToString());
                    // Chooses the same source that decided the location text: media when Drive is
                    // non-empty, the device when it is empty.
                    if (this.managerApplicationManager.OperationControlMgr.Drive != "")
                    {
                        this.managerApplicationManager.OperationControlMgr.StartImportProjectFromMedia(this.managerApplicationManager.OperationControlMgr.Drive,
                                                ProKey, ProName, Location);
                    }
                    else
                    {
                        this.managerApplicationManager.OperationControlMgr.StartImportProjectFromDevice(
                                                ProKey, ProName, Location);
                    }
                    // The flag, timer and disabled button together block any further import until
                    // timer1_Tick sees a result.
                    this._UploadInProgress = true;
                    this.timer1.Start();
                    this.btnUpload.Enabled = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Gives single-choice tick behaviour. Each valid click clears the previous row's box, then
        /// ticks the clicked row only if the click landed on its checkbox cell. Clicking elsewhere
        /// on a new row therefore leaves no row ticked.
        /// </summary>
        private void grdProjectList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this._UploadInProgress)
            {
                return;
            }

            UltraGridRow oSelectedRow = this.SelectRow(ref grdProjectList, e);
            if (oSelectedRow != null)
            {
                string ProKey = oSelectedRow.Cells["ProjectKey"].Value.ToString();
                // Rows whose key is empty are ignored, and the selection fields keep their old
                // values.
                if (ProKey != "")
                {
                    this._CurrSelectedRow = oSelectedRow;
                    if (this._PrevSelectedRow != null)
                    {
                        // When the same row is clicked twice, previous and current are the same
                        // row, so its box is cleared and then re-ticked if the click hit the
                        // checkbox.
                        this._PrevSelectedRow.Cells[" "].Value = false;
                    }
                    CheckSelectBox(ref grdProjectList, e);

                    this._PrevSelectedRow = this._CurrSelectedRow;
                }
            }
        }

        /// <summary>
        /// Hit-tests the mouse point against the grid's UI elements. Returns null when nothing is
        /// under the point or the element has no row context.
        /// </summary>
        private UltraGridRow SelectRow(ref UltraGrid grdControl, System.Windows.Forms.MouseEventArgs e)
        {
            UIElement oElement;
            Point mousePoint;
            UltraGridRow oSelectedRow = null;

            mousePoint = new Point(e.X, e.Y);
            oElement = grdControl.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (oElement != null)
            {
                oSelectedRow = (UltraGridRow)oElement.GetContext(typeof(UltraGridRow));
            }
            return oSelectedRow;
        }

        private void CheckSelectBox(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e)
        {
            UltraGridCell Cell;
            Cell = this.GetCheckBoxCell(ref Grid, e);

            if (Cell != null)
            {
                Cell.Value = true;
            }
        }

        /// <summary>
        /// Returns the cell under the mouse only when its column is Boolean, which here means the
        /// checkbox column. It returns null for any other cell, and also when no element or cell is
        /// found.
        /// </summary>
        private UltraGridCell GetCheckBoxCell(ref UltraGrid Grid, System.Windows.Forms.MouseEventArgs e)
        {
            UIElement oElement;
            Point mousePoint;
            UltraGridCell oCell = null;

            mousePoint = new Point(e.X, e.Y);
            oElement = Grid.DisplayLayout.UIElement.ElementFromPoint(mousePoint);
            if (oElement != null)
            {
                oCell = (UltraGridCell)oElement.GetContext(typeof(UltraGridCell));
                if (oCell != null)
                {
                    if (oCell.Column.DataType == System.Type.GetType("System.Boolean"))
                    {
                        return oCell;
                    }
                    else
                        return null;
                }
            }
            return oCell;
        }

        private void grdProjectList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These columns stay in the DataTable for btnUpload_Click to read, but are not shown
            // in the grid.
            e.Layout.Bands[0].Columns["ProjectKey"].Hidden = true;
            e.Layout.Bands[0].Columns["LocationEnum"].Hidden = true;
        }

        /// <summary>
        /// Restores the prompt and re-enables Import whether the import succeeded or failed. Only
        /// on success does it put the image in the Complete cell.
        /// </summary>
        private void CompleteUpdate(bool Completed)
        {
            this.label1.Text = this.managerApplicationManager.LangTranslation.GetText("MegSelectProjectAndClickImport");

            if (Completed)
            {
                if (this._CurrSelectedRow != null)
                {
                    // Uses the first image of the application's image list as the completion mark,
                    // so that list must not be empty.
                    this._CurrSelectedRow.Cells[CompleteColumn].Value = this.managerApplicationManager.AppImageList.Images[0];
                }
            }
            this._UploadInProgress = false;
            this.btnUpload.Enabled = true;

        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Completed is checked first, so if both flags are set only the completed flag is
            // acted on and reset.
            if (this.managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted)
            {
                this._UploadInProgress = false;
                // Clearing the shared flag stops the next import from reading this success as its
                // own.
                this.managerApplicationManager.OperationControlMgr.UploadSCTResuleCompleted = false;
                this.timer1.Stop();
                this.CompleteUpdate(true);
                this.EndProgress();
            }
            else if (this.managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed)
            {
                // Resetting the flag stops the next import from reading this failure as its own.
                this.managerApplicationManager.OperationControlMgr.UploadSCTResuleFailed = false;
                this.timer1.Stop();
                this.CompleteUpdate(false);
                this.EndProgress();
            }
            else
            {
                // With no result yet, the bar moves one step per tick and wraps to 0 at 100. One
                // full sweep therefore takes 100 ticks, or 50 seconds at 500 ms.
                this.progressBar1.PerformStep();
                if (this.progressBar1.Value >= PROGRESSMAX)
                {
                    this.progressBar1.Value = 0;
                }
            }
        }

        /// <summary>
        /// Runs the bar to full on the UI thread in steps of 10, with a 1 ms sleep between steps,
        /// then resets it to 0 with step 1 ready for the next import. Starting from 37, the values
        /// are 47, 57, and so on up to 97, then 100, because ProgressBar caps the value at Maximum.
        /// </summary>
        private void EndProgress()
        {
            this.progressBar1.Step = PROGRESSSTEP * 10;
            while (true)
            {
                if (this.progressBar1.Value >= PROGRESSMAX)
                {
                    this.progressBar1.Step = PROGRESSSTEP;
                    this.progressBar1.Value = 0;
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(1);
                    this.progressBar1.PerformStep();
                }
            }
        }

        private void StartProgress()
        {
            while (true)
            {
                if (this.progressBar1.Value >= (PROGRESSSTEP * 10))
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(1);
                    this.progressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Empties the bound table, then disposes the grid, the bar and the timer and sets each
        /// field to null. The null checks let a second call do nothing.
        /// </summary>
        private void Clear()
        {
            if (this.grdProjectList != null)
            {
                DataTable dt = (DataTable)this.grdProjectList.DataSource;
                if (dt != null)
                {
                    dt.Clear();
                }

                this.grdProjectList.Dispose();
                this.grdProjectList = null;
            }

            if (this.progressBar1 != null)
            {
                this.progressBar1.Dispose();
                this.progressBar1 = null;
            }

            if (this.timer1 != null)
            {
                this.timer1.Dispose();
                this.timer1 = null;
            }

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UploadSCTResult_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs on every closing, so the controls are released whether the form is closed by
            // the Close button or any other way.
            this.Clear();
        }
    }
}
