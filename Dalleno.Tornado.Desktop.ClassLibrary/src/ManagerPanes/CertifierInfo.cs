/*
 * Shows the current project's certifier as a single editable card in an Infragistics grid and
 * writes it back to the database. On Load it clears the shared certifier name and fetches
 * translated captions. It then builds a DataTable whose column names are those captions, and fills
 * one row from the project's CertifierKey and the matching Certifier record. That load decides the
 * Save path: a missing Certifier record means an insert, and an existing one means an update. Save
 * writes row 0, copies it into the application manager's Certifier object and CertifierName, and
 * closes the host form with OK; Cancel closes the form without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for CertifierInfo.
	/// </summary>
	public class CertifierInfo : System.Windows.Forms.UserControl
	{
		#region "Class Variables"

		/// <summary>
		/// Set only by the catch blocks of LoadLayout and SaveLayout; database failures elsewhere
		/// are not recorded here.
		/// </summary>
		private string _LastErrorMessage = "";
		public string LastErrorMessage
		{
			get{return _LastErrorMessage;}
			set{_LastErrorMessage = value;}
		}//End of property LastErrorMessage

		private string _LastErrorMessageSource = "";
		public string LastErrorMessageSource
		{
			get{return _LastErrorMessageSource;}
			set{_LastErrorMessageSource = value;}
		}//End of property LastErrorMessageSource

		/// <summary>
		/// Set only by the one-argument constructor. The Load handler and every database method
		/// dereference it, so at run time the control must be built through that constructor rather
		/// than the parameterless one.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		/// <summary>
		/// Starts as ViewOnly and is changed only by AddDataToTable. btnSave_Click treats every
		/// value other than AddNew as an update, including ViewOnly when no certifier was loaded.
		/// </summary>
		private ItemAddEdit _AddOrEdit = ItemAddEdit.ViewOnly;

		/// <summary>
		/// Read from the Project row on load and reused as the key for the insert or update. While
		/// it is empty, AddCertifierData and UpdateCertifierData return false without touching the
		/// database.
		/// </summary>
		private string _CertifierKey = "";

		//From External
		private string UltraGridLayoutFileName="UltraGridCertifierInfo.Layout";
		private const string CertInfoFileName = "CertifierInfo.xml";

		//Column captions in the current language
		private string NameColumn = "";
		/// <summary>
		/// These captions serve both as DataTable column names and as grid cell keys.
		/// DisplayUITextString must fill them before BuildGridDataTable runs, because a column's
		/// name is fixed when it is added. Two identical translations would make Columns.Add throw
		/// a duplicate-name exception.
		/// </summary>
		private string ContactNameColumn = "";
		private string AddressLine1Column = "";
		private string AddressLine2Column = "";
		private string CityColumn = "";
		private string StateColumn = "";
		private string PostalCodeColumn = "";
		private string CountryColumn = "";
		private string PhoneNumberColumn = "";
		private string FaxNumberColumn = "";
		private string EmailColumn = "";
		private string CompanyColumn = "";
		

		#endregion

		#region "Designer Variables"
		private System.Windows.Forms.Label lblPageHeader;
		/// <summary>
		/// Shown in card view with a single band; every save method reads only Rows[0].
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region "Constructor/Destructor"
		/// <summary>
		/// Leaves managerApplicationManager null; used by the forms designer.
		/// </summary>
		public CertifierInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public CertifierInfo(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region "Designer Generated Code"
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand _UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance8 = new Appearance();
			Infragistics.Win.Appearance appearance5 = new Appearance();
			Infragistics.Win.Appearance appearance6 = new Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook _scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance _appAppearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appAppearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appAppearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance _appAppearance4 = new Infragistics.Win.Appearance();
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.panel1.SuspendLayout();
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
			this.lblPageHeader.Size = new System.Drawing.Size(336, 32);
			this.lblPageHeader.TabIndex = 17;
			this.lblPageHeader.Text = "Certifier Information";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraGrid
			// 
			this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
			this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			_UltraGridBand1.AutoPreviewMaxLines = 1;
			_UltraGridBand1.CardSettings.LabelWidth = 175;
			_UltraGridBand1.CardSettings.ShowCaption = false;
			_UltraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
			_UltraGridBand1.CardSettings.Width = 550;
			_UltraGridBand1.CardView = true;
			appearance8.ForeColor = System.Drawing.Color.Black;
			_UltraGridBand1.Override.HeaderAppearance = appearance8;
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(_UltraGridBand1);
			this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
			appearance5.BackColor2 = System.Drawing.Color.Gainsboro;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
			this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
			appearance6.AlphaLevel = ((short)(128));
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
			this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
			_appAppearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance1.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_scrollBarLook1.Appearance = _appAppearance1;
			_appAppearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance2.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_scrollBarLook1.ButtonAppearance = _appAppearance2;
			_scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.BothAtRight;
			_appAppearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance3.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance3.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_scrollBarLook1.ThumbAppearance = _appAppearance3;
			_appAppearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance4.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			_appAppearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_scrollBarLook1.TrackAppearance = _appAppearance4;
			this.ultraGrid.DisplayLayout.ScrollBarLook = _scrollBarLook1;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraGrid.Location = new System.Drawing.Point(0, 32);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(336, 248);
			this.ultraGrid.TabIndex = 18;
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 240);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(336, 40);
			this.panel1.TabIndex = 19;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(160, 8);
			this.button1.Name = "button1";
			this.button1.TabIndex = 5;
			this.button1.Text = "Save";
			this.button1.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(248, 8);
			this.button2.Name = "button2";
			this.button2.TabIndex = 4;
			this.button2.Text = "Cancel";
			this.button2.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CertifierInfo
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGrid);
			this.Controls.Add(this.lblPageHeader);
			this.Name = "CertifierInfo";
			this.Size = new System.Drawing.Size(336, 280);
			this.Load += new System.EventHandler(this.CertifierInfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
			
			
		#region HelperFunctions
		/// <summary>
		/// Method to create the certifier DataTable.
		/// </summary>
		/// <param name="Table"></param>
		private void BuildGridDataTable(out DataTable Table)
		{
			//Create table structure
			Table = new DataTable("Certifier");

			//Create hidden key first
			DataColumn column = new DataColumn("HiddenKey",System.Type.GetType("System.String"));
			// Holds the certifier key so it travels with the row into FillCertiferStructure;
			// ultraGrid_InitializeLayout hides it from the user.
			Table.Columns.Add(column);

			//create all fields for user
			column = new DataColumn(NameColumn,System.Type.GetType("System.String"));
			// The column is named by the translated caption, so the grid header shows the caption
			// directly.
			Table.Columns.Add(column);

			column = new DataColumn(AddressLine1Column,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(AddressLine2Column,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(CityColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(StateColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(PostalCodeColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(CountryColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(PhoneNumberColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);
			
			column = new DataColumn(FaxNumberColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(EmailColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			// Contact and company are added last, so they come after email on the card even though
			// their captions are declared earlier.
			column = new DataColumn(ContactNameColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

			column = new DataColumn(CompanyColumn,System.Type.GetType("System.String"));
			Table.Columns.Add(column);

		}


		/// <summary>
		/// Runs two queries, first the Project row for the certifier key and then the Certifier
		/// record. It returns true with an empty table when the project has no row, and false when
		/// the Certifier query fails. Load ignores the return value.
		/// </summary>
		private bool AddDataToTable(ref DataTable Table)
		{


			bool ret = false;

			//Get Certifier from Project
			DbSelectInfo ProjectSelect = new DbSelectInfo();
			ProjectSelect.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",ExecuteType.etReturnDataTable);
			ProjectSelect.AddFromTables(new object[1] {"Project"});
			// The criteria value is passed as SQL literal text already wrapped in single quotes.
			ProjectSelect.AddCriteria("Project","ProjectKey","'" + managerApplicationManager.ProjectInfo.ProjectKey + "'","=","And");

			// If this query fails, ret is false and control falls through with _CertifierKey
			// unchanged, so the Certifier lookup below runs with the previous key.
			ret = managerApplicationManager.LoadRecord(ref ProjectSelect);
			if(true == ret)
			{
				// Only the first matching project row is used.
				if(ProjectSelect.DbDataSet.Tables[0].Rows.Count>0)
					_CertifierKey = ProjectSelect.DbDataSet.Tables[0].Rows[0]["CertifierKey"].ToString();
				else
					//When certifier not defined
					return true;
			}

			//Fill the rest fields
			//
			ProjectSelect.Clear();
			// The same DbSelectInfo is reused after Clear, so the query type, table and criteria
			// must all be set again.
			ProjectSelect.SetQueryInfo("SINGLE_TABLE_QUERY","NoneDataSet","DataSet",ExecuteType.etReturnDataTable);
			ProjectSelect.AddFromTables(new object[1] {"Certifier"});
			ProjectSelect.AddCriteria("Certifier","CertifierKey","'" + _CertifierKey + "'","=");

			ret = managerApplicationManager.LoadRecord(ref ProjectSelect);
			
			if(false == ret)
				return false;

			// The project names a certifier key that has no Certifier record. A blank row carrying
			// that key is added, so Save will insert a new record under the project's key.
			if(ProjectSelect.DbDataSet.Tables[0].Rows.Count == 0)
			{
				DataRow row = Table.NewRow();		

				//Add empty certifier row
				row["HiddenKey"] = this._CertifierKey;
				row[NameColumn] = "";
				row[AddressLine1Column] = "";
				row[AddressLine2Column] = "";
				row[CityColumn] = "";
				row[StateColumn] = "";
				row[PostalCodeColumn] = "";
				row[CountryColumn] = "";
				row[PhoneNumberColumn] = "";
				row[FaxNumberColumn] = "";
				row[EmailColumn] = "";
				row[ContactNameColumn] = "";
				row[CompanyColumn] = "";
				Table.Rows.Add(row);
				_AddOrEdit = ItemAddEdit.AddNew;
			}
			else
			{
				// ToString turns database nulls into empty strings, so every cell holds a string
				// before editing begins.
				DataRow row = Table.NewRow();		

				//Add existing certifier row
				row["HiddenKey"] = this._CertifierKey;
				row[NameColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
				row[AddressLine1Column] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Address1"].ToString();
				row[AddressLine2Column] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Address2"].ToString();
				row[CityColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["City"].ToString();
				row[StateColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["State"].ToString();
				row[PostalCodeColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["PostalCode"].ToString();
				row[CountryColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Country"].ToString();
				row[PhoneNumberColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Phone"].ToString();
				row[FaxNumberColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Fax"].ToString();
				row[EmailColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Email"].ToString();
				row[ContactNameColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Contact"].ToString();
				row[CompanyColumn] = ProjectSelect.DbDataSet.Tables[0].Rows[0]["Company"].ToString();
				Table.Rows.Add(row);
				_AddOrEdit = ItemAddEdit.EditExisting;
			}

			// This point is reached only after a successful Certifier query, so ret is true.
			return ret;

		}

		//Quote a text value for SQL, doubling embedded apostrophes
		private static string QuoteSql(string value)
		{
			// Doubling the apostrophe keeps the text inside the literal, for example O'Brien
			// becomes 'O''Brien'.
			return "'" + value.Replace("'", "''") + "'";
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// The order matters: captions must exist before the table is built, and the table must be
		/// filled before it is bound to the grid.
		/// </summary>
		private void CertifierInfo_Load(object sender, System.EventArgs e)
		{
			//Clear the Certifier name when start
			managerApplicationManager.CertifierName = "";

			//Constant string depends on current language
			DisplayUITextString();

			//Create and fill the grid from the database
			DataTable Table;
			BuildGridDataTable(out Table);
			AddDataToTable(ref Table);

			// Binding raises InitializeLayout, which hides the HiddenKey column.
			ultraGrid.DataSource = Table;

		}

		private void DisplayUITextString()
		{
			button1.Text = managerApplicationManager.LangTranslation.GetText("MegSave");
			button2.Text = managerApplicationManager.LangTranslation.GetText("MegCancel");

			// Replaces the designer text of the header with the translation for the
			// "MegOperatorInfo" key.
			lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegOperatorInfo");


			NameColumn = managerApplicationManager.LangTranslation.GetText("MegName");
			ContactNameColumn = managerApplicationManager.LangTranslation.GetText("MegContactName");
			// Both address lines share one translated caption, and the suffixes " 1" and " 2" keep
			// the two column names distinct.
			AddressLine1Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 1";
			AddressLine2Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 2";
			CityColumn =managerApplicationManager.LangTranslation.GetText("MegCity");
			StateColumn = managerApplicationManager.LangTranslation.GetText("MegState");
			PostalCodeColumn = managerApplicationManager.LangTranslation.GetText("MegPostalCode");
			CountryColumn = managerApplicationManager.LangTranslation.GetText("MegCountry");
			PhoneNumberColumn = managerApplicationManager.LangTranslation.GetText("MegPhoneNumber");
			FaxNumberColumn = managerApplicationManager.LangTranslation.GetText("MegFaxNumber");
			EmailColumn = managerApplicationManager.LangTranslation.GetText("MegEmail");
			CompanyColumn = managerApplicationManager.LangTranslation.GetText("MegCompany");
		}
		
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				// If the band or column is missing, the exception is caught and discarded, leaving
				// the layout as it is.
				e.Layout.Bands[0].Columns["HiddenKey"].Hidden = true;
			}
			catch(System.Exception exp)
			{
				string errorMsg = exp.Message;
			}

		}

		/// <summary>
		/// Reads the saved grid layout from a file path relative to the current working directory.
		/// A missing or unreadable file only records the error message and source.
		/// </summary>
		private void LoadLayout()
		{
			try
			{
				FileStream fsUltraGridLayout = new FileStream(UltraGridLayoutFileName,FileMode.Open);
				fsUltraGridLayout.Seek(0,SeekOrigin.Begin);
				
				ultraGrid.DisplayLayout.LoadFromXml(fsUltraGridLayout);		
                        
				fsUltraGridLayout.Close();
			}
			catch(System.Exception exp)
			{
				LastErrorMessage = exp.Message;
				LastErrorMessageSource = "CertifierInfo.LoadLayout()";
			}
		}


		//Function usually for developer to modify design time layout
		private void SaveLayout()
		{
			try
			{
				// FileMode.Create replaces any existing layout file.
				FileStream fsUltraGridLayout = new FileStream(UltraGridLayoutFileName, FileMode.Create);
				fsUltraGridLayout.Seek(0,SeekOrigin.Begin);
				
				ultraGrid.DisplayLayout.SaveAsXml(fsUltraGridLayout,PropertyCategories.All);      
                        
				fsUltraGridLayout.Close();
			}
			catch(System.Exception exp)
			{
				LastErrorMessage = exp.Message;
				LastErrorMessageSource = "CertifierInfo.SaveLayout()";
			}
		}

		private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
		}
		/// <summary>
		/// The add or edit mode chosen at load picks insert or update. CertifierName takes the
		/// edited name on success and is cleared on failure, and the host form is closed with OK in
		/// both cases.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			//For new record
			if(ItemAddEdit.AddNew == _AddOrEdit)
			{
				if(AddCertifierData())
					managerApplicationManager.CertifierName = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
				else
					managerApplicationManager.CertifierName = "";
			}
			//For modify record
			else
			{
				if(UpdateCertifierData())
					managerApplicationManager.CertifierName = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
				else
					managerApplicationManager.CertifierName = "";
			}


			// Requires the control to sit inside a container on a form. DialogResult is set before
			// Close so that a caller of ShowDialog sees OK.
			Form par = this.Parent.FindForm();
			par.DialogResult = DialogResult.OK;
			par.Close();


		}


		private bool AddCertifierData()
		{
			// With no key this returns false before reading any grid cell, so an empty grid is
			// never indexed here.
			if(_CertifierKey == "")
				return false;

			DbInsertInfo Insert = new DbInsertInfo();

			Insert.InsertTable = "Certifier";

			// The key is inserted in its stored form, wrapped in quotes without going through
			// QuoteSql.
			Insert.AddColumnValue("CertifierKey","'" + _CertifierKey + "'");

			Insert.AddColumnValue("Name",QuoteSql(ultraGrid.Rows[0].Cells[NameColumn].Value.ToString()));

			Insert.AddColumnValue("Address1",QuoteSql(ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString()));

			Insert.AddColumnValue("Address2",QuoteSql(ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString()));

			Insert.AddColumnValue("City",QuoteSql(ultraGrid.Rows[0].Cells[CityColumn].Value.ToString()));

			Insert.AddColumnValue("State",QuoteSql(ultraGrid.Rows[0].Cells[StateColumn].Value.ToString()));

			Insert.AddColumnValue("PostalCode",QuoteSql(ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString()));

			Insert.AddColumnValue("Country",QuoteSql(ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString()));

			Insert.AddColumnValue("Phone",QuoteSql(ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString()));

			Insert.AddColumnValue("Fax",QuoteSql(ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString()));

			Insert.AddColumnValue("Email",QuoteSql(ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString()));

			Insert.AddColumnValue("Contact",QuoteSql(ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString()));

			Insert.AddColumnValue("Company",QuoteSql(ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString()));

			//Last Modified is not exist from user, we need to store the value by ourself
			String CurrentDateTime =System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
			// LastModified is stored as month/day/year built from the local clock, with no zero
			// padding, so a single-digit month or day stays one digit.
			Insert.AddColumnValue("LastModified", "'" + CurrentDateTime + "'");


			bool ret;
			ret = managerApplicationManager.InsertRecord(ref Insert);
			// Keeps the application manager's Certifier object in step with the database: filled
			// from the grid on success, cleared on failure.
			FillCertiferStructure(ret);
			return ret;
		}


		/// <summary>
		/// Updates every user field plus LastModified for the record matching _CertifierKey. The
		/// key itself is never rewritten.
		/// </summary>
		private bool UpdateCertifierData()
		{
			if(_CertifierKey == "")
				return false;

			DbUpdateInfo Update = new DbUpdateInfo();


			Update.UpdateTable = "Certifier";

			Update.AddColumnValue("Name",QuoteSql(ultraGrid.Rows[0].Cells[NameColumn].Value.ToString()));

			Update.AddColumnValue("Address1",QuoteSql(ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString()));

			Update.AddColumnValue("Address2",QuoteSql(ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString()));

			Update.AddColumnValue("City",QuoteSql(ultraGrid.Rows[0].Cells[CityColumn].Value.ToString()));

			Update.AddColumnValue("State",QuoteSql(ultraGrid.Rows[0].Cells[StateColumn].Value.ToString()));

			Update.AddColumnValue("PostalCode",QuoteSql(ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString()));

			Update.AddColumnValue("Country",QuoteSql(ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString()));

			Update.AddColumnValue("Phone",QuoteSql(ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString()));

			Update.AddColumnValue("Fax",QuoteSql(ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString()));

			Update.AddColumnValue("Email",QuoteSql(ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString()));

			Update.AddColumnValue("Contact",QuoteSql(ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString()));

			Update.AddColumnValue("Company",QuoteSql(ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString()));


			//Last Modified is not exist from user, we need to store the value by ourself
			String CurrentDateTime =System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
			Update.AddColumnValue("LastModified", "'" + CurrentDateTime + "'");

			// This criterion limits the update to the single certifier loaded for the project.
			Update.AddCriteria("Certifier","CertifierKey","'" + _CertifierKey + "'","=");
			bool ret;
			ret = managerApplicationManager.UpdateRecord(ref Update);
			FillCertiferStructure(ret);
			return ret;
		}

		/// <summary>
		/// On success it copies row 0 into the shared Certifier, building a new Oid from the hidden
		/// key text. On failure it sets the key to null and every text field to an empty string.
		/// </summary>
		private void FillCertiferStructure(bool IsSuccess)
		{
			if(true == IsSuccess)
			{
				managerApplicationManager.Certifier.CertifierKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(ultraGrid.Rows[0].Cells["HiddenKey"].Value.ToString());
				managerApplicationManager.Certifier.Name = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
				managerApplicationManager.Certifier.Address1 = ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString();
				managerApplicationManager.Certifier.Address2 = ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString();
				managerApplicationManager.Certifier.Country = ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString();
				managerApplicationManager.Certifier.City = ultraGrid.Rows[0].Cells[CityColumn].Value.ToString();
				managerApplicationManager.Certifier.State = ultraGrid.Rows[0].Cells[StateColumn].Value.ToString();
				managerApplicationManager.Certifier.PostalCode = ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString();
				managerApplicationManager.Certifier.Phone = ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString();
				managerApplicationManager.Certifier.Fax = ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString();
				managerApplicationManager.Certifier.Email = ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString();
				managerApplicationManager.Certifier.Contact = ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString();
				managerApplicationManager.Certifier.Company = ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString();
			}
			else
			{
				managerApplicationManager.Certifier.CertifierKey = null;
				managerApplicationManager.Certifier.Name = "";
				managerApplicationManager.Certifier.Address1 = "";
				managerApplicationManager.Certifier.Address2 = "";
				managerApplicationManager.Certifier.Country = "";
				managerApplicationManager.Certifier.City = "";
				managerApplicationManager.Certifier.State = "";
				managerApplicationManager.Certifier.PostalCode = "";
				managerApplicationManager.Certifier.Phone = "";
				managerApplicationManager.Certifier.Fax = "";
				managerApplicationManager.Certifier.Email = "";
				managerApplicationManager.Certifier.Contact = "";
				managerApplicationManager.Certifier.Company = "";
			}
		}//End of private void FillCertiferStructure(bool IsSuccess)

		/// <summary>
		/// Closes the form without saving and without setting DialogResult. Because Load already
		/// cleared CertifierName, that value stays empty after a cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Form par = this.Parent.FindForm();
			par.Close();
		}

		#endregion

	}
}
