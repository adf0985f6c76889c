/*
 * Lets the user pick a project from a grid and echoes the chosen name in a text box above it. When
 * the control loads with an application manager set and CurrentProjectOnly on, it fetches the
 * current project, shows its name, fills the grid and disables both controls. A mouse press on a
 * grid cell greys that cell and returns the previously greyed cell to white. It also copies the
 * row's key and name into ProjectKey, ProjectName and the text box. ValidateInput rejects an empty
 * or blank selection and otherwise stores the trimmed text as the project name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
	/// <summary>
	/// Summary description for ProjectInfo.
	/// </summary>
	public class ProjectInfo : System.Windows.Forms.UserControl
	{
        private const string _EmptyString = "";

        #region VariableDeclarations

        public Infragistics.Win.UltraWinGrid.UltraGrid grdProjects;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProject;

        private IApplicationManager managerApplicationManager;

        private string _ProjectKey;
		private string _ProjectName;

        /// <summary>
        /// The one cell currently greyed by a click, remembered so the next click can restore it.
        /// </summary>
        private UltraGridCell _PrevHighLightedCell = null;

        private bool _CurrentProjectOnly;

        private System.ComponentModel.Container components = null;

		#endregion
        
        #region Initializes

        public ProjectInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

        /// <summary>
        /// Disposes of the resources (other than memory) used by the Component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#endregion

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.grdProjects = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtProject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grdProjects)).BeginInit();
            this.SuspendLayout();
            // 
            // grdProjects
            // 
            this.grdProjects.AllowDrop = true;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.Silver;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grdProjects.DisplayLayout.Appearance = appearance5;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.Silver;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            ultraGridBand1.Override.CellAppearance = appearance4;
            this.grdProjects.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdProjects.DisplayLayout.MaxColScrollRegions = 1;
            this.grdProjects.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdProjects.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdProjects.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdProjects.Location = new System.Drawing.Point(8, 40);
            this.grdProjects.Name = "grdProjects";
            this.grdProjects.Size = new System.Drawing.Size(240, 104);
            this.grdProjects.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grdProjects.TabIndex = 18;
            this.grdProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdProjects_MouseDown);
            this.grdProjects.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdProjects_MouseMove);
            this.grdProjects.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProjects_InitializeLayout);
            // 
            // txtProject
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.Silver;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.txtProject.Appearance = appearance7;
            this.txtProject.Location = new System.Drawing.Point(8, 8);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(240, 21);
            this.txtProject.TabIndex = 17;
            // 
            // ProjectInfo
            // 
            this.Controls.Add(this.grdProjects);
            this.Controls.Add(this.txtProject);
            this.Name = "ProjectInfo";
            this.Size = new System.Drawing.Size(256, 184);
            this.Load += new System.EventHandler(this.ProjectInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProjects)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region UserInteraction

        private void ProjectInfo_Load(object sender, System.EventArgs e)
        {
            // AppManager and CurrentProjectOnly must be set before the Load event fires. Without a
            // manager, nothing is loaded here.
            if(managerApplicationManager == null)
            {
                return;
            }

            if(_CurrentProjectOnly == true)
            {
                DataTable projectsDataTable;

                managerApplicationManager.GetCurrentProjectInfo(out projectsDataTable);

                // The name is read from the first row before the table is passed on, because
                // DisplayProjectInfo adds rows to this same table and renames its second column.
                if(projectsDataTable.Rows.Count > 0)
                {
                    txtProject.Text = projectsDataTable.Rows[0]["Name"].ToString();
                    DisplayProjectInfo(ref projectsDataTable);		// Project Grid
                }

                // Both controls are disabled even when no project row came back, so the selection
                // cannot be changed in this mode.
                grdProjects.Enabled = false;

                txtProject.Enabled = false;
            }
        }

        /// <summary>
        /// Changes the caller's table in place: it pads the table, commits the changes and renames
        /// the second column, then binds it with the first column hidden. The table needs at least
        /// two columns.
        /// </summary>
        public void DisplayProjectInfo(ref DataTable Table)
        {
            if(Table == null)
            {
                return;
            }
            // Pads with blank rows up to seven so the grid always shows the same number of rows. A
            // 3-row table gets four empty rows, and a table of seven or more rows is left as it
            // is.
            while(Table.Rows.Count < 7)
            {
                DataRow dataRow = Table.NewRow();
                Table.Rows.Add(dataRow);
            }
            // Commits the padding rows so they are no longer pending additions in the table.
            Table.AcceptChanges();
            // The blank header leaves the visible name column without a title. The first column,
            // hidden below, still holds the key that DisplayProjectName reads.
            Table.Columns[1].ColumnName = " ";
            Table.Columns[1].ReadOnly = true;
            grdProjects.DataSource = Table;
            grdProjects.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            grdProjects.DisplayLayout.Bands[0].Columns[1].Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdProjects.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            grdProjects.DataBind();
        }

        private void grdProjects_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void grdProjects_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// Finds the cell under the mouse from the grid's UI element tree. A press that lands on no
        /// cell changes nothing.
        /// </summary>
        private void grdProjects_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Infragistics.Win.UIElement uiElement;
            System.Drawing.Point aPoint;
            UltraGridCell ultraGridCell;

            int iRow = -1;

            aPoint = new Point(e.X, e.Y);

            uiElement = this.grdProjects.DisplayLayout.UIElement.ElementFromPoint(aPoint);

            if(uiElement != null)
            {
                ultraGridCell = (UltraGridCell)uiElement.GetContext(typeof(UltraGridCell));

                if(ultraGridCell != null)
                {
                    #region HighlightSelectedRowWithOutRowSelector
                    // Only one cell is greyed at a time: the previous one is unselected and set
                    // back to white before the new one is marked.
                    if(_PrevHighLightedCell != null)
                    {
                        _PrevHighLightedCell.Selected = false;
                        _PrevHighLightedCell.Appearance.BackColor = System.Drawing.Color.White;
                    }

                    ultraGridCell.Appearance.BackColor = System.Drawing.Color.Gray;
                    _PrevHighLightedCell = ultraGridCell;

                    iRow = ultraGridCell.Row.Index;
                    #endregion//HighlightSelectedRowWithOutRowSelector

                    DisplayProjectName(iRow);
                }
            }
        }
        /// <summary>
        /// Takes the key from the first column and the name from the second. Clicking a padding row
        /// gives an empty key and name, because DBNull converts to an empty string. That clears the
        /// text box, and ValidateInput then fails.
        /// </summary>
        private void DisplayProjectName(int Index)
        {
            DataTable dt = (DataTable)grdProjects.DataSource;
            _ProjectKey = dt.Rows[Index][0].ToString();
            _ProjectName = dt.Rows[Index][1].ToString();
            txtProject.Text = _ProjectName ;
        }

        #endregion
        
        #region Properties

        public IApplicationManager AppManager
        {
            get{return managerApplicationManager;}

            set{managerApplicationManager = value;}
        }

        public string ProjectName
        {
            get {return _ProjectName;}
            set{_ProjectName = value;}
        }

        public string ProjectKey
        {
            get{return _ProjectKey;}
            set{_ProjectKey = value;}
        }
        
        #endregion
        
        #region PublicMethods

        /// <summary>
        /// Trims the text before checking, so text made only of spaces counts as empty. The warning
        /// text comes from AppManager, which must therefore be set.
        /// </summary>
        public bool ValidateInput()
        {
            string alteredString = txtProject.Text.Trim();

            if(alteredString == _EmptyString)
            {
                System.Windows.Forms.MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegPleaseSelectAProjectFromList"));
                return false;
            }
            else
            {
                _ProjectName = alteredString;
            }
            return true;
        }

        /// <summary>
        /// Forgets the greyed cell so the next click does not try to restore a cell from an earlier
        /// binding.
        /// </summary>
        public void ResetVariables()
        {
            _PrevHighLightedCell = null;
        }

        #endregion//PublicMethods

        #region PublicPropertie
        
        public bool CurrentProjectOnly
        {
            get{return _CurrentProjectOnly;}

            set{_CurrentProjectOnly = value;}
        }

        /// <summary>
        /// Setting this binds the table directly, without the padding, renaming and column hiding
        /// done by DisplayProjectInfo. The getter casts the grid's data source, so it expects a
        /// DataTable.
        /// </summary>
        public DataTable ProjectDataSource
        {
            get{return (DataTable)grdProjects.DataSource;}

            set
            {
                grdProjects.DataSource = value;
                grdProjects.DataBind();
            }
        }

        /// <summary>
        /// Returns the text box contents untrimmed, unlike the ProjectName stored by ValidateInput.
        /// </summary>
        public string SelectedProjectName
        {
            get{return txtProject.Text;}
        }
        #endregion//PublicPropertie       
    }
}
