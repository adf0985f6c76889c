/*
 * Lists clients in a grid and lets the user add, edit, delete, copy or drag them. Load gets
 * translated column captions, builds a DataTable from the clients the application manager returns,
 * binds it to the grid and applies a saved XML layout. The edit button, double-click and the
 * Options menu go through InvokePopup, which fills the shared client object from the first
 * selected row and passes it to the popup pane manager. The add and edit buttons, double-click and
 * a confirmed delete then call Load again to rebuild the grid. Mouse handlers share the
 * MouseDownOnRow flag to drag the selected rows out as CSV, and column moves write the layout file
 * back.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared.Serialization;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for ClientInfo.
	/// </summary>
	public class ClientInfo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblPageHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound to a new DataTable on every load; its column keys are HiddenKey plus the
		/// translated captions held in the string fields below.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		/// <summary>
		/// These buttons are public fields, so code outside the control can reach them directly.
		/// </summary>
		public System.Windows.Forms.Button btnAddNew;
		/// <summary>
		/// Supplies the "Options" context menu set on the grid; ToolClick tells its tools apart by
		/// their key strings.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel ClientInfo_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientInfo_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientInfo_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientInfo_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientInfo_Toolbars_Dock_Area_Bottom;
		public System.Windows.Forms.Button btnEdit;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnDelete;

		/// <summary>
		/// Gives translations, client retrieval and deletion, and the popup pane manager. The
		/// parameterless constructor leaves it null.
		/// </summary>
		IApplicationManager managerApplicationManager;
		/// <summary>
		/// Set only when a mouse press lands on a grid row. It is cleared on mouse up and after a
		/// column move. It gates drag start, the drag effect and double-click editing.
		/// </summary>
		bool MouseDownOnRow;
		/// <summary>
		/// Each caption field is null until the first load sets it. The fields serve both as
		/// DataTable column names and as cell keys in InvokePopup.
		/// </summary>
		private string NameColumn;
	    private string ContactNameColumn;
	    private string AddressLine1Column; 
		private string AddressLine2Column; 
		private string CityColumn;
		private string StateColumn; 
		private string PostalCodeColumn; 
		private string CountryColumn;
		private string PhoneNumberColumn; 
		private string FaxNumberColumn; 
		/// <summary>
		/// The one object handed to the popup. Edit and delete overwrite it from the selected row.
		/// Add passes it unchanged, so it still holds whatever the constructor or the last edit put
		/// there.
		/// </summary>
		private Client client = new Client();
		/// <summary>
		/// A relative path shared by LoadLayout and SaveLayout, so both read and write the same
		/// file.
		/// </summary>
		private string UltraGridLayoutFileName = "UltraGridClientInfo.Layout";
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		public System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Set in Load along with the other captions and used as the last DataTable column.
		/// </summary>
		private string EmailColumn;


		/// <summary>
		/// Windows Forms designers need a parameterless constructor; no application manager is set
		/// here.
		/// </summary>
		public ClientInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ClientInfo(IApplicationManager parManagerApplicationManager)
		{
			// Every later call through managerApplicationManager needs this. With the
			// parameterless constructor, Load throws inside its try and the grid stays empty.
			managerApplicationManager = parManagerApplicationManager;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// self data load
		public ClientInfo(IApplicationManager parManagerApplicationManager, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client ClientToLoad)
		{
			// Assigned before InitializeComponent, though nothing reads it until the Load event
			// fires.
			managerApplicationManager = parManagerApplicationManager;
			// This object is reused. Edit and delete overwrite its key and fields from the
			// selected row.
			client = ClientToLoad;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, the only time managed parts are
			// released; the toolbars manager was created with components, so it goes with them.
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
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance _Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy to Clipboard");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Client Information");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add a New Client...");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy to Clipboard");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Client Information");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add a New Client...");
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnAddNew = new System.Windows.Forms.Button();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ClientInfo_Fill_Panel = new System.Windows.Forms.Panel();
			this.btnDelete = new System.Windows.Forms.Button();
			this._ClientInfo_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientInfo_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientInfo_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientInfo_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.ClientInfo_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPageHeader
			// 
			this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPageHeader.ForeColor = System.Drawing.Color.White;
			this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
			this.lblPageHeader.Name = "lblPageHeader";
			this.lblPageHeader.Size = new System.Drawing.Size(488, 32);
			this.lblPageHeader.TabIndex = 20;
			this.lblPageHeader.Text = "Client Information";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEdit.Location = new System.Drawing.Point(96, 304);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 19;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(400, 304);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 18;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ultraGrid
			// 
			this.ultraGrid.AllowDrop = true;
			this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGrid, "Options");
			this.ultraGrid.DisplayLayout.AddNewBox.Prompt = "Add a new Client...";
			this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			_Appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = _Appearance5;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid.DisplayLayout.Override.NullText = "";
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid.Location = new System.Drawing.Point(0, 32);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(488, 264);
			this.ultraGrid.TabIndex = 21;
			this.ultraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
			this.ultraGrid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid_AfterColPosChanged);
			this.ultraGrid.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ultraGrid_BeforeSelectChange);
			this.ultraGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraGrid_DragOver);
			this.ultraGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseUp);
			this.ultraGrid.DoubleClick += new System.EventHandler(this.ultraGrid_DoubleClick);
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			this.ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid_AfterSelectChange);
			this.ultraGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseMove);
			// 
			// btnAddNew
			// 
			this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddNew.Location = new System.Drawing.Point(8, 304);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(75, 23);
			this.btnAddNew.TabIndex = 22;
			this.btnAddNew.Text = "Add New";
			this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			_PopupMenuTool1.SharedProps.Caption = "Options";
			_PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								_ButtonTool5,
																								_ButtonTool6,
																								_ButtonTool7,
																								_ButtonTool1});
			_ButtonTool2.SharedProps.Caption = "Delete";
			_ButtonTool3.SharedProps.Caption = "Copy to Clipboard";
			_ButtonTool4.SharedProps.Caption = "Edit Client Information";
			_ButtonTool8.SharedProps.Caption = "Add a New Client...";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										   _PopupMenuTool1,
																										   _ButtonTool2,
																										   _ButtonTool3,
																										   _ButtonTool4,
																										   _ButtonTool8});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// ClientInfo_Fill_Panel
			// 
			this.ClientInfo_Fill_Panel.Controls.Add(this.btnOK);
			this.ClientInfo_Fill_Panel.Controls.Add(this.btnDelete);
			this.ClientInfo_Fill_Panel.Controls.Add(this.btnAddNew);
			this.ClientInfo_Fill_Panel.Controls.Add(this.ultraGrid);
			this.ClientInfo_Fill_Panel.Controls.Add(this.lblPageHeader);
			this.ClientInfo_Fill_Panel.Controls.Add(this.btnEdit);
			this.ClientInfo_Fill_Panel.Controls.Add(this.btnCancel);
			this.ClientInfo_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ClientInfo_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientInfo_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ClientInfo_Fill_Panel.Name = "ClientInfo_Fill_Panel";
			this.ClientInfo_Fill_Panel.Size = new System.Drawing.Size(488, 336);
			this.ClientInfo_Fill_Panel.TabIndex = 0;
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.Location = new System.Drawing.Point(184, 304);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 23;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// _ClientInfo_Toolbars_Dock_Area_Left
			// 
			this._ClientInfo_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientInfo_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientInfo_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientInfo_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientInfo_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ClientInfo_Toolbars_Dock_Area_Left.Name = "_ClientInfo_Toolbars_Dock_Area_Left";
			this._ClientInfo_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 336);
			this._ClientInfo_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ClientInfo_Toolbars_Dock_Area_Right
			// 
			this._ClientInfo_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientInfo_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientInfo_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientInfo_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientInfo_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(488, 0);
			this._ClientInfo_Toolbars_Dock_Area_Right.Name = "_ClientInfo_Toolbars_Dock_Area_Right";
			this._ClientInfo_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 336);
			this._ClientInfo_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ClientInfo_Toolbars_Dock_Area_Top
			// 
			this._ClientInfo_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientInfo_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientInfo_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientInfo_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientInfo_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientInfo_Toolbars_Dock_Area_Top.Name = "_ClientInfo_Toolbars_Dock_Area_Top";
			this._ClientInfo_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(488, 0);
			this._ClientInfo_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ClientInfo_Toolbars_Dock_Area_Bottom
			// 
			this._ClientInfo_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientInfo_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ClientInfo_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientInfo_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientInfo_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 336);
			this._ClientInfo_Toolbars_Dock_Area_Bottom.Name = "_ClientInfo_Toolbars_Dock_Area_Bottom";
			this._ClientInfo_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(488, 0);
			this._ClientInfo_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(314, 304);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 24;
			this.btnOK.Text = "OK";
			// 
			// ClientInfo
			// 
			this.Controls.Add(this.ClientInfo_Fill_Panel);
			this.Controls.Add(this._ClientInfo_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ClientInfo_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ClientInfo_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ClientInfo_Toolbars_Dock_Area_Bottom);
			this.Name = "ClientInfo";
			this.Size = new System.Drawing.Size(488, 336);
			this.Load += new System.EventHandler(this.ClientInfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ClientInfo_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// If no row is selected, InvokePopup returns at once, yet the grid is still rebuilt.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// The grid is rebuilt from the data source after the popup returns, so the edit shows
			// up.
			InvokePopup(ItemAddEdit.EditExisting);

			//Rebind
			ClientInfo_Load(this, null);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closes the form that holds this control's parent, so a parent must be set.
			Form f = this.Parent.FindForm();
			f.Close();
		}

		/// <summary>
		/// Wired to the Load event and also called directly with null arguments after add, edit and
		/// delete; it reads neither sender nor e.
		/// </summary>
		private void ClientInfo_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Create enough language constants for all strings used
				NameColumn = managerApplicationManager.LangTranslation.GetText("MegName");
				ContactNameColumn = managerApplicationManager.LangTranslation.GetText("MegContactName");
				// Both address columns share one translated word, so the suffixes keep the two
				// column names distinct. DataTable column names must be unique, so if two
				// translations came back equal, Columns.Add would throw and the catch below would
				// leave the grid as it was.
				AddressLine1Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 1";
				AddressLine2Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 2";
				CityColumn = managerApplicationManager.LangTranslation.GetText("MegCity");
				StateColumn = managerApplicationManager.LangTranslation.GetText("MegState");
				PostalCodeColumn = managerApplicationManager.LangTranslation.GetText("MegPostalCode");
				CountryColumn = managerApplicationManager.LangTranslation.GetText("MegCountry");
				PhoneNumberColumn = managerApplicationManager.LangTranslation.GetText("MegPhoneNumber");
				FaxNumberColumn = managerApplicationManager.LangTranslation.GetText("MegFaxNumber");
				EmailColumn = managerApplicationManager.LangTranslation.GetText("MegEmail");

				// Dynamically add the columns to a datatable, which is automatically detected by the NetADvantage grid
				System.Data.DataTable userInfo = new System.Data.DataTable("Table");
				// Apart from HiddenKey, each column is named by its translated caption.
				// InvokePopup reads cells and the saved layout refers to columns by these same
				// strings, so all three must stay in step.
				System.Data.DataColumn dataColumn;
				// Holds the client key as its short string. InitializeLayout hides it, and edit
				// and delete turn it back into an Oid.
				dataColumn = new System.Data.DataColumn("HiddenKey", System.Type.GetType("System.String"));
				// Added first, so it sits at index 0 ahead of the caption columns.
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(NameColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(ContactNameColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(AddressLine1Column,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(AddressLine2Column,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(CityColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(StateColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(PostalCodeColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(CountryColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(PhoneNumberColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(FaxNumberColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );
				dataColumn = new System.Data.DataColumn(EmailColumn,System.Type.GetType("System.String"));
				userInfo.Columns.Add( dataColumn );

				System.Data.DataRow drNew;

				System.Collections.ArrayList resultArray = new ArrayList();
				// Passes an empty string as the first argument; the results come back through the
				// ref list, replacing the empty one made above.
				managerApplicationManager.RetrieveClient("", ref resultArray);

				// Each element is cast to Client, so any other type would throw and the catch
				// below would end the load.
				foreach(Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client l_Client in resultArray)
				{
					drNew = userInfo.NewRow();

					// Every field goes through ToString, so a null field throws and drops the
					// whole rebuild, not just that row.
					drNew["HiddenKey"] = l_Client.ClientKey.OidToShortString();
					drNew[NameColumn] = l_Client.Name.ToString();
					drNew[ContactNameColumn] = l_Client.Contact.ToString();
					drNew[AddressLine1Column] = l_Client.Address1.ToString();
					drNew[AddressLine2Column] = l_Client.Address2.ToString();
					drNew[CityColumn] = l_Client.City.ToString();
					drNew[StateColumn] = l_Client.State.ToString();
					drNew[PostalCodeColumn] = l_Client.PostalCode.ToString();
					drNew[CountryColumn] = l_Client.Country.ToString();
					drNew[PhoneNumberColumn] = l_Client.Phone.ToString();
					drNew[FaxNumberColumn] = l_Client.Fax.ToString();
					drNew[EmailColumn] = l_Client.Email.ToString();
					userInfo.Rows.Add(drNew);
				}

				//----------------------------------------------------- 
				// Assign the user information table to the grid 
				//----------------------------------------------------- 
				System.Data.DataSet dsNew = new System.Data.DataSet();
				dsNew.Tables.Add(userInfo);
				// The grid is rebound only after every row is built. Any exception above leaves
				// the previous binding on screen, and the catch below discards the message.
				this.ultraGrid.DataSource = userInfo;

				// Load the layout file
				LoadLayout();
			}
			catch(Exception Ex)
			{
				string s = Ex.Message;
			}
		}

		/// <summary>
		/// Replaces the grid's display settings with the saved XML. It is called after each bind
		/// and again from InitializeLayout.
		/// </summary>
		private void LoadLayout()
		{
			try
			{
				// The relative file name resolves against the process's current working directory.
				// On a first run there is no file yet, so the open fails and the error lands in
				// LastErrorMessage.
				System.IO.FileStream fs = new System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Open);
				fs.Seek(0, System.IO.SeekOrigin.Begin);
				this.ultraGrid.DisplayLayout.LoadFromXml(fs);
				fs.Close();
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				_LastErrorMessageSource = "ClientInfo.LoadLayout()";
			}
		}

		/// <summary>
		/// FileMode.Create makes the file or cuts an existing one to zero length, so each save
		/// replaces the whole layout.
		/// </summary>
		private void SaveLayout()
		{
			try
			{
				// The same file is written after each column move so the order survives the next
				// load.
				System.IO.FileStream fs = new System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Create);
				fs.Seek(0, System.IO.SeekOrigin.Begin);
				// All property categories are written, so the file holds more than column order.
				// LoadLayout applies all of it back.
				this.ultraGrid.DisplayLayout.SaveAsXml(fs, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
				fs.Close();
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				_LastErrorMessageSource = "ClientInfo.SaveLayout()";
			}
		}

		/// <summary>
		/// The grid raises this when a data source is bound. It sets the defaults and then
		/// reapplies the saved layout.
		/// </summary>
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				e.Layout.Bands[0].Columns["HiddenKey"].Hidden = true;
				// The table built in Load has no such column, so the Exists check stops the
				// indexer from being reached with a missing key.
				if( e.Layout.Bands[0].Columns.Exists("Selected") )
					e.Layout.Bands[0].Columns["Selected"].Hidden = true;
				e.Layout.Bands[0].Override.RowAlternateAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
				// Rows may be resized one by one, column widths stay in step across bands, and
				// clicking headers sorts on several columns.
				e.Layout.Override.RowSizing = RowSizing.AutoFree;
				this.ultraGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
				e.Layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;

				// Called after the defaults above, so any of them that the saved file also sets
				// comes from the file.
				LoadLayout();
			}
			catch(Exception Ex)
			{
				string s = Ex.Message;
			}
		}
		private void btnAddNew_Click(object sender, System.EventArgs e)
		{
			// The grid is rebuilt after the popup returns so the new client is listed.
			InvokePopup(ItemAddEdit.AddNew);

			//Rebind
			ClientInfo_Load(this, null);
		}
		
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// No is the default button, so pressing Enter does not delete.
			if( DialogResult.Yes == MessageBox.Show( this, 
				managerApplicationManager.LangTranslation.GetText("MegYouAboutToDeleteAClient"), 
				managerApplicationManager.LangTranslation.GetText("MegConfirmDeletion"), 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Exclamation, 
				MessageBoxDefaultButton.Button2))
		{
			// Only the first selected row is deleted, even when several are selected.
			if( 0 == ultraGrid.Selected.Rows.Count )
				return;
			// Only the key is rebuilt from the hidden short string; the other fields of client
			// keep their earlier values.
			client.ClientKey = new Dalleno.Tornado.Common.KeyGenerator.Oid( ultraGrid.Selected.Rows[0].Cells["HiddenKey"].Value.ToString() );

			managerApplicationManager.DeleteClient(client);

			//Rebind
			ClientInfo_Load(this, null);

		}
			

		}

		/// <summary>
		/// Hit-tests the press point and asks the element for an enclosing row; headers and empty
		/// space give null, so the flag stays as MouseUp left it.
		/// </summary>
		private void ultraGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement aUIElement = this.ultraGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

			if( null != (UltraGridRow)aUIElement.GetContext(typeof(UltraGridRow)) )
			{
				MouseDownOnRow = true;
			}
		}

		private void ultraGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any button release clears the flag, ending drag eligibility until the next press on
			// a row.
			MouseDownOnRow = false;
		}

		/// <summary>
		/// A drag starts on the first move with the left button down after a press on a row, with
		/// no distance threshold. DoDragDrop runs until the drop ends or is cancelled.
		/// </summary>
		private void ultraGrid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( true == MouseDownOnRow )
			{
				if( e.Button == MouseButtons.Left)
				{
					// Now create a new object
					// and populate it with data from the datagrid
					InfragisticsUtilities.InfragisticsUtilities MyInfragisticsUtilities;
					MyInfragisticsUtilities = new InfragisticsUtilities.InfragisticsUtilities();
					// Drags the selected rows as CSV text, offering copy only.
					ultraGrid.DoDragDrop(MyInfragisticsUtilities.ConvertRowsToCSV(ultraGrid.Selected.Rows), DragDropEffects.Copy);
				}
			}
		}

		/// <summary>
		/// Only a drag that began on this grid gets the copy effect; any other drag keeps the
		/// effect the event came with.
		/// </summary>
		private void ultraGrid_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if( true == MouseDownOnRow )
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if( true == MouseDownOnRow )
			{
				// The flag makes sure the double-click happened on a row and not on a header or
				// empty space.
				InvokePopup(ItemAddEdit.EditExisting);

				//Rebind
				ClientInfo_Load(this, null);
			}
		}

		/// <summary>
		/// Takes the first selected row, as btnDelete_Click does, and ignores any others.
		/// </summary>
		private void InvokePopup(ItemAddEdit AddOrEdit)
		{
			// Edit with nothing selected does nothing, so the popup never sees stale fields; add
			// goes on whatever the selection.
			if(ItemAddEdit.EditExisting == AddOrEdit && 0 == ultraGrid.Selected.Rows.Count)
				return;
			if(ItemAddEdit.EditExisting == AddOrEdit)
			{
				// Editing needs at least one selected row and always takes the first one. The
				// client object is refilled from its cells before it goes to the popup.
				client.ClientKey = new Dalleno.Tornado.Common.KeyGenerator.Oid( ultraGrid.Selected.Rows[0].Cells["HiddenKey"].Value.ToString() );
				client.Name = ultraGrid.Selected.Rows[0].Cells[NameColumn].Value.ToString();
				client.Address1 = ultraGrid.Selected.Rows[0].Cells[AddressLine1Column].Value.ToString();
				client.Address2 = ultraGrid.Selected.Rows[0].Cells[AddressLine2Column].Value.ToString();
				client.City = ultraGrid.Selected.Rows[0].Cells[CityColumn].Value.ToString();
				client.State = ultraGrid.Selected.Rows[0].Cells[StateColumn].Value.ToString();
				client.PostalCode = ultraGrid.Selected.Rows[0].Cells[PostalCodeColumn].Value.ToString();
				client.Country = ultraGrid.Selected.Rows[0].Cells[CountryColumn].Value.ToString();
				client.Contact = ultraGrid.Selected.Rows[0].Cells[ContactNameColumn].Value.ToString();
				client.Email = ultraGrid.Selected.Rows[0].Cells[EmailColumn].Value.ToString();
				client.Phone = ultraGrid.Selected.Rows[0].Cells[PhoneNumberColumn].Value.ToString();
				client.Fax = ultraGrid.Selected.Rows[0].Cells[FaxNumberColumn].Value.ToString();

			}
			// Both add and edit hand over the same client instance, so changes the popup makes to
			// it stay in this control's field.
			managerApplicationManager.PopupPaneMgr.ShowClientEditOrAdd(AddOrEdit, client);
		}

		private void ultraGrid_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
		{
			// Clears the flag so the move that ends a column drag is not taken as the start of a
			// row drag.
			MouseDownOnRow = false;

			// Save the layout after the column position has been changed
			SaveLayout();
		}


		/// <summary>
		/// The cases match the ButtonTool keys made in InitializeComponent; a key that matches no
		/// case is ignored.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Delete":
					break;
				case "Copy to Clipboard":
				{
					// Now create a new object
					// and populate it with data from the datagrid
					InfragisticsUtilities.InfragisticsUtilities MyInfragisticsUtilities;
					MyInfragisticsUtilities = new InfragisticsUtilities.InfragisticsUtilities();
					// Puts the selected rows on the clipboard in the same CSV form used for drag
					// and drop.
					Clipboard.SetDataObject(MyInfragisticsUtilities.ConvertRowsToCSV(ultraGrid.Selected.Rows));
				}
					break;
				case "Edit Client Information":
					InvokePopup(ItemAddEdit.EditExisting);
					break;
				case "Add a New Client...":
					InvokePopup(ItemAddEdit.AddNew);
					break;
			}
		}

		private void ultraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
		}

		private void ultraGrid_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
		{
		}
		public string LastErrorMessage 
		{
			// Only LoadLayout and SaveLayout set this. A failed load or save is recorded here and
			// not shown to the user.
			get{return(_LastErrorMessage);}
			set{_LastErrorMessage = value;}
		}
		/// <summary>
		/// Names the method that last set LastErrorMessage; both are written together in the layout
		/// catch blocks.
		/// </summary>
		public string LastErrorMessageSource 
		{
			get{return(_LastErrorMessageSource);}
			set{_LastErrorMessageSource = value;}
		}

	}
}
