/*
 * Edits one cable manufacturer through a one-row, card-style grid and writes it to the
 * TwistedPairCableManufacturer table. The constructor stores the manager, the manufacturer and the
 * add-or-edit mode. Load then builds a two-column table, with a fresh key in Add mode or the
 * existing key and name otherwise, binds it and puts the Name cell into edit mode. Save reads both
 * cells back from row 0, inserts or updates by mode, and sets the parent form's DialogResult
 * before closing it. Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Dalleno.Tornado.Common;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.KeyGenerator;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Hosted in a parent form, which it closes with OK or Cancel. It edits a single manufacturer
	/// row.
	/// </summary>
	public class Manufacturer : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.Label lblPageHeader;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdManufacturer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        /// Required designer variable.
        private System.ComponentModel.Container components = null;

		private IApplicationManager managerApplicationManager;

        /// <summary>
        /// Supplies the key and name that Load shows in Edit mode. Save never reads it and takes
        /// both values from the grid instead.
        /// </summary>
        private CableManufacturer _CableManufacturer;
        /// <summary>
        /// Chooses between a new and an existing key in Load, and between insert and update in
        /// Save.
        /// </summary>
        ItemAddEdit AddOrEdit;

        /// <summary>
        /// Leaves the manager and manufacturer null. Load in edit mode and Save both dereference
        /// them.
        /// </summary>
        public Manufacturer()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Fields are set before InitializeComponent and are read later by Load and Save.
        /// </summary>
        public Manufacturer(IApplicationManager parManagerApplicationManager, CableManufacturer Manufacturer, ItemAddEdit AddOrEditMode)
        {
            this.managerApplicationManager = parManagerApplicationManager;
            _CableManufacturer = Manufacturer;
            AddOrEdit = AddOrEditMode;
            InitializeComponent();
        }

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Child controls are disposed by the base call. Only the designer's component
			// container is released here.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}


        #region Component Designer generated code
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.grdManufacturer = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdManufacturer)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(464, 32);
            this.lblPageHeader.TabIndex = 22;
            this.lblPageHeader.Text = "Manufacturer";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.grdManufacturer.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.grdManufacturer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewMaxLines = 1;
            ultraGridBand1.CardSettings.LabelWidth = 175;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.FixedSize;
            ultraGridBand1.CardSettings.Width = 550;
            ultraGridBand1.CardView = true;
            appearance5.ForeColor = System.Drawing.Color.Black;
            ultraGridBand1.Override.HeaderAppearance = appearance5;
            this.grdManufacturer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdManufacturer.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Default;
            this.grdManufacturer.DisplayLayout.MaxBandDepth = 1;
            this.grdManufacturer.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdManufacturer.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdManufacturer.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdManufacturer.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
            this.grdManufacturer.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdManufacturer.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Default;
            this.grdManufacturer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.grdManufacturer.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.grdManufacturer.DisplayLayout.Override.CardSpacing = 0;
            appearance6.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.grdManufacturer.DisplayLayout.Override.CellAppearance = appearance6;
            this.grdManufacturer.DisplayLayout.Override.CellPadding = 3;
            this.grdManufacturer.DisplayLayout.Override.CellSpacing = 0;
            appearance7.AlphaLevel = ((short)(128));
            this.grdManufacturer.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.grdManufacturer.DisplayLayout.Override.RowSpacingAfter = 0;
            this.grdManufacturer.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook2.Appearance = appearance9;
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook2.ButtonAppearance = appearance10;
            scrollBarLook2.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.Office2007UsingExplorerBarColors;
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook2.ThumbAppearance = appearance11;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook2.TrackAppearance = appearance12;
            this.grdManufacturer.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.grdManufacturer.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.grdManufacturer.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdManufacturer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.grdManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdManufacturer.Location = new System.Drawing.Point(0, 32);
            this.grdManufacturer.Name = "grdManufacturer";
            this.grdManufacturer.Size = new System.Drawing.Size(464, 192);
            this.grdManufacturer.TabIndex = 26;
            this.grdManufacturer.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdManufacturer_InitializeLayout);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 40);
            this.panel1.TabIndex = 27;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(264, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(368, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdManufacturer);
            this.Controls.Add(this.lblPageHeader);
            this.Name = "Manufacturer";
            this.Size = new System.Drawing.Size(464, 224);
            this.Load += new System.EventHandler(this.CableManufacturer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdManufacturer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        #region Form Events

        private void CableManufacturer_Load(object sender, System.EventArgs e)
        {
            // A one-row table holding the key and the name. The grid shows this row as a single
            // card.
            DataTable dataTable = new DataTable("Table");
            DataColumn dataColumn;

            // The same column name is hidden in InitializeLayout and read in Save, so all three
            // must match.
            dataColumn = new DataColumn("TwistedPairCableManufacturerKey", System.Type.GetType("System.String"));
            dataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn("Name", System.Type.GetType("System.String"));
            // The table rejects a Name longer than 60 characters.
            dataColumn.MaxLength = 60;
            dataTable.Columns.Add(dataColumn);

            // Only Add creates a new key. Every other mode shows the existing manufacturer.
            if (this.AddOrEdit == ItemAddEdit.Add)
            {
                DataRow dataRow = dataTable.NewRow();
                // The key is generated when the form loads. Cancel discards it unsaved.
                dataRow["TwistedPairCableManufacturerKey"] = (new Oid()).OidToShortString();

                dataRow["Name"] = "";
                dataTable.Rows.Add(dataRow);

            }
            else
            {
                DataRow dataRow = dataTable.NewRow();
                // Edit mode requires a non-null manufacturer.
                dataRow["TwistedPairCableManufacturerKey"] = _CableManufacturer.CableManufacturerKey.OidToShortString();

                dataRow["Name"]=_CableManufacturer.Name;     
                             
                dataTable.Rows.Add(dataRow);
            }

            // Binding raises InitializeLayout, which hides the key column before the row is shown.
            grdManufacturer.DataSource = dataTable;

            //Following two lines are used to put the cell into edit mode so the user can start typing right away.
            UltraGridCell cellToActivate = grdManufacturer.Rows[0].Cells[1];
            // Cells[1] relies on Name being the second column added above.
            grdManufacturer.ActiveCell = cellToActivate;
            // Skips edit mode when the cell cannot enter it, which leaves the cell merely active.
            if (cellToActivate.CanEnterEditMode == true)
                grdManufacturer.PerformAction(UltraGridAction.EnterEditMode);
        }
       
        #endregion

        #region Button Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The switch always assigns this, so it stays false only when the insert or update
            // reports failure.
            bool bStatus = false;

            // The wait cursor covers the database call that follows.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DbInsertInfo dbInsertInfo;
            DbUpdateInfo dbUpdateInfo;

            // The table always holds exactly one row, built in Load.
            string OidKey = this.grdManufacturer.Rows[0].Cells["TwistedPairCableManufacturerKey"].Value.ToString();
            // An untouched Add row still holds the empty name set in Load.
            string Manufacturer = this.grdManufacturer.Rows[0].Cells["Name"].Value.ToString();
            // Doubles single quotes so the name fits inside a quoted literal. For example, A'B
            // becomes A''B.
            string escapedManufacturer = Manufacturer.Replace("'", "''");
          
            switch (this.AddOrEdit)
            {
                case ItemAddEdit.Add:
                    dbInsertInfo = new DbInsertInfo();
                    dbInsertInfo.InsertTable = "TwistedPairCableManufacturer";
                    // The key goes in as a parameter, while the name is passed as a quoted literal
                    // built from the escaped text.
                    dbInsertInfo.AddParameter("TwistedPairCableManufacturerKey", OidKey, ColumnType.Varchar);
                    dbInsertInfo.AddColumnValue("Name", "'" + escapedManufacturer + "'", ColumnType.String);
                    bStatus = this.managerApplicationManager.InsertRecord(ref dbInsertInfo);
                    // The manager keeps the unescaped name.
                    this.managerApplicationManager.CableManufacturerKey = OidKey;
                    this.managerApplicationManager.CableManufacturer = Manufacturer;
                    break;

                case ItemAddEdit.Edit:
                // Any mode other than Add is treated as an update.
                default:
                    dbUpdateInfo = new DbUpdateInfo();
                    dbUpdateInfo.UpdateTable = "TwistedPairCableManufacturer";
                    dbUpdateInfo.AddColumnValue("Name", "'" + escapedManufacturer + "'", ColumnType.String);
                    // Matches the row by its key, which editing never changes, so only the name is
                    // rewritten.
                    dbUpdateInfo.AddCriteria("TwistedPairCableManufacturer", "TwistedPairCableManufacturerKey", "'" + OidKey + "'", "=");
                    bStatus = this.managerApplicationManager.UpdateRecord(ref dbUpdateInfo);
                    break;
            } // switch

            // On failure the error is shown and the dialog still closes, with Cancel.
            if (!bStatus)
            {

                // The manager's last error is shown for both insert and update failures.
                MessageBox.Show(this.managerApplicationManager.LastErrorMessage);

                this.ParentForm.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.ParentForm.DialogResult = DialogResult.OK;
            }
            // Every path closes the form, so the caller learns the outcome only from DialogResult.
            this.ParentForm.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written to the database.
            this.ParentForm.DialogResult = DialogResult.Cancel;
            this.ParentForm.Close();
        }
        #endregion

        #region Other Control Events

        /// <summary>
        /// Fires when Load assigns the data source.
        /// </summary>
        private void grdManufacturer_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hidden from view only. The key stays in the row for Save to read.
            e.Layout.Bands[0].Columns["TwistedPairCableManufacturerKey"].Hidden = true;
        }
        #endregion

        #endregion
    }
}
