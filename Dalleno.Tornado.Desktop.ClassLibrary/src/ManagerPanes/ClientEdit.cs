/*
 * Shows one client record as an editable single-card grid and writes it back to the database. On
 * Load it clears the application manager's current client and fetches translated captions, which
 * also serve as the grid's column names. It then builds a table with a hidden key column plus
 * twelve text columns, fills at most one row and binds it to the grid. The row is either blank
 * under a freshly generated key, or loaded by first looking up the current project's client key
 * and then that client. Save inserts or updates depending on what loading found, copies the result
 * into the shared client object on the application manager and closes the hosting form; Cancel
 * closes it without writing.
 */
using Infragistics.Win.UltraWinGrid;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
  /// <summary>
  /// Summary description for ClientProjectEdit.
  /// </summary>
  public class ClientEdit : UserControl
  {
    private System.Windows.Forms.Label lblPageHeader;
    /// <summary>
    /// Card-view grid that displays and edits the single client row; it is bound to the DataTable
    /// built on Load, and every read or write of client values goes through Rows[0].
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Wired to btnSave_Click; the designer's text is replaced by a translation on Load.
    /// </summary>
    private System.Windows.Forms.Button button1;
    /// <summary>
    /// Wired to btnCancel_Click; the designer's text is replaced by a translation on Load.
    /// </summary>
    private System.Windows.Forms.Button button2;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Supplies translation, database access and the shared project and client state; only the two
    /// parameterised constructors set it, and Load, Save and the fill helper all dereference it.
    /// </summary>
    private IApplicationManager managerApplicationManager;
    private Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client client;
    /// <summary>
    /// Mode requested by the constructor; AddDataToTable reads it only to decide whether to start a
    /// blank new client.
    /// </summary>
    private ItemAddEdit AddOrEdit;
    // Names of our fields in the grid
    private string NameColumn;
    /// <summary>
    /// Each caption field is filled by DisplayUITextString and then used both as a DataTable column
    /// name and as the key for grid cell lookups, so it must stay the same between building the
    /// table and saving. If two captions translate to the same text, Columns.Add throws
    /// DuplicateNameException.
    /// </summary>
    private string ContactNameColumn;
    private string AddressLine1Column;
    private string AddressLine2Column;
    private string CityColumn;
    private string StateColumn;
    private string PostalCodeColumn;
    private string CountryColumn;
    private string PhoneNumberColumn;
    private string FaxNumberColumn;
    private string EmailColumn;
    private string CompanyColumn;
    /// <summary>
    /// Relative path, so the layout file is resolved against the process's current working
    /// directory.
    /// </summary>
    private string UltraGridLayoutFileName = "UltraGridClientEdit.Layout";
    /// <summary>
    /// Key of the client being shown; empty means no client was resolved, and both save paths then
    /// return false without touching the database.
    /// </summary>
    private string _ClientKey = "";
    /// <summary>
    /// Set by LoadLayout and SaveLayout when their file access throws, and exposed through
    /// LastErrorMessage and LastErrorMessageSource.
    /// </summary>
    private string _LastErrorMessage = "";
    private string _LastErrorMessageSource = "";
    /// <summary>
    /// Mode that Save actually uses, set by AddDataToTable from what it found. It stays ViewOnly
    /// when loading stops early, which sends Save down the update path.
    /// </summary>
    private ItemAddEdit _AddOrEdit = ItemAddEdit.ViewOnly;

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public ClientEdit()
    {
      // Parameterless constructor for the designer; it only builds the controls.
      InitializeComponent();
    }
    /// <summary>
    /// Constructor to add new client
    /// </summary>
    /// <param name="parManagerApplicationManager">Pointer to the Application Manager object</param>
    /// <param name="AddOrEditMode">AddNew if adding new project</param>
    public ClientEdit(IApplicationManager parManagerApplicationManager, ItemAddEdit AddOrEditMode)
    {
      // The fields are stored before InitializeComponent, but the Load handler that reads them is
      // raised later, when the control is first shown.
      managerApplicationManager = parManagerApplicationManager;
      AddOrEdit = AddOrEditMode;
      InitializeComponent();
    }
    /// <summary>
    /// Constructor to edit an existing client
    /// </summary>
    /// <param name="parManagerApplicationManager">Pointer to the Application Manager object</param>
    /// <param name="clientToLoad"></param>
    /// <param name="AddOrEditMode">EditExisting if editing an existing project</param>
    public ClientEdit(IApplicationManager parManagerApplicationManager, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.Client clientToLoad,
                      ItemAddEdit AddOrEditMode)
    {
      managerApplicationManager = parManagerApplicationManager;
      client = clientToLoad;
      AddOrEdit = AddOrEditMode;
      InitializeComponent();
    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only a disposing call releases the designer's component container; the finalizer path
      // leaves managed objects alone.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
      this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPageHeader.ForeColor = System.Drawing.Color.White;
      this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
      this.lblPageHeader.Name = "lblPageHeader";
      this.lblPageHeader.Size = new System.Drawing.Size(336, 32);
      this.lblPageHeader.TabIndex = 21;
      this.lblPageHeader.Text = "Client Details";
      this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ultraGrid
      // 
      this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
      this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      ultraGridBand1.AutoPreviewMaxLines = 1;
      ultraGridBand1.CardSettings.LabelWidth = 175;
      ultraGridBand1.CardSettings.ShowCaption = false;
      ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.FixedLabels;
      ultraGridBand1.CardSettings.Width = 550;
      ultraGridBand1.CardView = true;
      appearance1.ForeColor = System.Drawing.Color.Black;
      ultraGridBand1.Override.HeaderAppearance = appearance1;
      this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Etched;
      this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
      this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
      this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
      this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Etched;
      this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
      this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
      appearance2.BackColor2 = System.Drawing.Color.Gainsboro;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance2;
      this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
      this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
      appearance3.AlphaLevel = ((System.Int16)(128));
      this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
      this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
      this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
      appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance4.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
      appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      scrollBarLook1.Appearance = appearance4;
      appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      appearance5.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance5.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
      appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      scrollBarLook1.ButtonAppearance = appearance5;
      scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.RightArrowAtBottom;
      appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      appearance6.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
      appearance6.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      scrollBarLook1.ThumbAppearance = appearance6;
      appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      appearance7.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
      appearance7.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
      appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      scrollBarLook1.TrackAppearance = appearance7;
      this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
      this.ultraGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
      this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGrid.Location = new System.Drawing.Point(0, 32);
      this.ultraGrid.Name = "ultraGrid";
      this.ultraGrid.Size = new System.Drawing.Size(336, 248);
      this.ultraGrid.TabIndex = 25;
      this.ultraGrid.Validating += new System.ComponentModel.CancelEventHandler(this.ultraGrid_Validating);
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
      this.panel1.TabIndex = 26;
      // 
      // button1
      // 
      this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Location = new System.Drawing.Point(158, 8);
      this.button1.Name = "button1";
      this.button1.TabIndex = 22;
      this.button1.Text = "Save";
      this.button1.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // button2
      // 
      this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Location = new System.Drawing.Point(246, 8);
      this.button2.Name = "button2";
      this.button2.TabIndex = 21;
      this.button2.Text = "Cancel";
      this.button2.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ClientEdit
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.ultraGrid);
      this.Controls.Add(this.lblPageHeader);
      this.Name = "ClientEdit";
      this.Size = new System.Drawing.Size(336, 280);
      this.Load += new System.EventHandler(this.ClientEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Function to build a client datatable
    /// </summary>
    /// <param name="Table">Returned filled client datatable</param>
    private void BuildGridDataTable(out DataTable Table)
    {
      // Creates the table the grid binds to: a fixed-name HiddenKey column for the client key,
      // then one string column per caption field. The captions must already be loaded by
      // DisplayUITextString, because the same strings are later used to find cells.
      Table = new DataTable("Client");
      // HiddenKey is not translated because InitializeLayout and FillClientStructure look it up by
      // this literal name.
      DataColumn CurrentColumn = new DataColumn("HiddenKey", System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(NameColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(AddressLine1Column, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(AddressLine2Column, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(CityColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(StateColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(PostalCodeColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(CountryColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(PhoneNumberColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(FaxNumberColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(EmailColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(ContactNameColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
      CurrentColumn = new DataColumn(CompanyColumn, System.Type.GetType("System.String"));
      Table.Columns.Add(CurrentColumn);
    }

    /// <summary>
    /// Add the project data to the Table. If we are editing, then load project information from the database.
    /// </summary>
    /// <param name="Table">(Ref) Data </param>
    /// <returns>Returns true on success, false on failure</returns>
    private bool AddDataToTable(ref DataTable Table)
    {
      // A new client starts as one blank row under a fresh key, so Save inserts it.
      if (AddOrEdit == ItemAddEdit.AddNew)
      {
        // The fresh key becomes the new client's key and is what AddClientData later writes to the
        // ClientKey column.
        _ClientKey = new Dalleno.Tornado.Common.KeyGenerator.Oid().ToString();
        DataRow BlankRow = Table.NewRow();
        foreach (DataColumn Column in Table.Columns)
          BlankRow[Column] = "";
        BlankRow["HiddenKey"] = _ClientKey;
        Table.Rows.Add(BlankRow);
        _AddOrEdit = ItemAddEdit.AddNew;
        return true;
      }
      // With no project selected (a client added from the new-project wizard) there is nothing to load.
      if (managerApplicationManager.ProjectInfo == null)
        return true;
      // First query: read the current project's row to learn which client key it references.
      DbSelectInfo iProjectSelect = new DbSelectInfo();
      iProjectSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Synchronous);
      iProjectSelect.AddFromTables("Project");

      // Fill out the where clause
      iProjectSelect.AddCriteria("Project", "ProjectKey", "'" + managerApplicationManager.ProjectInfo.ProjectKey + "'", "=", "And");

      // Load the data
      bool RecordLoaded = managerApplicationManager.LoadRecord(ref iProjectSelect);
      if (RecordLoaded)
      {
        // Only the first project row is used, and its ClientKey value is read by column name.
        if (iProjectSelect.DbDataSet.Tables[0].Rows.Count > 0)
          _ClientKey = iProjectSelect.DbDataSet.Tables[0].Rows[0]["ClientKey"].ToString();
        else
        {
          // No client for this project - do not add any data
          return true;
        }
      }

      // Let the next 'Perform" retrieve the cached query results instead of reaccessing the data
      iProjectSelect.Clear();

      // Perform the database query
      iProjectSelect.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.Synchronous);
      // Second query: fetch the client row by the key found above.
      iProjectSelect.AddFromTables("Client");

      // Fill out the where clause
      iProjectSelect.AddCriteria("Client", "ClientKey", "'" + _ClientKey + "'", "=");

      // Load the data
      RecordLoaded = managerApplicationManager.LoadRecord(ref iProjectSelect);
      // A failed client load returns false with no row added, so the grid shows nothing.
      if (!RecordLoaded)
        return false;

      DataRow NewRow;
      // A project that points at a key with no client row still gets an editable blank row under
      // that key, and Save will insert it.
      if (iProjectSelect.DbDataSet.Tables[0].Rows.Count == 0)
      {
        // No Client Information - Let's fill in all blanks
        NewRow = Table.NewRow();
        NewRow["HiddenKey"] = _ClientKey;
        NewRow[NameColumn] = "";
        NewRow[AddressLine1Column] = "";
        NewRow[AddressLine2Column] = "";
        NewRow[CityColumn] = "";
        NewRow[StateColumn] = "";
        NewRow[PostalCodeColumn] = "";
        NewRow[CountryColumn] = "";
        NewRow[PhoneNumberColumn] = "";
        NewRow[FaxNumberColumn] = "";
        NewRow[EmailColumn] = "";
        NewRow[ContactNameColumn] = "";
        NewRow[CompanyColumn] = "";
        Table.Rows.Add(NewRow);
        // This client does not exist in the database yet
        _AddOrEdit = ItemAddEdit.AddNew;
      }
      else
      {
        NewRow = Table.NewRow();
        NewRow["HiddenKey"] = _ClientKey;
        // Only the first matching client row is shown; ToString turns a DBNull field into an empty
        // string.
        NewRow[NameColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Name"].ToString();
        NewRow[AddressLine1Column] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Address1"].ToString();
        NewRow[AddressLine2Column] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Address2"].ToString();
        NewRow[CityColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["City"].ToString();
        NewRow[StateColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["State"].ToString();
        NewRow[PostalCodeColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["PostalCode"].ToString();
        NewRow[CountryColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Country"].ToString();
        NewRow[PhoneNumberColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Phone"].ToString();
        NewRow[FaxNumberColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Fax"].ToString();
        NewRow[EmailColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Email"].ToString();
        NewRow[ContactNameColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Contact"].ToString();
        NewRow[CompanyColumn] = iProjectSelect.DbDataSet.Tables[0].Rows[0]["Company"].ToString();
        Table.Rows.Add(NewRow);
        // This client already exists in the database
        _AddOrEdit = ItemAddEdit.EditExisting;
      }
      // RecordLoaded is necessarily true here, since the false case returned above.
      return RecordLoaded;
    }

    /// <summary>
    /// Display all of the UI text. This text is displayed in the default language until
    /// the ApplicationManager loads the text for the specified language from XML files.
    /// </summary>
    private void DisplayUITextString()
    {
      // Runs before the table is built, because the column captions set here become the DataTable
      // column names; the button and header labels are overwritten with translations too.
      button1.Text = managerApplicationManager.LangTranslation.GetText("MegSave");
      button2.Text = managerApplicationManager.LangTranslation.GetText("MegCancel");
      lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegClientInfo");
      NameColumn = managerApplicationManager.LangTranslation.GetText("MegName");
      ContactNameColumn = managerApplicationManager.LangTranslation.GetText("MegContactName");
      // Both address captions share one translated text and differ only by the appended " 1" or "
      // 2", which keeps their column names distinct.
      AddressLine1Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 1";
      AddressLine2Column = managerApplicationManager.LangTranslation.GetText("MegAddressLine") + " 2";
      CityColumn = managerApplicationManager.LangTranslation.GetText("MegCity");
      StateColumn = managerApplicationManager.LangTranslation.GetText("MegState");
      PostalCodeColumn = managerApplicationManager.LangTranslation.GetText("MegPostalCode");
      CountryColumn = managerApplicationManager.LangTranslation.GetText("MegCountry");
      PhoneNumberColumn = managerApplicationManager.LangTranslation.GetText("MegPhoneNumber");
      FaxNumberColumn = managerApplicationManager.LangTranslation.GetText("MegFaxNumber");
      EmailColumn = managerApplicationManager.LangTranslation.GetText("MegEmail");
      CompanyColumn = managerApplicationManager.LangTranslation.GetText("MegCompany");
    }
    /// <summary>
    /// Common set up for constructors
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ClientEdit_Load(object sender, System.EventArgs e)
    {
      // Reset the ClientKey string in the ApplicationManager - we will determine the
      // current client association in the AddData method
      managerApplicationManager.ClientKey = "";
      managerApplicationManager.ClientName = "";

      // Load the UI text for this control
      DisplayUITextString();

      // Build our datatable
      DataTable Table;
      // Order matters: captions first, then columns named by them, then data. Binding last makes
      // the grid raise InitializeLayout on a table that already has its HiddenKey column.
      BuildGridDataTable(out Table);

      // Load in the data, from the database if we are editing
      AddDataToTable(ref Table);

      // Move the data into the grid - the grid will inherit our defined layout
      ultraGrid.DataSource = Table;
    }

    /// <summary>
    /// Load the previously saved grid layout. If the layout cannot be loaded,
    /// the error information will be saved to the local Last Error string variables.
    /// </summary>
    private void LoadLayout()
    {
      try
      {
        // Open mode needs an existing file, so a missing layout throws FileNotFoundException,
        // which is caught and recorded rather than shown.
        System.IO.FileStream LayoutFile = new
                                                       System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Open);
        LayoutFile.Seek(0, System.IO.SeekOrigin.Begin);
        ultraGrid.DisplayLayout.LoadFromXml(LayoutFile);
        LayoutFile.Close();
      }
      catch (System.Exception exc)
      {
        // Only the message and a fixed source label are kept; a later failure overwrites an
        // earlier one.
        _LastErrorMessage = exc.Message;
        _LastErrorMessageSource = "ClientEdit.LoadLayout()";
      }
    }

    /// <summary>
    /// Save the current grid layout. If the layout cannot be saved,
    /// the error information will be saved to the local Last Error string variables.
    /// </summary>
    private void SaveLayout()
    {
      try
      {
        // Create empties an existing file, so no bytes of a longer earlier layout are left.
        System.IO.FileStream LayoutFile = new
                                                       System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Create);
        LayoutFile.Seek(0, System.IO.SeekOrigin.Begin);
        // Writes every layout property category, so loading the file restores the full layout
        // rather than a subset.
        ultraGrid.DisplayLayout.SaveAsXml(LayoutFile, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
        LayoutFile.Close();
      }
      catch (System.Exception exc)
      {
        _LastErrorMessage = exc.Message;
        _LastErrorMessageSource = "ClientEdit.SaveLayout()";
      }
    }

    /// <summary>
    /// Save state so we can load it again and also close this page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSave_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // Insert or update is decided by _AddOrEdit, which AddDataToTable sets from the constructor's
      // AddOrEdit or from the database.
      if (_AddOrEdit == ItemAddEdit.AddNew)
      {
        // On insert success both name and key are published to the application manager so callers
        // can link the new client.
        if (AddClientData())
        {
          managerApplicationManager.ClientName = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
          managerApplicationManager.ClientKey = _ClientKey;
        }
        else
          managerApplicationManager.ClientName = "";
      }
      else
      {
        // On the update path only ClientName is taken from the grid.
        if (UpdateClientData())
          managerApplicationManager.ClientName = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
        else
          managerApplicationManager.ClientName = "";
      }
      // The control must be hosted inside a form, which FindForm on the parent locates. The dialog
      // closes with OK whether or not the write succeeded, so callers learn of a failure only from
      // an empty ClientName.
      Form MyParent = this.Parent.FindForm();
      MyParent.DialogResult = DialogResult.OK;
      MyParent.Close();
    }

    /// <summary>
    /// Fill the Project structure with the current values. This function is performed after
    /// we add the client to the database on Save (Add or Update).
    /// </summary>
    /// <param name="IsSuccess">If the update to database is successful, we set the structure,
    /// and null all the fields if not successful.</param>
    private void FillClientStructure(bool IsSuccess)
    {
      // Both branches write to the client object the application manager holds, so after a save
      // attempt it holds either the saved row or an empty client with a null key.
      if (IsSuccess)
      {
        // The key is rebuilt as an Oid from the HiddenKey cell's string, which is the same text
        // held in _ClientKey.
        managerApplicationManager.client.ClientKey = new Dalleno.Tornado.Common.KeyGenerator.Oid(ultraGrid.Rows[0].Cells["HiddenKey"].Value.ToString());
        managerApplicationManager.client.Name = ultraGrid.Rows[0].Cells[NameColumn].Value.ToString();
        managerApplicationManager.client.Address1 = ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString();
        managerApplicationManager.client.Address2 = ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString();
        managerApplicationManager.client.Country = ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString();
        managerApplicationManager.client.City = ultraGrid.Rows[0].Cells[CityColumn].Value.ToString();
        managerApplicationManager.client.State = ultraGrid.Rows[0].Cells[StateColumn].Value.ToString();
        managerApplicationManager.client.PostalCode = ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString();
        managerApplicationManager.client.Phone = ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString();
        managerApplicationManager.client.Fax = ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString();
        managerApplicationManager.client.Email = ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString();
        managerApplicationManager.client.Contact = ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString();
        managerApplicationManager.client.Company = ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString();
      }
      else
      {
        managerApplicationManager.client.ClientKey = null;
        managerApplicationManager.client.Name = "";
        managerApplicationManager.client.Address1 = "";
        managerApplicationManager.client.Address2 = "";
        managerApplicationManager.client.Country = "";
        managerApplicationManager.client.City = "";
        managerApplicationManager.client.State = "";
        managerApplicationManager.client.PostalCode = "";
        managerApplicationManager.client.Phone = "";
        managerApplicationManager.client.Fax = "";
        managerApplicationManager.client.Email = "";
        managerApplicationManager.client.Contact = "";
        managerApplicationManager.client.Company = "";
      }
    }

    /// <summary>
    /// Close this parent form
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      Form MyParent = this.Parent.FindForm();
      MyParent.DialogResult = DialogResult.Cancel;
      MyParent.Close();
    }

    /// <summary>
    /// Quote a text value for use in a query, doubling any embedded quotes
    /// </summary>
    /// <param name="Value">Text to quote</param>
    /// <returns>Quoted text</returns>
    private static string QuoteValue(string Value)
    {
      // A null value becomes an empty quoted string, and each single quote is doubled: O'Brien
      // becomes 'O''Brien', while null becomes ''.
      return "'" + (Value ?? "").Replace("'", "''") + "'";
    }

    /// <summary>
    /// Add a client to the database
    /// </summary>
    /// <returns>True on success</returns>
    private bool AddClientData()
    {
      // An empty key means loading never resolved a client; nothing is inserted and the shared
      // client object is left untouched.
      if (_ClientKey == "")
        return false;
      // Save all of the information in the grid back to the client table
      DbInsertInfo iDbInsertInfo = new DbInsertInfo();
      iDbInsertInfo.InsertTable = "Client";
      iDbInsertInfo.AddColumnValue("ClientKey", "'" + _ClientKey + "'");
      // Values come from the bound grid row, looked up by the translated caption that named each
      // column.
      iDbInsertInfo.AddColumnValue("Name", QuoteValue(ultraGrid.Rows[0].Cells[NameColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Address1", QuoteValue(ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Address2", QuoteValue(ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString()));
      iDbInsertInfo.AddColumnValue("City", QuoteValue(ultraGrid.Rows[0].Cells[CityColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("State", QuoteValue(ultraGrid.Rows[0].Cells[StateColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("PostalCode", QuoteValue(ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Country", QuoteValue(ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Phone", QuoteValue(ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Fax", QuoteValue(ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Email", QuoteValue(ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Contact", QuoteValue(ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString()));
      iDbInsertInfo.AddColumnValue("Company", QuoteValue(ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString()));
      // Month, day and year are joined without zero padding, so the fifth of March becomes 3/5/
      // followed by the year, and the result is then wrapped in quotes as a text literal.
      string FieldValue = System.DateTime.Now.Month.ToString() + "/"
                          + System.DateTime.Now.Day.ToString() + "/"
                          + System.DateTime.Now.Year.ToString();
      iDbInsertInfo.AddColumnValue("LastModified", "'" + FieldValue + "'");

      // FillClientStructure runs on both outcomes, so the shared client object is refreshed on
      // success and cleared on failure.
      bool Success = managerApplicationManager.InsertRecord(ref iDbInsertInfo);
      FillClientStructure(Success);
      return Success;
    }
    /// <summary>
    /// Update a client in the database
    /// </summary>
    /// <returns>True on success</returns>
    private bool UpdateClientData()
    {
      // As with insert, an empty key returns false before any query is built.
      if (_ClientKey == "")
        return false;

      DbUpdateInfo iDbUpdateInfo = new DbUpdateInfo();
      iDbUpdateInfo.UpdateTable = "Client";  // No set primary key
      iDbUpdateInfo.AddColumnValue("Name", QuoteValue(ultraGrid.Rows[0].Cells[NameColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Address1", QuoteValue(ultraGrid.Rows[0].Cells[AddressLine1Column].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Address2", QuoteValue(ultraGrid.Rows[0].Cells[AddressLine2Column].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("City", QuoteValue(ultraGrid.Rows[0].Cells[CityColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("State", QuoteValue(ultraGrid.Rows[0].Cells[StateColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("PostalCode", QuoteValue(ultraGrid.Rows[0].Cells[PostalCodeColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Country", QuoteValue(ultraGrid.Rows[0].Cells[CountryColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Phone", QuoteValue(ultraGrid.Rows[0].Cells[PhoneNumberColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Fax", QuoteValue(ultraGrid.Rows[0].Cells[FaxNumberColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Email", QuoteValue(ultraGrid.Rows[0].Cells[EmailColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Contact", QuoteValue(ultraGrid.Rows[0].Cells[ContactNameColumn].Value.ToString()));
      iDbUpdateInfo.AddColumnValue("Company", QuoteValue(ultraGrid.Rows[0].Cells[CompanyColumn].Value.ToString()));

      string FieldValue = System.DateTime.Now.Month.ToString() + "/"
                          + System.DateTime.Now.Day.ToString() + "/"
                          + System.DateTime.Now.Year.ToString();
      iDbUpdateInfo.AddColumnValue("LastModified", "'" + FieldValue + "'");
      // The criteria limit the update to the row with this client's key; the key column itself is
      // not among the updated values.
      iDbUpdateInfo.AddCriteria("Client", "ClientKey", "'" + _ClientKey + "'", "=");

      // The manager's result is returned unchanged after the shared client object has been
      // refreshed or cleared.
      bool Success = managerApplicationManager.UpdateRecord(ref iDbUpdateInfo);
      FillClientStructure(Success);
      return Success;
    }
    
    private void btnChangeAssociation_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Raised when the table is bound; hides the key column so the card shows only the twelve
    /// client fields.
    /// </summary>
    private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Hide the key fields in the table
      e.Layout.Bands[0].Columns["HiddenKey"].Hidden = true;
    }

    private void ultraGrid_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }
    /// <summary>
    /// Message from the most recent failed layout load or save; empty if none has failed.
    /// </summary>
    public string LastErrorMessage
    {
      get { return _LastErrorMessage; }
      set { _LastErrorMessage = value; }
    }
    /// <summary>
    /// Names the method that recorded LastErrorMessage.
    /// </summary>
    public string LastErrorMessageSource
    {
      get { return _LastErrorMessageSource; }
      set { _LastErrorMessageSource = value; }
    }
  }
}
