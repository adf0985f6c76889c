/*
 * Shows one twisted-pair cable as a single card in an Infragistics grid, lets the user add or edit
 * it, and saves it to the Cable and TwistedPairCable tables in one database transaction, adding a
 * TwistedPairCableQuickPick row when a project is selected on a new cable. On Load a twelve-column
 * string DataTable is built and filled with one row from the cable handed to the constructor. That
 * table is bound to the grid, and drop-down value lists are attached for manufacturer, cable media
 * and origin. Each drop-down column pairs a visible name column with a hidden key column. The list
 * close-up handler keeps both in step in row 0 of the bound table, and validation requires the
 * visible text and the hidden key to match the same list item. Save validates, runs the add or
 * edit path chosen by the constructor's mode, then sets the host form's DialogResult and closes
 * it.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for Cable.
	/// </summary>
	public class CableItem : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button btnChangeAssociation;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private System.Windows.Forms.Label lblPageHeader;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared manager used for database transactions and record writes, lookup tables for media
		/// and origin names, project info and pop-up panes; every constructor except the
		/// parameterless one sets it.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;
		/// <summary>
		/// Cable supplying keys for a new record or all values for an edit; it is cast to
		/// TwistedPairCable wherever it is read.
		/// </summary>
		private Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Cable _CableData = null;
		/// <summary>
		/// Relative file name, so the layout file is opened and created in the process's current
		/// working directory.
		/// </summary>
		private string UltraGridLayoutFileName = "UltraGridCableItem.Layout";
		/// <summary>
		/// Mode chosen by the caller; AddNew selects the insert path in Load and Save, and every
		/// other value selects the edit path.
		/// </summary>
		private ItemAddEdit AddOrEdit;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label1;
        private GroupBox groupBox3;
        /// <summary>
        /// Set only from the exception message when a save throws.
        /// </summary>
        private string _LastErrorMessage = "";

		public CableItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Add-mode constructor with no cable; AddNewCable then adds no row, so the grid binds to
		/// an empty table.
		/// </summary>
		public CableItem(IApplicationManager parManagerApplicationManager, ItemAddEdit AddOrEditMode)
		{
			managerApplicationManager = parManagerApplicationManager;
			AddOrEdit = AddOrEditMode;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor used when a cable's keys or values must be shown; _CableData and AddOrEdit
		/// are stored before the designer builds the controls.
		/// </summary>
		public CableItem(IApplicationManager parManagerApplicationManager, Cable CableData ,ItemAddEdit AddOrEditMode)
		{
			managerApplicationManager = parManagerApplicationManager;
			_CableData = CableData;
			AddOrEdit = AddOrEditMode;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the managed component container is disposed here; the child controls are
			// released by the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.btnChangeAssociation = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChangeAssociation
            // 
            this.btnChangeAssociation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeAssociation.FlatStyle = FlatStyle.Flat;
            this.btnChangeAssociation.Location = new System.Drawing.Point(16, 20);
            this.btnChangeAssociation.Name = "btnChangeAssociation";
            this.btnChangeAssociation.Size = new System.Drawing.Size(128, 23);
            this.btnChangeAssociation.TabIndex = 23;
            this.btnChangeAssociation.Text = "Select Another Cable";
            this.btnChangeAssociation.Click += new System.EventHandler(this.btnChangeAssociation_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(424, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(520, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewMaxLines = 1;
            ultraGridBand1.CardSettings.LabelWidth = 175;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Compressed;
            ultraGridBand1.CardSettings.Width = 550;
            ultraGridBand1.CardView = true;
            appearance6.ForeColor = System.Drawing.Color.Black;
            ultraGridBand1.Override.HeaderAppearance = appearance6;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.ThickSolid;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.ThickSolid;
            this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
            appearance1.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance1;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
            this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
            appearance2.AlphaLevel = ((short)(128));
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook1.Appearance = appearance3;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook1.ButtonAppearance = appearance4;
            scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.VerticalThemed;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook1.ThumbAppearance = appearance5;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            scrollBarLook1.TrackAppearance = appearance7;
            this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(3, 16);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(610, 277);
            this.ultraGrid.TabIndex = 28;
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultraGrid_BeforeCellUpdate);
            this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
            this.ultraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellListCloseUp);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(616, 32);
            this.lblPageHeader.TabIndex = 27;
            this.lblPageHeader.Text = "Cable Details";
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.ultraGrid);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(616, 296);
            this.groupBox4.TabIndex = 36;
            this.groupBox4.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(3, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(610, 24);
            this.label1.TabIndex = 33;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.btnSave);
            this.groupBox3.Controls.Add(this.btnChangeAssociation);
            this.groupBox3.Dock = DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 328);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(616, 56);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            // 
            // Cable
            // 
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblPageHeader);
            this.Name = "CableItem";
            this.Size = new System.Drawing.Size(616, 384);
            this.Load += new System.EventHandler(this.CableItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

		/// <summary>
		/// Placeholder text written into a drop-down cell when creating a manufacturer is cancelled
		/// or yields an empty result.
		/// </summary>
		private const string SELECTITEM = "<< Select From the List >>";
		/// <summary>
		/// Value of ValueList.SelectedItemIndex when no list item is selected.
		/// </summary>
		private const int INVALID = -1;

		/// <summary>
		/// Builds and binds the single-row table on first display. The order matters: the table
		/// must be filled before it becomes the DataSource. Binding creates the band's columns,
		/// which BuildDropDownList then looks up by key. Binding also raises InitializeLayout,
		/// which hides the key columns.
		/// </summary>
		private void CableItem_Load(object sender, System.EventArgs e)
		{
			try
			{
				lblPageHeader.Text = "Cable Details";

				btnChangeAssociation.Visible = false;

				// Build the source of data for the data grid.
				DataTable Table = BuildCableDataTable();

				// Any mode other than AddNew, including ChangeProjectAssociation, fills the row
				// from an existing cable.
				if((int)this.AddOrEdit == (int)ItemAddEdit.AddNew)
				{
					// Add new column data 
					AddNewCable(ref Table);
				}
				else
					EditExistCable(ref Table);

				// Project association mode only changes the header and shows the extra button; the
				// row data is the same as in edit mode.
				if(this.AddOrEdit == ItemAddEdit.ChangeProjectAssociation)
				{
					lblPageHeader.Text = "Cable for Project " + managerApplicationManager.ProjectInfo.ProjectName;
					btnChangeAssociation.Visible = true;
				}

				// Set datagrid's data source
				this.ultraGrid.DataSource = Table;

				// Load the column's value list content
				BuildDropDownList();
			}
			catch(Exception Ex)
			{
				// Any exception during loading ends up here, so the grid may be left unbound or
				// without value lists.
				string strMessage;

				strMessage = Ex.Message;
			}
		}

		/// <summary>
		/// With no cable handed in, no row is added and the grid is bound to an empty table.
		/// </summary>
		private void AddNewCable(ref DataTable Table)
		{
			if(this._CableData != null)
			{
				DataRow newRow = Table.NewRow();
				// A new cable starts blank under the fresh keys of the cable handed in.
				newRow["HiddenCableKey"] = _CableData.CableKey.ToString();
				// The cast assumes _CableData is a TwistedPairCable; any other Cable type throws
				// InvalidCastException, which the Load handler catches.
				newRow["HiddenTwistedPairCableKey"] = ((TwistedPairCable)_CableData).TwistedPairCableKey.ToString();
				// Name, Manufacturer, CableMedia, Origin and the hidden lookup keys stay DBNull,
				// so validation fails until the user picks from each list.
				newRow["Impedance"] = ((TwistedPairCable)_CableData).Impedance.ToString();
				Table.Rows.Add(newRow);
			}
		}

		/// <summary>
		/// Fills every column, so the visible names and hidden keys start out consistent and
		/// ValidateInput can succeed without any edits.
		/// </summary>
		private void EditExistCable(ref DataTable Table)
		{
			// The cable handed in fills the one row; the drop-down cells show its names.
			TwistedPairCable Cable = (TwistedPairCable)_CableData;
			// If _CableData is null, the cast gives null and the first property access throws; the
			// Load handler's catch absorbs it.
			DataRow newRow = Table.NewRow();
			newRow["HiddenCableKey"] = Cable.CableKey.ToString();
			newRow["HiddenTwistedPairCableKey"] = Cable.TwistedPairCableKey.ToString();
			newRow["Name"] = Cable.Name;
			newRow["Manufacturer"] = Cable.TwistedPairCableManufacturerName;
			newRow["HiddenCableManufacturerKey"] = Cable.TwistedPairCableManufacturerKey.ToString();
			newRow["NVP"] = Cable.NVPValue.ToString();
			newRow["Impedance"] = Cable.Impedance.ToString();
			newRow["Comment"] = Cable.Comment;
			// The media and origin display names come from the manager's lookup tables, keyed by
			// the cable's enum values; the raw enum values go into the hidden key columns.
			newRow["CableMedia"] = managerApplicationManager.CableMediaTypeHash[Cable.CableMediaTypeEnum].ToString();
			newRow["HiddenCableMediaTypeKey"] = Cable.CableMediaTypeEnum.ToString();
			newRow["Origin"] = managerApplicationManager.OriginTypeHash[Cable.OriginTypeEnum].ToString();
			newRow["HiddenOriginKey"] = Cable.OriginTypeEnum.ToString();
			Table.Rows.Add(newRow);
		}

		/// <summary>
		/// Every column is typed as string, so numeric fields such as NVP and Impedance are stored
		/// as text and converted back with Convert.ToInt32 when saved.
		/// </summary>
		private DataTable BuildCableDataTable()
		{
			DataColumn column; 

			// Create a DataTable.
			DataTable table = new DataTable("Table");

			// Create 12 columns for the DataTable.
			column = new DataColumn("HiddenCableKey",System.Type.GetType("System.String"));  
			table.Columns.Add(column);

			column = new DataColumn("HiddenTwistedPairCableKey", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("Name", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("Manufacturer", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("NVP", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("Impedance", System.Type.GetType("System.String"));
			// Impedance is editable in the table, so it can be entered through the grid.
			column.ReadOnly = false;
			table.Columns.Add(column);

			column = new DataColumn("CableMedia", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("Comment", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("Origin", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("HiddenCableMediaTypeKey", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("HiddenOriginKey", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			column = new DataColumn("HiddenCableManufacturerKey", System.Type.GetType("System.String"));
			table.Columns.Add(column);

			return table;
		}

		/// <summary>
		/// Attaches three value lists to the bound band. The manufacturer list is attached only
		/// when the manager returns a table; otherwise that column stays a plain text cell. The
		/// media and origin lists are always attached. The data value of each item is a key string
		/// and its display text is a name; ValidateInput and the close-up handler depend on that
		/// pairing.
		/// </summary>
		private void BuildDropDownList()
		{
			Infragistics.Win.ValueList listManufacturer, listCableMedia, listOrigin;
			string strDisplay, strValue, strCableMedia, strOrigin = null;
			DataTable table = null;

			// Retrieve manufacturer information from the database
			bool bSuccess = managerApplicationManager.RetrieveManufacturerInfo(out table);
			// A failed retrieval or a null table leaves ManufacturerList unregistered.
			// ValidateInput would then get no list under that key when it checks a non-blank
			// manufacturer.
			if(bSuccess && table!= null)
			{
				// Create a value list to hold the manufacturers
				listManufacturer = this.ultraGrid.DisplayLayout.ValueLists.Add("ManufacturerList");

				// add dropdown item to allow user directly create new manufacturer from the grid
				listManufacturer.ValueListItems.Add("","Create New Manufacturer...");

				// at first, list all manufacturer names stored in the database
				for(int i=0; i< table.Rows.Count; i++)
				{
					strDisplay = table.Rows[i]["Manufacturer"].ToString();
					strValue = table.Rows[i]["TwistedPairCableManufacturerKey"].ToString();

					listManufacturer.ValueListItems.Add(strValue,strDisplay);
				}

				// set the column 
				this.ultraGrid.DisplayLayout.Bands[0].Columns["Manufacturer"].ValueList = listManufacturer;
				this.ultraGrid.DisplayLayout.Bands[0].Columns["Manufacturer"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;;
			}	

			// Create a value list to hold the cable media  type
			listCableMedia = this.ultraGrid.DisplayLayout.ValueLists.Add("CableMediaTypeList");
			// Only media keys 1, 2 and 4 are offered, each stored as its decimal string, for
			// example "4". The manager's lookup table must hold entries for all three.
			int index = 1;
			strCableMedia = managerApplicationManager.CableMediaTypeHash[index].ToString();
			string strIndex = index.ToString();
			listCableMedia.ValueListItems.Add(strIndex,strCableMedia);

			index = 2;
			strCableMedia = managerApplicationManager.CableMediaTypeHash[index].ToString();
			strIndex = index.ToString();
			listCableMedia.ValueListItems.Add(strIndex,strCableMedia);

			index = 4;
			strCableMedia = managerApplicationManager.CableMediaTypeHash[index].ToString();
			strIndex = index.ToString();
			listCableMedia.ValueListItems.Add(strIndex,strCableMedia);

			// set the column showing only cable media name.
			this.ultraGrid.DisplayLayout.Bands[0].Columns["CableMedia"].ValueList = listCableMedia;
			this.ultraGrid.DisplayLayout.Bands[0].Columns["CableMedia"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

			// If OriginTypeHash has 4 entries, the loop adds items "1", "2" and "3" with their
			// names.
			listOrigin = this.ultraGrid.DisplayLayout.ValueLists.Add("OriginTypeList");
			// Origin keys run from 0 to Count-1; key 0 ("None") is left out.
			for(int i=1;i<managerApplicationManager.OriginTypeHash.Count;i++)
			{
				strOrigin = managerApplicationManager.OriginTypeHash[i].ToString();
				strIndex = i.ToString();
				listOrigin.ValueListItems.Add(strIndex , strOrigin);
			}

			// set the column showing the origin name.
			this.ultraGrid.DisplayLayout.Bands[0].Columns["Origin"].ValueList = listOrigin;
			this.ultraGrid.DisplayLayout.Bands[0].Columns["Origin"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

			// Card width is auto-fit to the columns after the drop-down styles are set.
			this.ultraGrid.DisplayLayout.Bands[0].CardSettings.AutoFit = true;
		}

		/// <summary>
		/// Raised when the DataSource is bound. The five key columns stay in the table and are read
		/// when saving, but the user never sees or edits them directly.
		/// </summary>
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Hide some columns
			e.Layout.Bands[0].Columns["HiddenCableKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenTwistedPairCableKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenCableMediaTypeKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenOriginKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenCableManufacturerKey"].Hidden = true;
		}

		/// <summary>
		/// Closes the host form with Cancel and writes nothing. The control must be placed inside a
		/// form, or Parent or FindForm yields null.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Form TargetForm = this.Parent.FindForm();
			TargetForm.DialogResult = DialogResult.Cancel;
			TargetForm.Close();
		}

		/// <summary>
		/// Inserts a Cable row, then a TwistedPairCable row linked by CableKey, then a quick-pick
		/// row when a project is selected, all in one ReadCommitted transaction. Every value is
		/// read from row 0 of the grid. Each failed insert shows the manager's error, rolls back,
		/// ends the transaction and returns false. Any exception from a conversion or a call also
		/// rolls back. Only when all inserts succeed is the transaction committed and the bound
		/// table handed to the manager.
		/// </summary>
		private bool SaveNewAddedCableData()
		{
			bool bResult = false;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
			// Begin is tried once more after EndTransaction. The second failure is the only case
			// that returns false before any rollback.
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);
			if(!bResult)
			{
				// Something wrong with current database connection. It might have been closed from previous operation.
				// Close the connection
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				// Open a new connection
				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}

			DbInsertInfo InsertInfo;
			try
			{
				InsertInfo = new DbInsertInfo();
				InsertInfo.InsertTable = "Cable";

				// Convert.ToInt32 throws FormatException on an empty or non-numeric key. The catch
				// below turns that into a rollback and a false result.
				int CableMediaType = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["HiddenCableMediaTypeKey"].Value.ToString());
				int OriginType = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["HiddenOriginKey"].Value.ToString());
				string Name = this.ultraGrid.Rows[0].Cells["Name"].Value.ToString();
				string Comment = this.ultraGrid.Rows[0].Cells["Comment"].Value.ToString();
				string CableKey = this.ultraGrid.Rows[0].Cells["HiddenCableKey"].Value.ToString();

				// Populating data into Cable table
				InsertInfo.AddColumnValue("CableKey","'" + CableKey + "'",ColumnType.String);
				InsertInfo.AddColumnValue("CableMediaTypeEnum", CableMediaType.ToString(), ColumnType.Int);
				// Text values are wrapped in single quotes with inner quotes doubled, so a comment
				// of Cat 5e 'Plenum' becomes 'Cat 5e ''Plenum'''.
				InsertInfo.AddColumnValue("Comment","'" + Comment.Replace("'", "''") + "'",ColumnType.Varchar );
				// Local time is written, formatted by the current culture's default
				// DateTime.ToString pattern.
				InsertInfo.AddColumnValue("LastModified","'" + System.DateTime.Now.ToString() + "'", ColumnType.Varchar);
				InsertInfo.AddColumnValue("Name","'" + Name.Replace("'", "''") + "'", ColumnType.Varchar);
				InsertInfo.AddColumnValue("OriginTypeEnum", OriginType.ToString(), ColumnType.Int);

				// The insert infos are cleared before each table is reused, so columns from the
				// Cable insert do not carry into the next insert.
				bResult = managerApplicationManager.InsertRecord(ref InsertInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					// Cleanup since retrying may occur again
					InsertInfo.Clear();

					// break and return false
					return bResult;
				}

				InsertInfo.Clear();
				InsertInfo.InsertTable = "TwistedPairCable";

				string TwistedPairCableKey = this.ultraGrid.Rows[0].Cells["HiddenTwistedPairCableKey"].Value.ToString();
				int Impedance = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["Impedance"].Value.ToString());
				int NVPValue = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["NVP"].Value.ToString());
				string TPCManufacturerKey = this.ultraGrid.Rows[0].Cells["HiddenCableManufacturerKey"].Value.ToString();
				// Shielding is derived from the media key: key 1 gives IsShielded 0, and keys 2
				// and 4 give 1.
				int IsShielded;
				if(CableMediaType == 1)
					IsShielded = 0; // Copper is not shielded
				else
					IsShielded = 1; // optic fiber is shielded.

				int Obsoleted = 0;

				// Populating data into TwistedPairCable table
				InsertInfo.AddColumnValue("TwistedPairCableKey","'" + TwistedPairCableKey + "'", ColumnType.String);
				InsertInfo.AddColumnValue("Impedance", Impedance.ToString(), ColumnType.Int);
				InsertInfo.AddColumnValue("IsShielded", IsShielded.ToString(),ColumnType.Int);
				InsertInfo.AddColumnValue("NVPValue", NVPValue.ToString(),ColumnType.Int);
				InsertInfo.AddColumnValue("Obsolete", Obsoleted.ToString(),ColumnType.Int);
				InsertInfo.AddColumnValue("TwistedPairCableManufacturerKey", "'" + TPCManufacturerKey + "'", ColumnType.Varchar);
				InsertInfo.AddColumnValue("CableKey", "'" + CableKey + "'", ColumnType.Varchar);

				bResult = managerApplicationManager.InsertRecord(ref InsertInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					// Cleanup since retrying may occur again
					InsertInfo.Clear();

					// break and return false
					return bResult;
				}

				InsertInfo.Clear();

				// The quick-pick link is written only when CableInfo exists and its
				// ProjectSelected flag is set; otherwise the transaction commits with two inserts.
				if(managerApplicationManager.CableInfo != null && managerApplicationManager.CableInfo.ProjectSelected) 
				{
					// we are in the project mode. Insert Project association into CableQuickPickList
					string ProjKey = managerApplicationManager.ProjectInfo.TwistedPairProjectKey;
					InsertInfo.InsertTable = "TwistedPairCableQuickPick";
					InsertInfo.AddColumnValue("TwistedPairCableKey","'" + TwistedPairCableKey + "'", ColumnType.String);
					InsertInfo.AddColumnValue("TwistedPairProjectKey", "'" + ProjKey + "'", ColumnType.String);
					bResult = managerApplicationManager.InsertRecord(ref InsertInfo);
					if(!bResult)
					{
						MessageBox.Show(managerApplicationManager.LastErrorMessage);
						managerApplicationManager.Rollback(ref TransactionInfo);
						managerApplicationManager.EndTransaction(ref TransactionInfo);
						// Cleanup since retrying may occur again
						InsertInfo.Clear();

						// break and return false
						return bResult;
					}
				}

			}
			catch(System.Exception Ex)
			{
				// The catch records and shows the message, and it also rolls back, so no partial
				// insert is committed.
				this._LastErrorMessage = Ex.Message;
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				MessageBox.Show(Ex.Message);
				return false;
			}

			// Operation finished successfully, clean up and exit
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);
			// Cleanup since retrying may occur again
			InsertInfo.Clear();

			// bResult is true here on every path that reaches the commit. The bound table,
			// including the user's edits, becomes the manager's CableItemTable.
			if(bResult) 
			{
				// update new data into the manager object
				DataTable table = (DataTable)this.ultraGrid.DataSource;
				managerApplicationManager.CableItemTable = table;
			}

			return bResult;
		}

		/// <summary>
		/// Uses the same transaction pattern as SaveNewAddedCableData, but updates rows instead of
		/// inserting them: the Cable row is matched by CableKey and the TwistedPairCable row by
		/// TwistedPairCableKey. No quick-pick row is written in this mode. As before, a failed
		/// update rolls back, ends the transaction and returns false, and success publishes the
		/// bound table to the manager.
		/// </summary>
		private bool SaveEditedCableData()
		{
			// get the editing data from the grid
			bool bResult = false;

			DbTransactionInfoEx TransactionInfo = new DbTransactionInfoEx();
			TransactionInfo.Isolation = System.Data.IsolationLevel.ReadCommitted;
			TransactionInfo.ConnectionKey = this.managerApplicationManager.DataSourceInfo.ConnectionKey;
			bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);
			if(!bResult)
			{
				// Something wrong with current database connection. It might have been closed from previous operation.
				// Close the connection
				managerApplicationManager.EndTransaction(ref TransactionInfo);

				// Open a new connection
				bResult = managerApplicationManager.BeginTransaction(ref TransactionInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
			}

			try
			{
				DbUpdateInfo UpdateInfo = new DbUpdateInfo();
				UpdateInfo.UpdateTable = "Cable";

				int CableMediaType = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["HiddenCableMediaTypeKey"].Value.ToString());
				int OriginType = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["HiddenOriginKey"].Value.ToString());
				string Name = this.ultraGrid.Rows[0].Cells["Name"].Value.ToString();
				string Comment = this.ultraGrid.Rows[0].Cells["Comment"].Value.ToString();
				string CableKey = this.ultraGrid.Rows[0].Cells["HiddenCableKey"].Value.ToString();

				// Populating data into Cable table
				UpdateInfo.AddColumnValue("CableMediaTypeEnum", CableMediaType.ToString(), ColumnType.Int);
				UpdateInfo.AddColumnValue("Comment","'" + Comment.Replace("'", "''") + "'",ColumnType.Varchar );
				UpdateInfo.AddColumnValue("LastModified","'" + System.DateTime.Now.ToString() + "'", ColumnType.Varchar);
				UpdateInfo.AddColumnValue("Name","'" + Name.Replace("'", "''") + "'", ColumnType.Varchar);
				UpdateInfo.AddColumnValue("OriginTypeEnum", OriginType.ToString(), ColumnType.Int);
				
				// The criteria value is quoted the same way as the column values, giving a WHERE
				// condition of CableKey = 'key'.
				UpdateInfo.AddCriteria("Cable","CableKey", "'" + CableKey + "'","=");

				bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					// Cleanup since retrying may occur again
					UpdateInfo.Clear();

					// break and return false
					return bResult;
				}

				UpdateInfo.Clear();
				UpdateInfo.UpdateTable = "TwistedPairCable";

				string TwistedPairCableKey = this.ultraGrid.Rows[0].Cells["HiddenTwistedPairCableKey"].Value.ToString();
				int Impedance = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["Impedance"].Value.ToString());
				int NVPValue = System.Convert.ToInt32(this.ultraGrid.Rows[0].Cells["NVP"].Value.ToString());
				string TPCManufacturerKey = this.ultraGrid.Rows[0].Cells["HiddenCableManufacturerKey"].Value.ToString();
				int IsShielded;
				if(CableMediaType == 1)
					IsShielded = 0; // Copper is not shielded
				else
					IsShielded = 1; // optic fiber is shielded.

				// An edit saves Obsolete = 0, as a new cable does.
				int Obsoleted = 0;

				// Populating data into TwistedPairCable table
				UpdateInfo.AddColumnValue("Impedance", Impedance.ToString(), ColumnType.Int);
				UpdateInfo.AddColumnValue("IsShielded", IsShielded.ToString(),ColumnType.Int);
				UpdateInfo.AddColumnValue("NVPValue", NVPValue.ToString(),ColumnType.Int);
				UpdateInfo.AddColumnValue("Obsolete", Obsoleted.ToString(),ColumnType.Int);
				UpdateInfo.AddColumnValue("TwistedPairCableManufacturerKey", "'" + TPCManufacturerKey + "'", ColumnType.Varchar);
				UpdateInfo.AddColumnValue("CableKey", "'" + CableKey + "'", ColumnType.Varchar);
				// CableKey is also rewritten on the TwistedPairCable row, with the same value read
				// from the hidden column.
				UpdateInfo.AddCriteria("TwistedPairCable","TwistedPairCableKey","'" + TwistedPairCableKey + "'","=");

				bResult = managerApplicationManager.UpdateRecord(ref UpdateInfo);
				if(!bResult)
				{
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					managerApplicationManager.Rollback(ref TransactionInfo);
					managerApplicationManager.EndTransaction(ref TransactionInfo);
					// Cleanup since retrying may occur again
					UpdateInfo.Clear();

					// break and return false
					return bResult;
				}

				// Clean up since retrying may occur again
				UpdateInfo.Clear();
			}
			catch(System.Exception Ex)
			{
				this._LastErrorMessage = Ex.Message;
				MessageBox.Show(Ex.Message);
				managerApplicationManager.Rollback(ref TransactionInfo);
				managerApplicationManager.EndTransaction(ref TransactionInfo);
				return false;
			}

			// Operation finished successfully, clean up and exit
			managerApplicationManager.Commit(ref TransactionInfo);
			managerApplicationManager.EndTransaction(ref TransactionInfo);

			// bResult is always true here, so the bound table is published to the manager after
			// each successful edit.
			if(bResult) 
			{
				// update new data into the manager object
				DataTable table = (DataTable)this.ultraGrid.DataSource;
				managerApplicationManager.CableItemTable = table;
			}

			return bResult;
		}

		/// <summary>
		/// Validation failure returns with the form still open. The wait cursor set here lasts only
		/// until the next message is processed.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			bool bResult = false;

			Cursor.Current = Cursors.WaitCursor;

			// ValidateInput shows its own message box for the first failed check.
			if(!ValidateInput())
			{
				// break and return;
				return;
			}

			// Same mode test as in Load, so a cable loaded through the edit path is also saved
			// through the update path.
			if((int)AddOrEdit == (int)ItemAddEdit.AddNew)
			{
				// Save new data
				bResult = SaveNewAddedCableData();
			}
			else	
				// Save Edited Data
				bResult = SaveEditedCableData();

			// The host form is closed even when the save fails; the caller tells the two apart by
			// DialogResult OK or Cancel.
			if(bResult)
				this.ParentForm.DialogResult = DialogResult.OK;
			else
				this.ParentForm.DialogResult = DialogResult.Cancel;

			this.ParentForm.Close();
		}

		private void btnChangeAssociation_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Restores a grid layout saved as XML. A missing or unreadable file throws, the exception
		/// is caught, and the designer layout stays in place.
		/// </summary>
		private void LoadLayout()
		{
			try
			{
				// Load a reproduced layout from the pervious working session if it is available
				FileStream xmlStream = new FileStream(UltraGridLayoutFileName, FileMode.Open);                
				xmlStream.Seek(0, SeekOrigin.Begin);
				this.ultraGrid.DisplayLayout.LoadFromXml(xmlStream);
				xmlStream.Close();
			}
			catch(Exception Ex)
			{
				string strMessage;

				strMessage = Ex.Message;
			}
		}

		/// <summary>
		/// Writes every layout property category as XML, creating the file or overwriting an
		/// existing one. Failures are caught and dropped.
		/// </summary>
		private void SaveLayout()
		{
			try
			{
				// Save the current layout for the next working session
				FileStream xmlStream = new FileStream(UltraGridLayoutFileName, FileMode.Create);                
				xmlStream.Seek(0, SeekOrigin.Begin);
				this.ultraGrid.DisplayLayout.SaveAsXml(xmlStream, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
				xmlStream.Close();
			}
			catch(Exception Ex)
			{
				string strMessage;

				strMessage = Ex.Message;
			}
		}

		/// <summary>
		/// Hit-tests the drop-down at the mouse position and returns the row under it. It returns
		/// null when no UI element is there or the element has no row context.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow SelectRow(ref Infragistics.Win.UltraWinGrid.UltraDropDown DropDown, MouseEventArgs e)
		{
			Infragistics.Win.UIElement UIElement;
			System.Drawing.Point point;
			Infragistics.Win.UltraWinGrid.UltraGridRow SelectedRow = null;

			// Determine what item was clicked on
			point = new Point(e.X , e.Y);
			UIElement = DropDown.DisplayLayout.UIElement.ElementFromPoint( point );
			if(UIElement != null)
				SelectedRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)UIElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

			return SelectedRow;
		}

		/// <summary>
		/// Copies the chosen list item's data value into the hidden key column and its display text
		/// into the visible column of row 0. The table is written directly so both columns change
		/// together. Picking "Create New Manufacturer..." first opens the manufacturer dialog and
		/// adds the new entry to the list.
		/// </summary>
		private void ultraGrid_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Closing the list without choosing an item leaves both the cell and the table
			// unchanged.
			if( e.Cell.Column.ValueList.SelectedItemIndex == INVALID)
			{
				// No item selected from the dropdown, simply return and exit
				return;
			}

			string strValue, strCell;
			DataTable table = (DataTable)this.ultraGrid.DataSource;

			strValue = e.Cell.Column.ValueList.GetValue(e.Cell.Column.ValueList.SelectedItemIndex).ToString();
			strCell = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);

			switch(e.Cell.Column.Key)
			{
				case "Manufacturer":
					// The create-new item is recognised by its display text, so this string must
					// match the item added in BuildDropDownList exactly.
					if(strCell == "Create New Manufacturer...")
					{
						Cursor.Current = Cursors.WaitCursor;
						// On success, CreateNewManufacturer replaces strCell and strValue with the
						// new manufacturer's name and key.
						bool b = CreateNewManufacturer(ref strCell, ref strValue);
						if(b==false)
						{
							// something wrong creating new manufacturer, return right away
							e.Cell.SelText = SELECTITEM;
							return;
						}

                        // An empty name or key from the dialog clears the row's manufacturer, so
                        // ValidateInput reports it as blank.
                        if (strValue.Length == 0 || strCell.Length == 0)
                        {
                            table.Rows[0]["HiddenCableManufacturerKey"] = "";
                            table.Rows[0]["Manufacturer"] = "";
                            e.Cell.SelText = SELECTITEM;
                            return;
                        }

                        // The new manufacturer is added to the list so that ValidateInput's lookup
                        // by name and key finds it when saving.
                        Infragistics.Win.ValueList listManufacturer = this.ultraGrid.DisplayLayout.ValueLists["ManufacturerList"];
                        listManufacturer.ValueListItems.Add(strValue, strCell);
                        e.Cell.SelText = strCell;
					}

                    // The column named Manufacturer is cosmetic only. Its purpose is showing manufacturer name in human readable format.
                    // Assigning cell value to cell, however, does not change underlying table cell value right away. 
                    // Potentially, this could cause data in the underlying record to become inconsistent.
                    // Therefore we need to write cell value into underlying table explicitly.
                    table.Rows[0]["HiddenCableManufacturerKey"] = strValue;
                    table.Rows[0]["Manufacturer"] = strCell;

                    break;
				// Media and origin items come straight from the value lists, so their keys are the
				// decimal strings set in BuildDropDownList.
				case "CableMedia":
					// Assign new cell value to the driving table
					table.Rows[0]["HiddenCableMediaTypeKey"] = strValue;
					table.Rows[0]["CableMedia"] = strCell;
					break;
				case "Origin":
					// Assign new cell value to the driving table
					table.Rows[0]["HiddenOriginKey"] = strValue;
					table.Rows[0]["Origin"] = strCell;
					break;
			default:
					break;
			}

			// Repaints so the card shows the values just written to the table.
			this.ultraGrid.Refresh();
		}

		/// <summary>
		/// When the selected list item is the create-new entry, the cell's selected text is
		/// blanked.
		/// </summary>
		private void ultraGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if(e.Cell.Column.ValueList != null && e.Cell.Column.ValueList.SelectedItemIndex != INVALID)
			{
				string strCell;
				strCell = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);
				if(strCell == "Create New Manufacturer...")
				{
					e.Cell.SelText = "";
				}
			}
		}

		private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if(e.Cell.Column.ValueList != null && e.Cell.Column.ValueList.SelectedItemIndex != INVALID)
			{
				string strCell, strValue;
				strCell = e.Cell.Column.ValueList.GetText(e.Cell.Column.ValueList.SelectedItemIndex);
				strValue = e.Cell.Column.ValueList.GetValue(e.Cell.Column.ValueList.SelectedItemIndex).ToString();
			}
		}

		/// <summary>
		/// Opens the manager's add-manufacturer pane. On confirm, it reads the new key and name
		/// that the manager exposes afterwards. On cancel, it returns false and leaves both ref
		/// arguments unchanged.
		/// </summary>
		private bool CreateNewManufacturer(ref string Name, ref string Value)
		{
			bool result;
			// Launch the form to ask user to create new manufacturer. 
			// Calling Pane manager, which triggers InfoWindowEvent, will be handled by the Pane
			// Manager of the calling pane - in this case PageDataManager
			bool bConfirm = managerApplicationManager.PopupPaneMgr.ShowManufacturerEditOrAdd( ItemAddEdit.AddNew, null);
			// CableManufacturerKey and CableManufacturer must be set by the pane before it returns
			// a confirmation, or stale values are returned here.
			if(bConfirm)
			{
				Value = managerApplicationManager.CableManufacturerKey;
				Name = managerApplicationManager.CableManufacturer;
				result = true;
			}
			else
				result=false;

			return result;
		}

		/// <summary>
		/// Checks row 0 in a fixed order: name, then manufacturer, then cable media, then origin.
		/// Each check runs only if the one before passed. Only the first failure's message is
		/// shown, and the method returns whether all four passed. It reads the cells' displayed
		/// text and the hidden key values.
		/// </summary>
		private bool ValidateInput()
		{
			DataTable table;
			bool bFind = true;

			// temparory string variable string
			string strMessage = "";

			table = (DataTable)this.ultraGrid.DataSource;

			// Validate the Cable name
			string strName = this.ultraGrid.Rows[0].Cells["Name"].Text.ToString();
			// The name is trimmed only for this blank check; the save methods read the untrimmed
			// cell value.
			strName = strName.Trim();

			if(strName.Length == 0)
			{
				strMessage = "Cable name cannot be blank string";
				bFind = false;
			}

			// bFind is reset at each stage, so a stage passes only when its loop finds a match.
			if(bFind == true)
			{
				bFind = false;
				string strDisplay, strValue;
				// Validate the Manufacturer name against the provided value list
				string strManufacturer = this.ultraGrid.Rows[0].Cells["Manufacturer"].Text.ToString();
				strManufacturer = strManufacturer.Trim();

				if(strManufacturer.Length == 0)
				{
					strMessage = "Manufacturer name cannot be blank string.";
				}
				else
				{
					// A manufacturer passes only if one list item has both this display text and
					// this key, so typing a known name without a matching hidden key fails.
					strValue = this.ultraGrid.Rows[0].Cells["HiddenCableManufacturerKey"].Value.ToString();
					// Check whether the entered manufacturer is allowed from the dropdown list.
					Infragistics.Win.ValueList listManufacturer = this.ultraGrid.DisplayLayout.ValueLists["ManufacturerList"];
					for(int i=0; i< listManufacturer.ValueListItems.Count; i++)
					{
						strDisplay = listManufacturer.ValueListItems[i].DisplayText;
						// For example, a cell showing a name whose hidden key is "" matches only
						// an item with that text and an empty data value.
						if((strManufacturer == strDisplay) && (strValue == listManufacturer.ValueListItems[i].DataValue.ToString()))
						{
							bFind = true;
							table.Rows[0]["Manufacturer"] = strManufacturer;
							// AcceptChanges commits every pending change in the table, not just
							// this column.
							table.AcceptChanges();
							break;
						}
					}

					// Manufacturer name is not in the list.
					if(bFind==false)
						strMessage = "Manufacturer you selected is not from the list. Please select Manufacturer from the list.";
				}
			}


			// Media and origin are checked the same way against CableMediaTypeList and
			// OriginTypeList.
			if(bFind == true)
			{
				bFind = false;
				string strDisplay, strValue;
				// Validate the Cable Media against the provided value list
				string strCableMedia = this.ultraGrid.Rows[0].Cells["CableMedia"].Text.ToString();
				strCableMedia = strCableMedia.Trim();

				if(strCableMedia.Length == 0)
				{
					strMessage = "CableMedia name cannot be blank string.";
				}
				else
				{
					// The key for cable media must be one of "1", "2" or "4" to match a list item.
					strValue = this.ultraGrid.Rows[0].Cells["HiddenCableMediaTypeKey"].Value.ToString();
					// Check whether the entered cable media is allowed from the dropdown list.
					Infragistics.Win.ValueList listCableMedia = this.ultraGrid.DisplayLayout.ValueLists["CableMediaTypeList"];
					for(int i=0; i< listCableMedia.ValueListItems.Count; i++)
					{
						strDisplay = listCableMedia.ValueListItems[i].DisplayText;
						if((strCableMedia == strDisplay) && (strValue == listCableMedia.ValueListItems[i].DataValue.ToString()))
						{
							bFind = true;
							table.Rows[0]["CableMedia"] = strCableMedia;
							table.AcceptChanges();
							break;
						}
					}

					// Cable media is not in the list.
					if(bFind==false)
						strMessage = "Cable Media you selected is not from the list. Please select cable media from the list.";
				}
			}

			if(bFind == true)
			{
				bFind = false;
				string strDisplay, strValue;
				// Validate the Origin against the provided value list
				string strOrigin = this.ultraGrid.Rows[0].Cells["Origin"].Text.ToString();
				strOrigin = strOrigin.Trim();

				if(strOrigin.Length == 0)
				{
					strMessage = "Origin name cannot be blank string.";
				}
				else
				{
					strValue = this.ultraGrid.Rows[0].Cells["HiddenOriginKey"].Value.ToString();
					// Check whether the entered origin is allowed from the dropdown list.
					Infragistics.Win.ValueList listOrigin = this.ultraGrid.DisplayLayout.ValueLists["OriginTypeList"];
					for(int i=0; i< listOrigin.ValueListItems.Count; i++)
					{
						strDisplay = listOrigin.ValueListItems[i].DisplayText;
						if((strOrigin == strDisplay) && (strValue == listOrigin.ValueListItems[i].DataValue.ToString()))
						{
							bFind = true;
							table.Rows[0]["Origin"] = strOrigin;
							table.AcceptChanges();
							break;
						}
					}

					// Origin is not in the list.
					if(bFind==false)
						strMessage = "Origin you selected is not from the list. Please select Origin from the list.";
				}
			}

			// strMessage holds the text of whichever check failed; an empty manufacturer, media or
			// origin cell gets its own blank-field message.
			if(bFind == false)
			{
				MessageBox.Show(strMessage);
			}

			return bFind;
		}
	}
}
