/*
 * Deletes cables from the database through the application manager, along with their twisted-pair
 * rows, project quick-pick links and certification results. On load the form lists the affected
 * table names in a read-only grid and starts a worker thread that blocks on an AutoResetEvent. The
 * Delete button sets the event, and the worker marshals StartDeleteCable onto the UI thread with
 * Invoke. For each cable the code first queries which twisted-pair projects link to it, then picks
 * one of three delete sequences: no project, exactly one project, or several. Each step fills a
 * DbDeleteInfo with quoted key criteria and passes it to DeleteRecord; on failure it shows
 * LastErrorMessage and stops that cable's sequence.
 */
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Classes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    /// <summary>
    /// Dialog that deletes every cable in the manager's CableInfoList along with its project links
    /// and stored certification results. A worker thread started at load is woken by the Delete
    /// button and runs the work on the UI thread through Invoke.
    /// </summary>
    public class CableDelete : Form
    {
        private const string EMPTYSTRING = "";
        /// <summary>
        /// Progress scale: with 20 as maximum and a step of 1, StartProgress climbs to 20 / 3 = 6
        /// by integer division, and EndProgress climbs to 20 and then resets to 0.
        /// </summary>
        private const int PROGRESSMAX = 20;
        private const int PROGRESSSTEP = 1;
        private UltraGrid grdTables;
        private Label label1;
        private Label lblDeleteDetail;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Label label3;
        private Button btnDelete;
        private Button btnCancel;
        private GroupBox groupBox1;
        private Label lblCableName;
        private Label label5;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Supplies CableInfoList, LoadRecord, DeleteRecord and LastErrorMessage for every step. It
        /// is set only by the constructor that takes a manager.
        /// </summary>
        private IApplicationManager managerApplicationManager;
        /// <summary>
        /// Worker thread created in Initialize. It does no database work itself; it only waits for
        /// the event and forwards each pass to the UI thread.
        /// </summary>
        private Thread _MessageThread;
        /// <summary>
        /// Shared by the UI thread, which sets it from Delete or Cancel, and the worker, which
        /// waits on it. It stays null when Initialize returns early, which is why both button
        /// handlers test it before calling Set.
        /// </summary>
        private AutoResetEvent _AutoEvent;
        /// <summary>
        /// Set by Cancel before it signals the event, so the worker finds it true when it wakes and
        /// leaves its loop instead of starting a delete pass.
        /// </summary>
        private bool _ThreadExit;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Container components = null;

        /// <summary>
        /// Leaves the application manager unset.
        /// </summary>
        public CableDelete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The manager is stored before InitializeComponent so it is in place before the Load
        /// handler hooked there can run.
        /// </summary>
        public CableDelete(IApplicationManager parManagerApplicationManager)
        {
            this.managerApplicationManager = parManagerApplicationManager;
            InitializeComponent();
        }

        /// <summary>
        /// Releases only the designer components container; the worker thread and event are not
        /// touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size dialog. A black title label is docked at the top. An outer group box
        /// holds two inner groups: one shows the cable name and the table grid, the other shows the
        /// table being processed and the progress bar. Below them sit Delete and Cancel. Sizes and
        /// positions are in pixels, mostly written in hex. The grid gets one band with a
        /// white-to-silver vertical gradient, and clicking a cell selects the whole row. The Load
        /// handler and both button handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CableDelete));
            this.grdTables = new UltraGrid();
            this.label1 = new Label();
            this.lblDeleteDetail = new Label();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.label3 = new Label();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.lblCableName = new Label();
            this.label5 = new Label();
            ((ISupportInitialize)(this.grdTables)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.grdTables.AllowDrop = true;
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.Silver;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdTables.DisplayLayout.Appearance = appearance;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.Silver;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            band.Override.CellAppearance = appearance2;
            this.grdTables.DisplayLayout.BandsSerializer.Add(band);
            this.grdTables.DisplayLayout.MaxColScrollRegions = 1;
            this.grdTables.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdTables.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grdTables.ImeMode = ImeMode.On;
            this.grdTables.Location = new Point(0x54, 0x58);
            this.grdTables.Name = "grdTables";
            this.grdTables.Size = new Size(0x100, 0x68);
            this.grdTables.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grdTables.TabIndex = 0x13;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x20, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 0x20);
            this.label1.TabIndex = 20;
            this.label1.Text = "Confirm the Cable To Be Deleted";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDeleteDetail.BorderStyle = BorderStyle.Fixed3D;
            this.lblDeleteDetail.Location = new Point(0x54, 0x18);
            this.lblDeleteDetail.Name = "lblDeleteDetail";
            this.lblDeleteDetail.Size = new Size(250, 0x18);
            this.lblDeleteDetail.TabIndex = 0x15;
            this.lblDeleteDetail.TextAlign = ContentAlignment.MiddleCenter;
            this.ultraProgressBar1.Location = new Point(0x52, 0x40);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new Size(0xfb, 0x17);
            this.ultraProgressBar1.TabIndex = 0x16;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.label3.Location = new Point(5, 0x18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4b, 0x17);
            this.label3.TabIndex = 0x17;
            this.label3.Text = "Delete Detail";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new Point(0x12e, 0x1b9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x18);
            this.btnDelete.TabIndex = 0x18;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCancel.Location = new Point(0x19e, 0x1b9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x18);
            this.btnCancel.TabIndex = 0x19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(0x10, 0x30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1d8, 0x180);
            this.groupBox1.TabIndex = 0x1a;
            this.groupBox1.TabStop = false;
            this.groupBox3.Controls.Add(this.ultraProgressBar1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lblDeleteDetail);
            this.groupBox3.Location = new Point(0x1b, 0x108);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1a0, 0x68);
            this.groupBox3.TabIndex = 0x20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new EventHandler(this.groupBox3_Enter);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.grdTables);
            this.groupBox2.Controls.Add(this.lblCableName);
            this.groupBox2.Location = new Point(0x1b, 0x34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1a0, 0xd0);
            this.groupBox2.TabIndex = 0x1f;
            this.groupBox2.TabStop = false;
            this.label7.Location = new Point(7, 0x18);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x44, 0x17);
            this.label7.TabIndex = 0x1d;
            this.label7.Text = "Cable Name";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Location = new Point(0x51, 0x38);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x11a, 0x17);
            this.label6.TabIndex = 0x1c;
            this.label6.Text = "Tables From Which All Reference Data Will Be Deleted ";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCableName.BorderStyle = BorderStyle.Fixed3D;
            this.lblCableName.Location = new Point(0x54, 0x18);
            this.lblCableName.Name = "lblCableName";
            this.lblCableName.Size = new Size(250, 0x18);
            this.lblCableName.TabIndex = 0x1a;
            this.lblCableName.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.BackColor = SystemColors.ControlText;
            this.label5.Dock = DockStyle.Top;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = SystemColors.ControlLightLight;
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1fa, 40);
            this.label5.TabIndex = 0x1b;
            this.label5.Text = "Delete Cable";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x1fa, 480);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnDelete);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "CableDelete";
            this.Text = "CableDelete";
            base.Load += new EventHandler(this.CableDelete_Load);
            ((ISupportInitialize)(this.grdTables)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Defers all data-dependent setup to Initialize, so the manager's CableInfoList is read at
        /// load time rather than at construction.
        /// </summary>
        private void CableDelete_Load(object sender, EventArgs e)
        {
            this.Initialize();
        }

        /// <summary>
        /// Prepares the display and the worker thread. If CableInfoList is null it returns before
        /// the event or thread exist, so Delete then only disables itself and Cancel only closes
        /// the form. A non-null list is indexed at 0, so it must hold at least one entry.
        /// </summary>
        private void Initialize()
        {
            //Make sure the recordset that contains the list of cables to delete is valid.
            if (this.managerApplicationManager.CableInfoList == null)
            {
                return;
            }

            // Only the first entry's name is shown, although StartDeleteCable goes on to process
            // every entry in the list.
            DbCableInfo CableInfo = (DbCableInfo)this.managerApplicationManager.CableInfoList[0];
            this.lblCableName.Text = CableInfo.CableName;

            //Set up the grid with the tables whose rows will be deleted because of the delete cable.

            DataTable dt = new DataTable("Table");
            // The grid is display only: the delete methods name their own tables, so editing these
            // rows does not change what gets deleted.
            DataColumn dc = new DataColumn("Table", Type.GetType("System.String"));
            dt.Columns.Add(dc);

            DataRow dr = dt.NewRow();
            dr["Table"] = "Cable";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairCable";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairAutoTestQuickPick";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "CertificationResults";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairCertificationResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairACRResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairPSACRResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairNEXTResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairPSNEXTResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairELFEXTResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairPSELFEXTResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairDelayResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairImpedanceResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairSkewResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairInsertionLossResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairNoiseResult";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Table"] = "TwistedPairResistenceResult";
            dt.Rows.Add(dr);

            // Marks the rows as unchanged. The column is then renamed to a single space so the
            // grid header shows no caption, and made read-only so its cells cannot be edited.
            dt.AcceptChanges();
            dt.Columns[0].ColumnName = " ";
            dt.Columns[0].ReadOnly = true;

            this.grdTables.DataSource = dt;
            this.grdTables.DisplayLayout.Bands[0].Columns[0].Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdTables.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

            // Range 0..20 in steps of 1; StartProgress, ContinueProgress and EndProgress assume
            // the bar starts at 0 for each table.
            this.ultraProgressBar1.Minimum = 0;
            this.ultraProgressBar1.Maximum = PROGRESSMAX;
            this.ultraProgressBar1.Step = PROGRESSSTEP;
            this.ultraProgressBar1.Value = 0;

            //Create an AutoResetEvent to signal the process delete thread.
            this._AutoEvent = new AutoResetEvent(false);

            //Create process delete thread.
            this._MessageThread = new Thread(new ThreadStart(this.RunThread));
            // A Thread is a foreground thread by default. This one leaves its wait loop only when
            // Cancel sets the exit flag and signals the event.
            this._MessageThread.Start();
        }

        /// <summary>
        /// Used when the cable has no twisted-pair project link. It removes the TwistedPairCable
        /// rows for the cable key and then the Cable row, child before parent. If the first delete
        /// fails, the Cable row is left untouched and false is returned.
        /// </summary>
        private bool DeleteCable(string CableKey)
        {
            this.lblDeleteDetail.Text = "TwistedPairCable";
            this.StartProgress();
            DbDeleteInfo DI = new DbDeleteInfo();
            DI.DeleteTable = "TwistedPairCable";
            // The key is wrapped in single quotes so it is compared as a string literal in the
            // criterion.
            DI.AddCriteria("TwistedPairCable", "CableKey", "'" + CableKey + "'", "=");
            bool flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            // Clearing the DbDeleteInfo after each step lets the same object be reused without the
            // previous table's criteria carrying over.
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "Cable";
            this.StartProgress();
            DI.DeleteTable = "Cable";
            DI.AddCriteria("Cable", "CableKey", "'" + CableKey + "'", "=");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            return flag;
        }

        /// <summary>
        /// Joins TwistedPairCableQuickPick to TwistedPairProject on TwistedPairProjectKey, filtered
        /// by the twisted-pair cable key, and classifies the cable by the number of rows. With 0
        /// rows the relation is NoRelation; with 1 row it is OneProjectRelation and both ref keys
        /// are overwritten. With 2 or more rows it is MoreThanOneProjectRelation and every
        /// ProjectKey is collected. If LoadRecord fails, Relation stays NoRelation, the ref keys
        /// keep their incoming values, and false is returned.
        /// </summary>
        private bool CheckRelationBetweenProjectAndCable(string TPCablekey, out ProjectCableRelation Relation,
            ref string ProjectKey, ref string TPProjectKey, out ArrayList ProjectKeyArray)
        {
            bool flag = false;

            Relation = ProjectCableRelation.NoRelation;
            ProjectKeyArray = new ArrayList();

            DbSelectInfo SI = new DbSelectInfo();
            SI.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet", ExecuteType.Info);
            SI.AddFromTables(new object[] { "TwistedPairCableQuickPick", "TwistedPairProject" });
            SI.AddCriteria("TwistedPairCableQuickPick", "TwistedPairCableKey", "'" + TPCablekey + "'", "=", "And");
            // Unlike AddCriteria, AddCriteria2 compares a column with another table's column,
            // which supplies the join condition between the two tables.
            SI.AddCriteria2("TwistedPairCableQuickPick", "TwistedPairProjectKey", "TwistedPairProject", "TwistedPairProjectKey", "=", "And");
            SI.AddSelectColumn("TwistedPairProject", "ProjectKey");
            SI.AddSelectColumn("TwistedPairProject", "TwistedPairProjectKey");
            flag = this.managerApplicationManager.LoadRecord(ref SI);
            if (flag)
            {
                if (SI.DbDataSet.Tables[0].Rows.Count == 0)
                {
                    Relation = ProjectCableRelation.NoRelation;
                }
                else if (SI.DbDataSet.Tables[0].Rows.Count == 1)
                {
                    Relation = ProjectCableRelation.OneProjectRelation;
                    ProjectKey = SI.DbDataSet.Tables[0].Rows[0]["ProjectKey"].ToString();
                    TPProjectKey = SI.DbDataSet.Tables[0].Rows[0]["TwistedPairProjectKey"].ToString();
                }
                else
                {
                    Relation = ProjectCableRelation.MoreThanOneProjectRelation;
                    for (int i = 0; i < SI.DbDataSet.Tables[0].Rows.Count; i++)
                    {
                        // In the multi-project case only ProjectKey is kept. The matching delete
                        // overload therefore removes quick-pick rows by cable key alone, across
                        // all projects.
                        ProjectKeyArray.Add(SI.DbDataSet.Tables[0].Rows[i]["ProjectKey"].ToString());
                        
                    }
                }
            }
           
            SI.Clear();

            return flag;
        }

        /// <summary>
        /// Delete sequence for a cable linked to exactly one project, ordered child before parent.
        /// It removes the quick-pick link for this cable and project, then the TwistedPairCable
        /// row. Next it removes the per-measurement result rows, then
        /// TwistedPairCertificationResult, then CertificationResults for this project and cable,
        /// and finally the Cable row. Any failure shows LastErrorMessage and returns false, leaving
        /// the later rows in place. The progress bar is animated only for the first two steps.
        /// </summary>
        private bool DeleteCableAndCertificationResultData(string ProjectKey, string TPProjectKey, string CableKey, string TPCableKey)
        {
            this.lblDeleteDetail.Text = "TwistedPairCableQuickPick";
            this.StartProgress();
            DbDeleteInfo DI = new DbDeleteInfo();
            DI.DeleteTable = "TwistedPairCableQuickPick";
            // Both conditions must match, so only the link between this cable and this one project
            // is removed.
            DI.AddCriteria("TwistedPairCableQuickPick", "TwistedPairCableKey", "'" + TPCableKey + "'", "=", "And");
            DI.AddCriteria("TwistedPairCableQuickPick", "TwistedPairProjectKey", "'" + TPProjectKey + "'", "=");
            bool flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairCable";
            this.StartProgress();
            DI.DeleteTable = "TwistedPairCable";
            DI.AddCriteria("TwistedPairCable", "TwistedPairCableKey", "'" + TPCableKey + "'", "=");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            ArrayList TPCertificationResultKeyArray;
            // The result keys are found through CertificationResults, so this lookup has to run
            // before the CertificationResults rows are deleted further down.
            flag = this.RetrieveTwistePairCertificationResultKey(ProjectKey, CableKey, out TPCertificationResultKeyArray);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                return flag;
            }
            // Measurement rows reference the TwistedPairCertificationResult keys, so they are
            // removed before those parent rows.
            flag = this.DeleteTwistedPairCertificationResultData(ref TPCertificationResultKeyArray);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                return flag;
            }

            DI.DeleteTable = "TwistedPairCertificationResult";
            // Key lists become one criterion per key. With keys A, B, C the criteria read "( key=A
            // Or", "key=B Or" and "key=C )", giving ( A Or B Or C ). With two keys, i=0 opens the
            // group and i=1 closes it. A single key needs no parentheses.
            if (TPCertificationResultKeyArray.Count == 1)
            {
                string KeyValue = TPCertificationResultKeyArray[0].ToString();
                DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=");
            }
            else
            {
                for (int i = 0; i < TPCertificationResultKeyArray.Count; i++)
                {
                    string KeyValue = TPCertificationResultKeyArray[i].ToString();
                    if (i == 0)
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "Or", "(");
                    }
                    else if (i == TPCertificationResultKeyArray.Count - 1)
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "", ")");
                    }
                    else
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "Or");
                    }
                }
            }
            // With no result keys the loop above adds no criteria, so the short-circuit skips
            // DeleteRecord rather than send a delete with no key criterion, and the step counts as
            // success.
            flag = TPCertificationResultKeyArray.Count == 0 || this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();

            // Removes the generic certification rows for this project and cable only; results the
            // cable has under other projects are not matched.
            DI.DeleteTable = "CertificationResults";
            DI.AddCriteria("CertificationResults", "ProjectKey", "'" + ProjectKey + "'", "=", "And");
            DI.AddCriteria("CertificationResults", "CableKey", "'" + CableKey + "'", "=", "And");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();

            // The Cable row goes last, after every row tied to it has been removed.
            DI.DeleteTable = "Cable";
            DI.AddCriteria("Cable", "CableKey", "'" + CableKey + "'", "=");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();

            return flag;
        }

        /// <summary>
        /// Delete sequence for a cable linked to two or more projects. It follows the same order as
        /// the single-project version, but matches every collected project key at once and animates
        /// the progress bar for each step. Quick-pick rows are matched by twisted-pair cable key
        /// alone, so links to all projects go in one delete.
        /// </summary>
        private bool DeleteCableAndCertificationResultData(ref ArrayList ProjectKeyArray, string CableKey, string TPCableKey)
        {
            this.lblDeleteDetail.Text = "TwistedPairCableQuickPick";
            this.StartProgress();
            DbDeleteInfo DI = new DbDeleteInfo();
            DI.DeleteTable = "TwistedPairCableQuickPick";
            DI.AddCriteria("TwistedPairCableQuickPick", "TwistedPairCableKey", "'" + TPCableKey + "'", "=");
            bool flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairCable";
            this.StartProgress();
            DI.DeleteTable = "TwistedPairCable";
            DI.AddCriteria("TwistedPairCable", "TwistedPairCableKey", "'" + TPCableKey + "'", "=");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();

            ArrayList TPCertificationResultKeyArray;
            // This overload returns false with a null array when the project list is empty. Coming
            // from StartDeleteCable the list holds at least two keys, because that is what selects
            // this path.
            flag = this.RetrieveTwistePairCertificationResultKey(ref ProjectKeyArray, CableKey, out TPCertificationResultKeyArray);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                return flag;
            }
            flag = this.DeleteTwistedPairCertificationResultData(ref TPCertificationResultKeyArray);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairCertificationResult";
            this.StartProgress();
            DI.DeleteTable = "TwistedPairCertificationResult";
            // Same OR grouping as in the single-project version; a count of 0 leaves DI without
            // criteria and is skipped just below.
            if (TPCertificationResultKeyArray.Count == 1)
            {
                string KeyValue = TPCertificationResultKeyArray[0].ToString();
                DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=");
            }
            else
            {
                for (int i = 0; i < TPCertificationResultKeyArray.Count; i++)
                {
                    string KeyValue = TPCertificationResultKeyArray[i].ToString();
                    if (i == 0)
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "Or", "(");
                    }
                    else if (i == TPCertificationResultKeyArray.Count - 1)
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "", ")");
                    }
                    else
                    {
                        DI.AddCriteria("TwistedPairCertificationResult", "TwistedPairCertificationResultKey", "'" + KeyValue + "'", "=", "Or");
                    }
                }
            }
            flag = TPCertificationResultKeyArray.Count == 0 || this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "CertificationResults";
            this.StartProgress();
            DI.DeleteTable = "CertificationResults";
            // StartDeleteCable calls this overload only with two or more project keys, so in
            // practice the parenthesised OR group below is the branch taken.
            if (ProjectKeyArray.Count == 1)
            {
                string KeyValue = ProjectKeyArray[0].ToString();
                DI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "And");
            }
            else
            {
                for (int i = 0; i < ProjectKeyArray.Count; i++)
                {
                    string KeyValue = ProjectKeyArray[i].ToString();
                    if (i == 0)
                    {
                        DI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "Or", "(");
                    }
                    else if (i == ProjectKeyArray.Count - 1)
                    {
                        DI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "", ")");
                    }
                    else
                    {
                        DI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "Or");
                    }
                }
            }
            // Added after the closing parenthesis, so with projects P1 and P2 the filter reads (
            // P1 Or P2 ) And cable key, and the cable condition applies to every project.
            DI.AddCriteria("CertificationResults", "CableKey", "'" + CableKey + "'", "=", "And");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "Cable";
            this.StartProgress();
            DI.DeleteTable = "Cable";
            DI.AddCriteria("Cable", "CableKey", "'" + CableKey + "'", "=");
            flag = this.managerApplicationManager.DeleteRecord(ref DI);
            if (!flag)
            {
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                DI.Clear();
                return flag;
            }
            DI.Clear();
            this.ContinueProgress();
            this.EndProgress();

            return flag;
        }

        /// <summary>
        /// Deletes rows matching the given result keys from each of the 16 twisted-pair measurement
        /// tables, one DeleteRecord per table. After the first failure flag stays false and later
        /// tables are skipped, though the label and progress bar still advance through them. The
        /// error message is left for the caller to show.
        /// </summary>
        private bool DeleteTwistedPairCertificationResultData(ref ArrayList TPCertificationResultKeyArray)
        {
            // With no certification results there is nothing to delete, and returning true lets
            // the callers continue to the parent tables.
            if (TPCertificationResultKeyArray.Count == 0)
            {
                return true;
            }

            bool flag;
            this.lblDeleteDetail.Text = "TwistedPairACRResult";
            this.StartProgress();
            flag = this.DeleteTwistePairResultData("TwistedPairACRResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairELFEXTResult";
            this.StartProgress();
            // Each later table is tried only while every earlier delete has succeeded.
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairELFEXTResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairDelayResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairDelayResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairFullSweepResults";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairFullSweepResults", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairImpedanceResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairImpedanceResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairInsertionLossResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairInsertionLossResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairLengthResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairLengthResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairNEXTResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairNEXTResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairNoiseResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairNoiseResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairPSACRResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairPSACRResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairPSELFEXTResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairPSELFEXTResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairPSNEXTResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairPSNEXTResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairResistenceResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairResistenceResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairReturnLossResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairReturnLossResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairSkewResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairSkewResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            this.lblDeleteDetail.Text = "TwistedPairWiremapResult";
            this.StartProgress();
            if (flag)
            {
                flag = this.DeleteTwistePairResultData("TwistedPairWiremapResult", "TwistedPairCertificationResultKey", ref TPCertificationResultKeyArray);
            }
            this.ContinueProgress();
            this.EndProgress();

            return flag;
        }

        /// <summary>
        /// Builds one delete for the given table, matching the given key column against each key
        /// with the OR grouping used elsewhere. It must be called with at least one key, otherwise
        /// DI gets no criteria; DeleteTwistedPairCertificationResultData checks this before any
        /// call. It returns DeleteRecord's result and shows no message itself.
        /// </summary>
        private bool DeleteTwistePairResultData(string Table, string TwistedPairCertificationResultKey, ref ArrayList TPCertificationResultKeyArray)
        {
            DbDeleteInfo DI = new DbDeleteInfo();
            DI.DeleteTable = Table;
            if (TPCertificationResultKeyArray.Count == 1)
            {
                string KeyValue = TPCertificationResultKeyArray[0].ToString();
                DI.AddCriteria(Table, TwistedPairCertificationResultKey, "'" + KeyValue + "'", "=");
            }
            else
            {
                for (int i = 0; i < TPCertificationResultKeyArray.Count; i++)
                {
                    string KeyValue = TPCertificationResultKeyArray[i].ToString();
                    if (i == 0)
                    {
                        DI.AddCriteria(Table, TwistedPairCertificationResultKey, "'" + KeyValue + "'", "=", "Or", "(");
                    }
                    else if (i == TPCertificationResultKeyArray.Count - 1)
                    {
                        DI.AddCriteria(Table, TwistedPairCertificationResultKey, "'" + KeyValue + "'", "=", "", ")");
                    }
                    else
                    {
                        DI.AddCriteria(Table, TwistedPairCertificationResultKey, "'" + KeyValue + "'", "=", "Or");
                    }
                }
            }

            bool flag = this.managerApplicationManager.DeleteRecord(ref DI);
            DI.Clear();

            return flag;
        }

        /// <summary>
        /// Finds the TwistedPairCertificationResult keys for one project and cable. It filters
        /// CertificationResults by both keys and links the two tables through
        /// CertificationResultKey. Each key is stored as a string. If LoadRecord fails the array
        /// stays empty and false is returned, and the caller then shows LastErrorMessage.
        /// </summary>
        private bool RetrieveTwistePairCertificationResultKey(string ProjectKey, string CableKey, out ArrayList TPCertificationResultKeyArray)
        {
            TPCertificationResultKeyArray = new ArrayList();
            bool flag;

            DbSelectInfo SI = new DbSelectInfo();
            SI.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Info);
            SI.AddFromTables(new object[] { "CertificationResults", "TwistedPairCertificationResult" });
            SI.AddCriteria("CertificationResults", "ProjectKey", "'" + ProjectKey + "'", "=", "And"); 
            SI.AddCriteria("CertificationResults", "CableKey", "'" + CableKey + "'", "=", "And");
            SI.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
            SI.AddSelectColumn("TwistedPairCertificationResult", "TwistedPairCertificationResultKey");
            flag = this.managerApplicationManager.LoadRecord(ref SI);
            if (flag)
            {
                for (int i = 0; i < SI.DbDataSet.Tables[0].Rows.Count; i++)
                {
                    string KeyValue = SI.DbDataSet.Tables[0].Rows[i]["TwistedPairCertificationResultKey"].ToString();
                    TPCertificationResultKeyArray.Add(KeyValue);
                }
            }

            return flag;
        }

        /// <summary>
        /// Multi-project form of the lookup. It groups the project keys as ( P1 Or P2 ... ) and
        /// then requires the cable key. A null or empty list returns false before any query and
        /// leaves the out array null.
        /// </summary>
        private bool RetrieveTwistePairCertificationResultKey(ref ArrayList ProjectKeyArray, string CableKey, out ArrayList TPCertificationResultKeyArray)
        {
            TPCertificationResultKeyArray = null;
            if (ProjectKeyArray == null || ProjectKeyArray.Count == 0)
            {
                return false;
            }
            TPCertificationResultKeyArray = new ArrayList();

            DbSelectInfo SI = new DbSelectInfo();
            SI.SetQueryInfo("INNER_JOIN", "NoneDataSet", "DataSet", ExecuteType.Info);
            SI.AddFromTables(new object[] { "CertificationResults", "TwistedPairCertificationResult" });
            if (ProjectKeyArray.Count == 1)
            {
                string KeyValue = ProjectKeyArray[0].ToString();
                SI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "And"); 
            }
            else
            {
                for (int i = 0; i < ProjectKeyArray.Count; i++)
                {
                    string KeyValue = ProjectKeyArray[i].ToString();
                    if (i == 0)
                    {
                        SI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "Or", "(");
                    }
                    else if (i == ProjectKeyArray.Count - 1)
                    {
                        SI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "", ")");
                    }
                    else
                    {
                        SI.AddCriteria("CertificationResults", "ProjectKey", "'" + KeyValue + "'", "=", "Or");
                    }
                }
            }
            SI.AddCriteria("CertificationResults", "CableKey", "'" + CableKey + "'", "=", "And");
            SI.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=", "And");
            SI.AddSelectColumn("TwistedPairCertificationResult", "TwistedPairCertificationResultKey");
            bool flag = this.managerApplicationManager.LoadRecord(ref SI);
            if (flag)
            {
                for (int i = 0; i < SI.DbDataSet.Tables[0].Rows.Count; i++)
                {
                    string KeyValue = SI.DbDataSet.Tables[0].Rows[i]["TwistedPairCertificationResultKey"].ToString();
                    TPCertificationResultKeyArray.Add(KeyValue);
                }
            }

            return flag;
        }

        /// <summary>
        /// AutoResetEvent releases a single wait and then resets, so one click starts exactly one
        /// pass of StartDeleteCable. The button is disabled here and never re-enabled, so each
        /// dialog runs at most one pass. With no cable list Initialize set up no event, so there is
        /// nothing to start.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.btnDelete.Enabled = false;
            if (this._AutoEvent != null)
            {
                this._AutoEvent.Set();
            }
        }

        /// <summary>
        /// Setting the flag before Set means a worker woken here finds the flag true and ends
        /// instead of running a pass. The dialog result then reflects whether a delete pass has
        /// finished.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this._ThreadExit = true;
            if (this._AutoEvent != null)
            {
                this._AutoEvent.Set();
            }
            // StartDeleteCable relabels this button to Done at the end of a pass, so closing after
            // a pass reports OK and closing before one reports Cancel.
            if (btnCancel.Text == "Cancel")
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            base.Close();
        }

        /// <summary>
        /// Steps the bar from its current value up to Maximum / 3 with a 20 ms pause per step. From
        /// 0 that is 6 steps, about 120 ms. This runs on the UI thread, so the pauses hold up the
        /// form while it animates. A value already at 6 or more leaves the bar unchanged.
        /// </summary>
        private void StartProgress()
        {
            while (this.ultraProgressBar1.Value < this.ultraProgressBar1.Maximum / 3)
            {
                Thread.Sleep(20);
                this.ultraProgressBar1.PerformStep();
            }
        }

        /// <summary>
        /// Adds one step, marking that the table's delete has returned.
        /// </summary>
        private void ContinueProgress()
        {
            this.ultraProgressBar1.PerformStep();
        }

        /// <summary>
        /// Fills the bar to Maximum and then resets it to 0 for the next table. After StartProgress
        /// and ContinueProgress the value is 7; 13 more steps of 20 ms bring it to 20, and the next
        /// check sets 0 and returns.
        /// </summary>
        private void EndProgress()
        {
            while (this.ultraProgressBar1.Value < this.ultraProgressBar1.Maximum + 1)
            {
                if (this.ultraProgressBar1.Value == this.ultraProgressBar1.Maximum)
                {
                    this.ultraProgressBar1.Value = 0;
                    return;
                }
                Thread.Sleep(20);
                this.ultraProgressBar1.PerformStep();
            }
        }

        /// <summary>   
        /// This is the delete cable process function run 
        /// in the process delete thread.
        /// </summary> 
        private void RunThread()
        {
            // Each signal either ends the thread or runs exactly one delete pass. Invoke waits for
            // the pass to finish, so passes never overlap.
            while (true)
            {
                //Wait for signal to delete the cables.
                this._AutoEvent.WaitOne();

                //Exit thread when signaled.
                if (this._ThreadExit)
                {
                    // Leaving the loop ends RunThread and so the thread itself.
                    break;
                }

                // StartDeleteCable updates labels, the progress bar and buttons, so it has to run
                // on the thread that created those controls; Invoke hands it to that thread.
                this.Invoke(new MethodInvoker(this.StartDeleteCable));
            } //end while
        }

        /// <summary>
        /// Runs on the UI thread, called by the worker through Invoke, and makes one pass over every cable in CableInfoList. The
        /// ProjectKey and TPProjectKey read from DbCableInfo are only starting values; the relation
        /// check replaces them when the cable belongs to exactly one project.
        /// </summary>
        private void StartDeleteCable()
        {
            // The count is read on each iteration, and each entry is handled independently using
            // its own keys.
            for (int i = 0; i < managerApplicationManager.CableInfoList.Count; i++)
            {
                DbCableInfo _CableInfo = (DbCableInfo)this.managerApplicationManager.CableInfoList[i];
                string CableKey = _CableInfo.CableKey;
                string TPCableKey = _CableInfo.TwistedPairCableKey;
                string TPProjectKey = _CableInfo.TwistedPairProjectKey;
                string ProjectKey = _CableInfo.ProjectKey;

                ProjectCableRelation Relation;
                ArrayList ProjectKeyArray;
                // The ref keys are replaced only when exactly one project row is found; otherwise
                // the values read from the cable entry stay.
                bool flag = this.CheckRelationBetweenProjectAndCable(TPCableKey, out Relation, ref ProjectKey, ref TPProjectKey, out ProjectKeyArray);
                if (!flag)
                {
                    MessageBox.Show(this.managerApplicationManager.LastErrorMessage);
                }
                if (!flag)
                {
                    // A failed relation query stops the whole pass, leaving any later cables
                    // unprocessed. The button below is still relabelled Done.
                    break;
                }
                // The relation picks the delete path. A delete that fails has already shown its
                // message inside the delete method, and the loop goes on to the next cable.
                if (Relation == ProjectCableRelation.NoRelation)
                {
                    this.DeleteCable(CableKey);
                }
                else if (Relation == ProjectCableRelation.OneProjectRelation)
                {
                    this.DeleteCableAndCertificationResultData(ProjectKey, TPProjectKey, CableKey, TPCableKey);
                }
                else
                {
                    this.DeleteCableAndCertificationResultData(ref ProjectKeyArray, CableKey, TPCableKey);
                }
            }

            //Change the Cancel button to Done to indicate all deletions have been completed.
            this.btnCancel.Text = "Done";
        }

        /// <summary>
        /// Wired to groupBox3's Enter event in InitializeComponent; entering that group has no
        /// effect.
        /// </summary>
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
    }
}
