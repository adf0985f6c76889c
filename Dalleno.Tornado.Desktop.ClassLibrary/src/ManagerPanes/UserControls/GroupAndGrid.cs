/*
 * Shows a titled group box holding a results grid and a "graph results" link, and hands the grid's
 * layout, row and selection events to a registered IResultDetailPanes. A caller registers the pane
 * with RegisterControllingPane, which also names the layout file, and sets ApplicationManager for
 * translated text and the graph dialog. The mouse, drag and double-click handlers share the
 * MouseDownOnRow flag, so row drags and double-clicks act only after a press landed on a row.
 * Moving a column writes the grid layout to the pane's XML file. The row and selection handlers
 * call the pane without a null check, so the pane must be registered before the grid gets data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalleno.Tornado.Desktop.ClassLibrary.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
	#region GroupAndGrid

	/// <summary>
	/// Summary description for GroupAndGrid.
	/// </summary>
    public class GroupAndGrid : System.Windows.Forms.UserControl
    {
        #region Private Members

        // general constants
        private const int INVALID = -1;

        // controls
        System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox groupBoxLabel;
        /// <summary>
        /// The grid's layout, row and selection-change events are forwarded to the registered pane,
        /// and its column order is written to UltraGridLayoutFileName when a column moves.
        /// </summary>
        public UltraGrid ultraGrid;
		/// <summary>
		/// Supplies the grid's context menu under the key "GroundAndGridContextMenuOptions" and
		/// raises ToolClick for its tools.
		/// </summary>
		private UltraToolbarsManager GroupAndGridUltraToolbarsManager;
		private System.Windows.Forms.Panel GroupAndGrid_Fill_Panel;
		private UltraToolbarsDockArea _GroupAndGrid_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _GroupAndGrid_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _GroupAndGrid_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _GroupAndGrid_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// Empty until RegisterControllingPane runs. A column move before that makes FileStream
        /// reject the empty path, and SaveLayout's catch absorbs the error, so nothing is saved.
        /// </summary>
        private string UltraGridLayoutFileName = "";


        // storage for caller information and settings
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IResultDetailPanes _Pane = null;
        /// <summary>
        /// Set by MouseDown over a row and cleared by MouseUp or a column move. It gates
        /// DoubleClick, DragOver and the drag started in MouseMove.
        /// </summary>
        private bool MouseDownOnRow = false;

        /// <summary>
        /// Backing field for ApplicationManager. The link text and the graph dialog read it.
        /// </summary>
        private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager = null;

        public System.Windows.Forms.Label lblTitle;

        public LinkLabel lnkGraphic;

        #endregion Private Members
        #region Constructor (& Destructor)

        /// <summary>
        /// Builds the child controls only. The pane and the application manager are supplied
        /// afterwards through RegisterControllingPane and ApplicationManager.
        /// </summary>
        public GroupAndGrid()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Links the Results Pane with the controller 
        /// </summary>
        /// <param name="Pane"></param>
        public void RegisterControllingPane(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IResultDetailPanes Pane)
        {
            // A null pane is ignored and the earlier pane is kept. Registering the same pane again
            // leaves the layout file name unchanged.
            if((Pane != null) && ((object)this._Pane != (object)Pane))
            {
                this._Pane = Pane;
                // The layout file name is relative, so it resolves against the process's current
                // directory. For example, a pane whose ToString gives "ResultsPane" saves to
                // "ResultsPane.Layout".
                UltraGridLayoutFileName = this._Pane.ToString();
                UltraGridLayoutFileName += ".Layout";
            }
        }
        
        /// <summary>
        /// The components container owns the toolbars manager, which was built with it. The base
        /// call disposes the child controls.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor (& Destructor)
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.groupBoxLabel = new System.Windows.Forms.GroupBox();
			this.lnkGraphic = new System.Windows.Forms.LinkLabel();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GroupAndGridUltraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.GroupAndGrid_Fill_Panel = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this._GroupAndGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GroupAndGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GroupAndGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.groupBoxLabel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupAndGridUltraToolbarsManager)).BeginInit();
			this.GroupAndGrid_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxLabel
			// 
			this.groupBoxLabel.Controls.Add(this.lnkGraphic);
			this.groupBoxLabel.Controls.Add(this.ultraGrid);
			this.groupBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxLabel.Location = new System.Drawing.Point(0, 0);
			this.groupBoxLabel.Name = "groupBoxLabel";
			this.groupBoxLabel.Size = new System.Drawing.Size(400, 264);
			this.groupBoxLabel.TabIndex = 0;
			this.groupBoxLabel.TabStop = false;
			// 
			// lnkGraphic
			// 
			this.lnkGraphic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkGraphic.Location = new System.Drawing.Point(8, 23);
			this.lnkGraphic.Name = "lnkGraphic";
			this.lnkGraphic.Size = new System.Drawing.Size(376, 16);
			this.lnkGraphic.TabIndex = 1;
			this.lnkGraphic.TabStop = true;
			this.lnkGraphic.Text = "Graph Results...";
			this.lnkGraphic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGraphic_LinkClicked);
			// 
			// ultraGrid
			// 
			this.ultraGrid.AllowDrop = true;
			this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.GroupAndGridUltraToolbarsManager.SetContextMenuUltra(this.ultraGrid, "GroundAndGridContextMenuOptions");
			this.ultraGrid.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ultraGrid.DisplayLayout.CaptionAppearance = appearance1;
			this.ultraGrid.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance38;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid.DisplayLayout.Override.NullText = "----";
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance9;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraGrid.Location = new System.Drawing.Point(8, 40);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(384, 216);
			this.ultraGrid.TabIndex = 0;
			this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
			this.ultraGrid.DoubleClick += new System.EventHandler(this.ultraGrid_DoubleClick);
			this.ultraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
			this.ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid_AfterSelectChange);
			this.ultraGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseUp);
			this.ultraGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseMove);
			this.ultraGrid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid_AfterColPosChanged);
			this.ultraGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraGrid_DragOver);
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			// 
			// GroupAndGridUltraToolbarsManager
			// 
			this.GroupAndGridUltraToolbarsManager.DockWithinContainer = this;
			this.GroupAndGridUltraToolbarsManager.ShowFullMenusDelay = 500;
			this.GroupAndGridUltraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.GroupAndGridUltraToolbarsManager_ToolClick);
			// 
			// GroupAndGrid_Fill_Panel
			// 
			this.GroupAndGrid_Fill_Panel.Controls.Add(this.lblTitle);
			this.GroupAndGrid_Fill_Panel.Controls.Add(this.groupBoxLabel);
			this.GroupAndGrid_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.GroupAndGrid_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupAndGrid_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.GroupAndGrid_Fill_Panel.Name = "GroupAndGrid_Fill_Panel";
			this.GroupAndGrid_Fill_Panel.Size = new System.Drawing.Size(400, 264);
			this.GroupAndGrid_Fill_Panel.TabIndex = 0;
			// 
			// lblTitle
			// 
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(400, 23);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _GroupAndGrid_Toolbars_Dock_Area_Left
			// 
			this._GroupAndGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._GroupAndGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._GroupAndGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GroupAndGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._GroupAndGrid_Toolbars_Dock_Area_Left.Name = "_GroupAndGrid_Toolbars_Dock_Area_Left";
			this._GroupAndGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 264);
			this._GroupAndGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.GroupAndGridUltraToolbarsManager;
			// 
			// _GroupAndGrid_Toolbars_Dock_Area_Right
			// 
			this._GroupAndGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._GroupAndGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._GroupAndGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GroupAndGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(400, 0);
			this._GroupAndGrid_Toolbars_Dock_Area_Right.Name = "_GroupAndGrid_Toolbars_Dock_Area_Right";
			this._GroupAndGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 264);
			this._GroupAndGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.GroupAndGridUltraToolbarsManager;
			// 
			// _GroupAndGrid_Toolbars_Dock_Area_Top
			// 
			this._GroupAndGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._GroupAndGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._GroupAndGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GroupAndGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._GroupAndGrid_Toolbars_Dock_Area_Top.Name = "_GroupAndGrid_Toolbars_Dock_Area_Top";
			this._GroupAndGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(400, 0);
			this._GroupAndGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.GroupAndGridUltraToolbarsManager;
			// 
			// _GroupAndGrid_Toolbars_Dock_Area_Bottom
			// 
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 264);
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.Name = "_GroupAndGrid_Toolbars_Dock_Area_Bottom";
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(400, 0);
			this._GroupAndGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.GroupAndGridUltraToolbarsManager;
			// 
			// GroupAndGrid
			// 
			this.Controls.Add(this.GroupAndGrid_Fill_Panel);
			this.Controls.Add(this._GroupAndGrid_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._GroupAndGrid_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._GroupAndGrid_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._GroupAndGrid_Toolbars_Dock_Area_Bottom);
			this.Name = "GroupAndGrid";
			this.Size = new System.Drawing.Size(400, 264);
			this.Load += new System.EventHandler(this.GroupAndGrid_Load);
			this.groupBoxLabel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupAndGridUltraToolbarsManager)).EndInit();
			this.GroupAndGrid_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Sets the grid's sizing and header-click defaults, then lets the pane adjust the layout.
        /// </summary>
        private void ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
                e.Layout.Override.RowSizing = RowSizing.AutoFree;
                this.ultraGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;

                // This later assignment replaces the Select value set above, so header clicks sort
                // on several columns. It runs on every layout initialization, so it undoes an
                // earlier DisableHeaderSort.
                e.Layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                // The pane runs last, so any setting it makes, HeaderClickAction included,
                // overrides the defaults above. If the pane throws, the catch leaves the settings
                // made so far in place.
                _Pane.InitializeLayout(e);
            }
            catch(Exception exp)
            {
                string strError = exp.Message;
            }
        }

        public void DisableHeaderSort()
        {
            // Takes effect only until the grid's layout is initialized again, because
            // InitializeLayout sets SortMulti.
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
        }

        /// <summary>
        /// Called for each row the grid initializes. There is no try block, so an exception from
        /// the pane reaches the grid.
        /// </summary>
        private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            _Pane.InitializeRow(e);
        }

        /// <summary>
        /// The pane reads the new selection from the event arguments.
        /// </summary>
        private void ultraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            _Pane.AfterSelectChange(e);
        }

        /// <summary>
        /// Applies the translated link text once, when the control first loads.
        /// </summary>
        private void GroupAndGrid_Load(object sender, System.EventArgs e)
        {
            DisplayUITextString();
        }

        private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // In a double-click, the second MouseDown sets this flag before DoubleClick fires.
            // Double-clicks on headers or empty grid space are therefore not passed on.
            if (MouseDownOnRow == true)
            {
                // The pane receives the whole current selection, not just the row under the
                // pointer.
                _Pane.DoubleClick(sender, e, ultraGrid.Selected.Rows);
            }

        }

        private void ultraGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse coordinates are relative to the grid, so they can be hit-tested directly
            // against the grid's root UI element.
            UIElement element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            // GetContext walks out from the hit element to an enclosing row. The cast yields null
            // over headers, the group-by box or empty space.
            UltraGridRow aRow = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (aRow != null)
            {
                // Only MouseUp and a column move clear this flag. A press elsewhere leaves it as
                // it was.
                MouseDownOnRow = true;
            }
        }

        private void ultraGrid_DragOver(object sender, DragEventArgs e)
        {
            if (MouseDownOnRow == true)
            {
                // Copy is offered only while a row press is active. Otherwise Effect is left as
                // the event supplied it.
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void ultraGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Any left-button move after a press on a row starts a drag of the currently selected
            // rows as CSV. The drag is not limited to the row that was pressed.
            if ((MouseDownOnRow == true) && (e.Button == MouseButtons.Left))
            {
                // A new utility object is created for each qualifying move event.
                Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities.InfragisticsUtilities infUtilities = new Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities.InfragisticsUtilities();
                // DoDragDrop runs its own loop and returns only when the drop completes or is
                // cancelled. The dragged data is the CSV text of every selected row.
                ultraGrid.DoDragDrop(infUtilities.ConvertRowsToCSV(ultraGrid.Selected.Rows), DragDropEffects.Copy);
            }

        }

        /// <summary>
        /// Releasing any button ends the row gesture, so later moves start no drag until another
        /// row press.
        /// </summary>
        private void ultraGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownOnRow = false;
        }

        private void ultraGrid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // The column move ends the pointer gesture, so the next MouseMove does not start a row
            // drag. The new column order is then written to the layout file.
            MouseDownOnRow = false;
            SaveLayout();
        }

		private void GroupAndGridUltraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
		
			switch (e.Tool.Key)
			{
				case "View Certification Report":
					break;
				case "View Graphical Report":
					break;
				case "View Graph":
					break;
                case "Copy to Clipboard":
                    break;
			}
		}

        /// <summary>
        /// Reads the grid layout back from the pane's XML file. FileMode.Open throws if the file is
        /// missing, and the catch then leaves the current layout unchanged.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Open);
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                this.ultraGrid.DisplayLayout.LoadFromXml(fs);
                fs.Close();
            }
            catch(Exception exp)
            {
                string strException = exp.Message;
            }
        }

        /// <summary>
        /// Writes every category of layout property as XML to the pane's file.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                // FileMode.Create truncates an existing file or creates a new one, so each save
                // replaces the previous layout entirely.
                System.IO.FileStream fs = new System.IO.FileStream(UltraGridLayoutFileName, System.IO.FileMode.Create);
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                this.ultraGrid.DisplayLayout.SaveAsXml(fs, PropertyCategories.All);
                fs.Close();
                
            }
            catch(Exception exp)
            {
                string strException = exp.Message;
            }
        }

        private void lnkGraphic_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The wait cursor covers the check and the dialog construction below.
            Cursor.Current = Cursors.WaitCursor;

            // ApplicationManager must be set before the link is clicked, because it is used here
            // without a null check.
            if (managerApplicationManager.ResultsManager.GrapicDataExist == false)
            {
                // When there is no graph data, only the translated message is shown and no dialog
                // opens.
                MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegGraphicDataNoExist"));
                return;
            }

            // Name is this control's own Name property, set by whoever places the control, not
            // text from the grid.
            string un = Name;
            int Position;
            TestResultGraphic dlgGraphic = new TestResultGraphic(managerApplicationManager);
            // The device type comes from this control's Name, using a case-sensitive search. A
            // name containing "Primary" or "InsertionLoss", such as "gridInsertionLoss", selects
            // Primary. Any other name selects Secondary.
            Position = un.IndexOf("Primary");
            if (Position != -1)
            {
                dlgGraphic.DevType = "Primary";
            }
            else
            {
                Position = un.IndexOf("InsertionLoss");
                if (Position != -1)
                {
                    dlgGraphic.DevType = "Primary";	
                }
                else
                {
                    dlgGraphic.DevType = "Secondary";
                }
            }
            
            dlgGraphic.StartPosition = FormStartPosition.CenterScreen;
            // Modal, so control returns only after the user closes the dialog.
            dlgGraphic.ShowDialog();
        }

        /// <summary>
        /// Public so a caller can apply the translated text after setting ApplicationManager later
        /// than Load.
        /// </summary>
        public void DisplayUITextString()
        {
            // If ApplicationManager is still unset at Load, the link keeps its designer text.
            // Calling this again after setting the manager applies the translated text.
            if (this.managerApplicationManager != null)
            {
                this.lnkGraphic.Text = this.managerApplicationManager.LangTranslation.GetText("MegGraphicResults");
            }
        }

        #region Properties

        /// <summary>
        /// A plain get and set. Nothing else reacts to the change, so the link text stays as it is
        /// until DisplayUITextString runs.
        /// </summary>
        public Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager ApplicationManager
        {
            get
            {
                return this.managerApplicationManager;
            }
            set
            {
                this.managerApplicationManager = value;
            }
        }

        /// <summary>
        /// Passes through to the link's Visible. As with any WinForms control, the getter returns
        /// false while this control or a parent is hidden, even if the link was set visible.
        /// </summary>
        public bool GraphicLinkVisible
        {
            get
            {
                return this.lnkGraphic.Visible;
            }
            set
            {
                this.lnkGraphic.Visible = value;
            }
        }

        /// <summary>
        /// Passes through to the link's Enabled. A disabled link raises no LinkClicked, so the
        /// graph dialog cannot open.
        /// </summary>
        public bool GraphicLinkEnable
        {
            get
            {
                return this.lnkGraphic.Enabled;
            }
            set
            {
                this.lnkGraphic.Enabled = value;
            }
        }

        #endregion Properties

        #region Events

        #endregion Events
    }

	#endregion GroupAndGrid
}
