/*
 * ViewReports is a panel that builds an ActiveReports document from certification results held by
 * the application manager, then lets the user print it, export it or close it. A caller sets the
 * manager's ReportType and ViewReportSelection and then calls ReportInitialize. That method first
 * gathers result info into the manager's lists, taken from selected grid rows, from the whole
 * result table or from two database queries. It then runs the cover, summary or graphic reports
 * and appends their pages to rptViewer. The viewer's page collection and _PaperKind are the shared
 * state: printing on a different paper size rebuilds every page, and closing or validating empties
 * the viewer and detaches the panel from the manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary.Reports;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;


///<summary>
/// This file determines what report should be displayed 
/// </summary>
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes 
{
	public class ViewReports : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ViewReportsUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ViewReportsUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ViewReportsUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ViewReportsUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _ViewReportsAutoHideControl;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ResultList_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ResultList_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ResultList_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ResultList_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button ClosePreview;
		private System.Windows.Forms.Button btnSave;
		/// <summary>
		/// A small second viewer placed below the main one. No pages are ever added to it, but its
		/// Load event is what triggers translation of the button captions.
		/// </summary>
		private DataDynamics.ActiveReports.Viewer.Viewer rptViewer2;
		/// <summary>
		/// The main viewer. Its Document.Pages collection is the report that is shown, printed and
		/// exported. ReportInitialize, UpdateWindow, the paper-change branch of printing and Clear
		/// all empty it and refill it.
		/// </summary>
		private DataDynamics.ActiveReports.Viewer.Viewer rptViewer;
		/// <summary>
		/// Shared application state. Report type and selection are read from it and result lists
		/// are written to it. It is also passed by ref to the report constructors, so a report
		/// could replace this field.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;
		private System.Windows.Forms.Button btnPrint;
		/// <summary>
		/// Set by GetResultInfo only in the project-summary case and then handed to the summary
		/// report, so it reflects the last data gathering rather than the current selection.
		/// </summary>
		bool _ViewReportFromProjectSummary = false;
		private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
		/// <summary>
		/// Holds the message of the last print failure; it is written only in the catch of
		/// btnPrint_Click.
		/// </summary>
		private string m_strLastErrorMessage = ""; 
		/// <summary>
		/// The paper kind every report is laid out for. It is Letter until ReportInitialize reads
		/// the default printer, and it changes whenever the user prints on a different size.
		/// </summary>
		System.Drawing.Printing.PaperKind _PaperKind = System.Drawing.Printing.PaperKind.Letter;


		#region Public Member Function
		/// <summary>
		/// Leaves the manager null, so ApplicationManager must be assigned before the control
		/// loads, because the load, print and close handlers all dereference it.
		/// </summary>
		public ViewReports()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Constructor of ViewReports
		/// </summary>
		public ViewReports(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager parManagerApplicationManager)
		{
			managerApplicationManager = parManagerApplicationManager;
			InitializeComponent();
		}

		/// <summary>
		/// Lets code that used the parameterless constructor supply the manager after construction.
		/// </summary>
		public Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager ApplicationManager 
		{
			get { return managerApplicationManager;}
			set{managerApplicationManager = value;}
		}

		/// <summary>
		/// The designer container owns the dock manager, toolbars manager and print preview dialog
		/// created with it, so disposing it releases those as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		

		

		

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.rptViewer2 = new DataDynamics.ActiveReports.Viewer.Viewer();
			this._ViewReportsUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._ViewReportsUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ViewReportsUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ViewReportsUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ViewReportsAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this._ResultList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ResultList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ResultList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ResultList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ClosePreview = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.rptViewer = new DataDynamics.ActiveReports.Viewer.Viewer();
			this.btnPrint = new System.Windows.Forms.Button();
			this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// rptViewer2
			// 
			this.rptViewer2.BackColor = System.Drawing.SystemColors.Control;
			this.rptViewer2.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.rptViewer2.Location = new System.Drawing.Point(0, 480);
			this.rptViewer2.Name = "rptViewer2";
			this.rptViewer2.ReportViewer.CurrentPage = 0;
			this.rptViewer2.ReportViewer.MultiplePageCols = 3;
			this.rptViewer2.ReportViewer.MultiplePageRows = 2;
			this.rptViewer2.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
			this.rptViewer2.Size = new System.Drawing.Size(48, 176);
			this.rptViewer2.TabIndex = 0;
			this.rptViewer2.TableOfContents.Text = "Contents";
			this.rptViewer2.TableOfContents.Width = 200;
			this.rptViewer2.TabTitleLength = 35;
			this.rptViewer2.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptViewer2.Load += new System.EventHandler(this.rptViewer_Load);
			// 
			// _ViewReportsUnpinnedTabAreaLeft
			// 
			this._ViewReportsUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._ViewReportsUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ViewReportsUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._ViewReportsUnpinnedTabAreaLeft.Name = "_ViewReportsUnpinnedTabAreaLeft";
			this._ViewReportsUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._ViewReportsUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 824);
			this._ViewReportsUnpinnedTabAreaLeft.TabIndex = 1;
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.HostControl = this;
			// 
			// _ViewReportsUnpinnedTabAreaRight
			// 
			this._ViewReportsUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._ViewReportsUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ViewReportsUnpinnedTabAreaRight.Location = new System.Drawing.Point(814, 0);
			this._ViewReportsUnpinnedTabAreaRight.Name = "_ViewReportsUnpinnedTabAreaRight";
			this._ViewReportsUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._ViewReportsUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 824);
			this._ViewReportsUnpinnedTabAreaRight.TabIndex = 2;
			// 
			// _ViewReportsUnpinnedTabAreaTop
			// 
			this._ViewReportsUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._ViewReportsUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ViewReportsUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._ViewReportsUnpinnedTabAreaTop.Name = "_ViewReportsUnpinnedTabAreaTop";
			this._ViewReportsUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._ViewReportsUnpinnedTabAreaTop.Size = new System.Drawing.Size(814, 0);
			this._ViewReportsUnpinnedTabAreaTop.TabIndex = 3;
			// 
			// _ViewReportsUnpinnedTabAreaBottom
			// 
			this._ViewReportsUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ViewReportsUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ViewReportsUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 824);
			this._ViewReportsUnpinnedTabAreaBottom.Name = "_ViewReportsUnpinnedTabAreaBottom";
			this._ViewReportsUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._ViewReportsUnpinnedTabAreaBottom.Size = new System.Drawing.Size(814, 0);
			this._ViewReportsUnpinnedTabAreaBottom.TabIndex = 4;
			// 
			// _ViewReportsAutoHideControl
			// 
			this._ViewReportsAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ViewReportsAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._ViewReportsAutoHideControl.Name = "_ViewReportsAutoHideControl";
			this._ViewReportsAutoHideControl.Owner = this.ultraDockManager1;
			this._ViewReportsAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._ViewReportsAutoHideControl.TabIndex = 5;
			// 
			// _ResultList_Toolbars_Dock_Area_Top
			// 
			this._ResultList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ResultList_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ResultList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ResultList_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ResultList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ResultList_Toolbars_Dock_Area_Top.Name = "_ResultList_Toolbars_Dock_Area_Top";
			this._ResultList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(814, 0);
			this._ResultList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;

			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this._ResultList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ResultList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ResultList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ResultList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ResultList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 824);
			this._ResultList_Toolbars_Dock_Area_Bottom.Name = "_ResultList_Toolbars_Dock_Area_Bottom";
			this._ResultList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(814, 0);
			this._ResultList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ResultList_Toolbars_Dock_Area_Left
			// 
			this._ResultList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ResultList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ResultList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ResultList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ResultList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ResultList_Toolbars_Dock_Area_Left.Name = "_ResultList_Toolbars_Dock_Area_Left";
			this._ResultList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 824);
			this._ResultList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ResultList_Toolbars_Dock_Area_Right
			// 
			this._ResultList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ResultList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ResultList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ResultList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ResultList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(814, 0);
			this._ResultList_Toolbars_Dock_Area_Right.Name = "_ResultList_Toolbars_Dock_Area_Right";
			this._ResultList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 824);
			this._ResultList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;

			// 
			// ClosePreview
			// 
			this.ClosePreview.BackColor = System.Drawing.SystemColors.Control;
			this.ClosePreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ClosePreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ClosePreview.Location = new System.Drawing.Point(738, 3);
			this.ClosePreview.Name = "ClosePreview";
			this.ClosePreview.Size = new System.Drawing.Size(71, 24);
			this.ClosePreview.TabIndex = 10;
			this.ClosePreview.Text = "&Close";
			this.ClosePreview.UseVisualStyleBackColor = false;
			this.ClosePreview.Click += new System.EventHandler(this.ClosePreview_Click);
			this.ClosePreview.MouseEnter += new System.EventHandler(this.ClosePreview_MouseEnter);
			// 
			// btnSave
			// 
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Location = new System.Drawing.Point(664, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(72, 23);
			this.btnSave.TabIndex = 15;
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// rptViewer
			// 
			this.rptViewer.BackColor = System.Drawing.SystemColors.Control;
			this.rptViewer.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.rptViewer.Location = new System.Drawing.Point(0, 3);
			this.rptViewer.Name = "rptViewer";
			this.rptViewer.ReportViewer.CurrentPage = 0;
			this.rptViewer.ReportViewer.MultiplePageCols = 3;
			this.rptViewer.ReportViewer.MultiplePageRows = 2;
			this.rptViewer.ReportViewer.RepositionPage = true;
			this.rptViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
			this.rptViewer.Size = new System.Drawing.Size(811, 852);
			this.rptViewer.TabIndex = 20;
			this.rptViewer.TableOfContents.Text = "Table Of Contents";
			this.rptViewer.TableOfContents.Width = 200;
			this.rptViewer.TabTitleLength = 35;
			this.rptViewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// btnPrint
			// 
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Location = new System.Drawing.Point(37, 4);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(66, 23);
			this.btnPrint.TabIndex = 25;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// ultraPrintPreviewDialog1
			// 
			this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
			// 
			// ViewReports
			// 
			this.Controls.Add(this._ViewReportsAutoHideControl);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.ClosePreview);
			this.Controls.Add(this.rptViewer);
			this.Controls.Add(this.rptViewer2);
			this.Controls.Add(this._ViewReportsUnpinnedTabAreaTop);
			this.Controls.Add(this._ViewReportsUnpinnedTabAreaBottom);
			this.Controls.Add(this._ViewReportsUnpinnedTabAreaLeft);
			this.Controls.Add(this._ViewReportsUnpinnedTabAreaRight);
			this.Controls.Add(this._ResultList_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ResultList_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ResultList_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ResultList_Toolbars_Dock_Area_Bottom);
			this.Name = "ViewReports";
			this.Size = new System.Drawing.Size(814, 824);
			this.Load += new System.EventHandler(this.ViewReports_Load);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.ViewReports_Validating);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
		
        #region functions
		/// <summary>
		/// Respond to the events from other window.
		/// </summary>
		/// <param name="EventName">Description about the event</param>
		/// <returns>true if this UserControl accept the event</returns>
		public bool DispatchEvent(string EventName )
		{
			// EventName is ignored and every event is accepted.
			return true;
		}

		/// <summary>
		/// Shows the standard print dialog, and nothing is printed if the user cancels. On OK, if
		/// the chosen paper kind equals _PaperKind, the pages already built are printed. Otherwise
		/// the pages are rebuilt first: for example, pages laid out for Letter with A4 chosen means
		/// _PaperKind becomes A4, the pages are cleared, LoadReportPages runs again, and then
		/// printing starts.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

            managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "Beginning of the function.");
			try
			{
				#region Print through the standard print dialog
                
                System.Windows.Forms.PrintDialog	PDialog = new PrintDialog();
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "Before PDialog.ShowDialog() is called");
				PDialog.UseEXDialog = true;
				DialogResult result = PDialog.ShowDialog(this);
				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "After PDialog.ShowDialog() is called");

				if (result == DialogResult.OK) 
				{
                    //Reload the pages only when the paper size changes
                    if (PDialog.PrinterSettings.DefaultPageSettings.PaperSize.Kind == _PaperKind)
                    {
                        //Print Without UltraPrintPreview
                        ((System.Drawing.Printing.PrintDocument)rptViewer.Document.Printer).PrinterSettings = PDialog.PrinterSettings;   
                        // Prints the pages already on screen, using the printer settings just
                        // copied onto the document's PrintDocument.
                        rptViewer.Document.Print(false, true);
                    }
                    else
                    {
                        // Recorded before LoadReportPages because every report reads _PaperKind
                        // when it is built.
                        _PaperKind = PDialog.PrinterSettings.DefaultPageSettings.PaperSize.Kind;

                        Cursor.Current = Cursors.WaitCursor;

                        // LoadReportPages only appends with AddRange, so without this clear the
                        // new pages would follow the old ones.
                        rptViewer.Document.Pages.Clear();

                        LoadReportPages();

                        //Print Without UltraPrintPreview
                        ((System.Drawing.Printing.PrintDocument)rptViewer.Document.Printer).PrinterSettings = PDialog.PrinterSettings;
                        rptViewer.Document.Print(false, true);        
                    }

				}


				#endregion
			}
			catch (Exception exc)
			{
				// Errors here are logged through MonitorMgr and kept in the field, not shown, so a
				// failed print raises no message box.
				m_strLastErrorMessage = exc.Message;

				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("ViewReports.cs", "btnPrint_Click()", "Exception : " + m_strLastErrorMessage);
			}
		}


		/// <summary>
		/// Hooks the parent form's FormClosed so focus can go back to the main window; ParentForm
		/// must already be set when this control loads.
		/// </summary>
		private void ViewReports_Load(object sender, System.EventArgs e)
		{	
			this.ParentForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClosed);
		}


		/// <summary>
		/// Load Report Pages.
		/// </summary>
		public void ReportInitialize()
		{
			// Disables the print menu items, empties the viewer, takes the paper kind from the
			// default printer, then gathers result info and builds the pages.
			Cursor.Current = Cursors.WaitCursor;
            managerApplicationManager.EnablePrintReportMenuItems(false);
			rptViewer.Document.Pages.Clear();
			Cursor.Current = Cursors.WaitCursor;

            PrintDialog PDialog = new PrintDialog();
            // A new PrintDialog starts from the default printer's settings, so the first pages are
            // laid out for that printer's paper size; with no printer installed they keep Letter.
            try { _PaperKind = PDialog.PrinterSettings.DefaultPageSettings.PaperSize.Kind; }
            catch (System.Drawing.Printing.InvalidPrinterException) { }
            // GetResultInfo must run first because it refills the manager's result lists and sets
            // _ViewReportFromProjectSummary, which LoadReportPages passes to the summary report.
            GetResultInfo();
            LoadReportPages();
            PDialog = null;
		}	

		private void AddCoverPage()
		{
			
			// The cover gets the same paper kind and margins as the other reports, and its pages
			// are appended at the current end of the document, so it must be added before the
			// report that follows it.
			Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptCoverPage rpt = new Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptCoverPage(ref managerApplicationManager);
            rpt.Document.Printer.PaperKind = _PaperKind;
			rpt.PageSettings.Margins.Left = (float)0.4;
			rpt.PageSettings.Margins.Right = 0;
			rpt.Run();

            rptViewer.Document.Pages.AddRange(rpt.Document.Pages);						
		}

		private void LoadReportPages()
		{
			try
			{
                // Pages are chosen by ReportType: "SummaryReport" appends a cover and then the
                // summary, "GraphicReport" appends one graphic report, and any other value adds
                // nothing. Exceptions are shown in a message box, after which the splash window is
                // closed.
                managerApplicationManager.PageCount = 0;

                switch (managerApplicationManager.ReportType)
                {
                    case "SummaryReport":
                        {
                            
                            //Summary
                            AddCoverPage();
                            
                            Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptSummary summary;
                            summary = new Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptSummary(managerApplicationManager);
                            summary.ViewReportFromProjectSummary = _ViewReportFromProjectSummary;
                            summary.Document.Printer.PaperKind = _PaperKind;
                            summary.PageSettings.Margins.Left = (float)0.4;
                            summary.PageSettings.Margins.Right = 0;
                            summary.Run();

                            rptViewer.Document.Pages.AddRange(summary.Document.Pages);   
                        }
                        break;
                    case "GraphicReport":
                        {
							// The class depends on two manager flags: a current-page trace in dual
							// mode gives rptTDRDualGraphic, a current-page trace otherwise gives
							// rptTDRGraphicEx, and any other node type gives rptTDRGraphic.
							DataDynamics.ActiveReports.ActiveReport3 tdr;
							if (managerApplicationManager.TDRTraceMgr.SelectedNodeType == TreeNodeSelectEnum.TraceCurrentPage)
							{
								if (managerApplicationManager.TDRTraceMgr.DualModeEnabled)
							    	tdr = new Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRDualGraphic(ref managerApplicationManager);	
								else
									tdr = new Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRGraphicEx(ref managerApplicationManager);									
							}
							else
								tdr = new Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRGraphic(ref managerApplicationManager);	

                            tdr.Document.Printer.PaperKind = _PaperKind;
                            tdr.PageSettings.Margins.Left = (float)0.4;
                            tdr.PageSettings.Margins.Right = 0;
                            tdr.Run();

							bool bIsSuccess;
							// IsSuccess is read through the concrete class, so the same two flags
							// are tested again to cast back to the type built above. These tests
							// must stay in step with the constructor choice or the cast throws.
							if (managerApplicationManager.TDRTraceMgr.SelectedNodeType == TreeNodeSelectEnum.TraceCurrentPage)
							{
								if (managerApplicationManager.TDRTraceMgr.DualModeEnabled)
									bIsSuccess = ((Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRDualGraphic)tdr).IsSuccess;					
								else
									bIsSuccess = ((Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRGraphicEx)tdr).IsSuccess;					
							}
							else
								bIsSuccess = ((Dalleno.Tornado.Desktop.ClassLibrary.Reports.rptTDRGraphic)tdr).IsSuccess;					

                            // A failed graphic report clears the pages, closes the whole report
                            // window and returns early, skipping BringToFront. The manager's
                            // LastErrorMessage, when present, is shown after the close.
                            if (bIsSuccess == false)
                            {
                                rptViewer.Document.Pages.Clear();
                                this.ParentForm.Close();
                                if (managerApplicationManager.LastErrorMessage != null)
                                {
                                    MessageBox.Show(managerApplicationManager.LastErrorMessage);
                                }

                                return;
                            }
                            rptViewer.Document.Pages.AddRange(tdr.Document.Pages);   
                        }
                        break;
				}

				this.BringToFront();
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			managerApplicationManager.CloseSplashWindow();			
		}

		/// <summary>
		/// Quotes a value as an SQL string literal, doubling embedded quotes.
		/// </summary>
		private static string QuoteSqlValue(object value)
		{
			// Wraps the value in single quotes and doubles every embedded quote, so ab'c becomes
			// 'ab''c'.
			return "'" + Convert.ToString(value).Replace("'", "''") + "'";
		}

		private void GetResultInfo()
		{
            // Every result list is cleared before refilling. If none of the three selection
            // branches below matches, for example grid mode with no selected rows, all lists stay
            // empty.
            managerApplicationManager.ResultOidList.Clear();
            managerApplicationManager.TwistedPairResultInfoList.Clear();
            managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Clear();
            
            // Reset so that only the project-summary branch leaves it true.
            _ViewReportFromProjectSummary = false;

			// Reads the hidden columns of the selected grid rows. This needs ResultGrid to be
			// non-null with at least one row selected; otherwise control falls to the branches
			// below, which test other selection values and so gather nothing.
			if (managerApplicationManager.ViewReportSelection == ViewReportSelectionEnum.FromResultGridSelectedResults && managerApplicationManager.ResultGrid != null && managerApplicationManager.ResultGrid.Selected.Rows.Count > 0 )
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in managerApplicationManager.ResultGrid.Selected.Rows)
				{
                    Dalleno.Tornado.Common.ClassLibrary.ResultInfo data = new Dalleno.Tornado.Common.ClassLibrary.ResultInfo();
					data.ResultKey = row.Cells["Result Oid"].Value.ToString();
					data.CircuitID = row.Cells["HiddenCircuitID"].Value.ToString();
					data.CableMediaTypeName = row.Cells["HiddenType"].Value.ToString();
					// The same routing is used in all three branches: "Twisted Pair" goes to one
					// list, and the two fiber names go to one of four lists by SecondaryMode and
					// IsBiDirection. Other media types, and fiber rows whose mode is neither
					// lookback nor secondary, are dropped.
					if (data.CableMediaTypeName == "Twisted Pair")
					{
                        data.AXTResult = row.Cells["HiddenAXTResult"].Value.ToString();
						// CertGraphic is set only when the cell text is exactly "True"; anything
						// else leaves the ResultInfo default.
						if (Convert.ToString(row.Cells["HiddenCertGraphic"].Value) == "True")
						{
							data.CertGraphic = true;
						}
                        managerApplicationManager.TwistedPairResultInfoList.Add(data);
					}
					else if (data.CableMediaTypeName == "Multi-Mode Fiber" || data.CableMediaTypeName == "Single-Mode Fiber")
					{
						// The cell text is parsed, so a fiber row must hold a number and a
						// True/False value. An empty or invalid cell throws, and since this method
						// has no catch, the exception leaves ReportInitialize.
						data.SecondaryMode = Convert.ToInt32(row.Cells["SecondaryMode"].Value.ToString());
						data.IsBiDirection = Convert.ToBoolean(row.Cells["IsBiDirection"].Value.ToString());
						
						if (data.SecondaryMode == (int)CableSecondaryMode.LookbackEnabled)
						{
							if (data.IsBiDirection == true)
							{
                                managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Add(data);
							}
							else
							{
                                managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Add(data);
							}
						}
						else if (data.SecondaryMode == (int)CableSecondaryMode.SecondaryEnabled)
						{
							if (data.IsBiDirection == true)
							{
                                managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Add(data);
							}
							else
							{
                                managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Add(data);
							}
						}
					}
				}
			}
			else if (managerApplicationManager.ViewReportSelection == ViewReportSelectionEnum.AllResults && managerApplicationManager.ResultTable != null)
			{
				// Applies the grid branch's mapping to every row of ResultTable, whatever is
				// selected.
				for(int i=0; i<managerApplicationManager.ResultTable.Rows.Count; i++)
				{        
                    Dalleno.Tornado.Common.ClassLibrary.ResultInfo data = new Dalleno.Tornado.Common.ClassLibrary.ResultInfo();
					data.ResultKey = managerApplicationManager.ResultTable.Rows[i]["Result Oid"].ToString();						
					data.CircuitID = managerApplicationManager.ResultTable.Rows[i]["HiddenCircuitID"].ToString();
					data.CableMediaTypeName = managerApplicationManager.ResultTable.Rows[i]["HiddenType"].ToString();

					if (data.CableMediaTypeName == "Twisted Pair")
					{
						data.AXTResult = managerApplicationManager.ResultTable.Rows[i]["HiddenAXTResult"].ToString();
						if (managerApplicationManager.ResultTable.Rows[i]["HiddenCertGraphic"].ToString() == "True")
						{
							data.CertGraphic = true;
						}
						managerApplicationManager.TwistedPairResultInfoList.Add(data);
					}
					else if (data.CableMediaTypeName == "Multi-Mode Fiber" || data.CableMediaTypeName == "Single-Mode Fiber")
					{
						data.SecondaryMode = Convert.ToInt32(managerApplicationManager.ResultTable.Rows[i]["SecondaryMode"].ToString());
						data.IsBiDirection = Convert.ToBoolean(managerApplicationManager.ResultTable.Rows[i]["IsBiDirection"].ToString());
						
						if (data.SecondaryMode == (int)CableSecondaryMode.LookbackEnabled)
						{
							if (data.IsBiDirection == true)
							{
								managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Add(data);
							}
							else
							{
								managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Add(data);
							}
						}
						else if (data.SecondaryMode == (int)CableSecondaryMode.SecondaryEnabled)
						{
							if (data.IsBiDirection == true)
							{
								managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Add(data);
							}
							else
							{
								managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Add(data);
							}
						}
					}
				}
			}
			else if (managerApplicationManager.ViewReportSelection == ViewReportSelectionEnum.FromProjectSummary)
			{
				// Runs two queries on one DbSelectInfo and clears it between them. The first
				// fetches fiber results matched to their fiber detail rows by result key; the
				// second fetches twisted-pair results matched the same way. Both are limited to
				// the current project key.
				_ViewReportFromProjectSummary = true;
				DbSelectInfo selectInfo = new DbSelectInfo();
				selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet" , ExecuteType.NON_QUERY );
				selectInfo.AddFromTables("CertificationResults" , "FiberOpticalCertificationResult" );

				// Embedded quotes in the project key are doubled before the value joins the
				// criteria text.
				selectInfo.AddCriteria("CertificationResults" , "ProjectKey" , QuoteSqlValue(managerApplicationManager.ProjectInfo.ProjectKey) , "=" , "And");

				selectInfo.AddCriteria2("CertificationResults" , "CertificationResultKey" , "FiberOpticalCertificationResult" , "CertificationResultKey" , "=");

				selectInfo.AddSelectColumn("CertificationResults" , "CertificationResultKey" );
				selectInfo.AddSelectColumn("CertificationResults" , "CableMediaTypeEnum" );
                selectInfo.AddSelectColumn("FiberOpticalCertificationResult" , "SecondaryMode" );
				selectInfo.AddSelectColumn("FiberOpticalCertificationResult" , "IsBiDirection" );

				// If this load fails, the fiber lists stay empty, but the twisted-pair query below
				// still runs.
				bool bSuccess = managerApplicationManager.LoadRecord(ref selectInfo);

				if (bSuccess)
				{
					for(int i=0; i<selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
					{
                        Dalleno.Tornado.Common.ClassLibrary.ResultInfo data = new Dalleno.Tornado.Common.ClassLibrary.ResultInfo();
						data.ResultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["CertificationResultKey"].ToString();						
						// CableMediaTypeEnum is unboxed with an (int) cast, so the column must
						// come back as a 32-bit integer. Here every row goes to a fiber list by
						// mode alone; the name is stored but does not decide the routing.
						data.CableMediaTypeName = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName((int)selectInfo.DbDataSet.Tables[0].Rows[i]["CableMediaTypeEnum"]);
						data.SecondaryMode = Convert.ToInt32(selectInfo.DbDataSet.Tables[0].Rows[i]["SecondaryMode"].ToString());
						data.IsBiDirection = Convert.ToBoolean(selectInfo.DbDataSet.Tables[0].Rows[i]["IsBiDirection"].ToString());
						
						if (data.SecondaryMode == (int)CableSecondaryMode.LookbackEnabled)
						{
							if (data.IsBiDirection == true)
							{
								managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Add(data);
							}
							else
							{
								managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Add(data);
							}
						}
						else if (data.SecondaryMode == (int)CableSecondaryMode.SecondaryEnabled)
						{
							if (data.IsBiDirection == true)
							{
								managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Add(data);
							}
							else
							{
								managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Add(data);
							}
						}
					}
				}
	
				selectInfo.Clear();

			
				selectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet" , ExecuteType.NON_QUERY );
				selectInfo.AddFromTables("CertificationResults" , "TwistedPairCertificationResult" );

				selectInfo.AddCriteria("CertificationResults" , "ProjectKey" , QuoteSqlValue(managerApplicationManager.ProjectInfo.ProjectKey) , "=" , "And");

				selectInfo.AddCriteria2("CertificationResults" , "CertificationResultKey" , "TwistedPairCertificationResult" , "CertificationResultKey" , "=");

				selectInfo.AddSelectColumn("CertificationResults" , "CertificationResultKey" );
				selectInfo.AddSelectColumn("CertificationResults" , "CircuitId" );
				selectInfo.AddSelectColumn("CertificationResults" , "CableMediaTypeEnum" );
				selectInfo.AddSelectColumn("CertificationResults" , "AXTResult" );
				selectInfo.AddSelectColumn("CertificationResults" , "GraphicDataSaved" );

				bSuccess = managerApplicationManager.LoadRecord(ref selectInfo);

				if (bSuccess)
				{
					for(int i=0; i<selectInfo.DbDataSet.Tables[0].Rows.Count; i++)
					{
                        Dalleno.Tornado.Common.ClassLibrary.ResultInfo data = new Dalleno.Tornado.Common.ClassLibrary.ResultInfo();
						data.ResultKey = selectInfo.DbDataSet.Tables[0].Rows[i]["CertificationResultKey"].ToString();						
						data.CircuitID = selectInfo.DbDataSet.Tables[0].Rows[i]["CircuitId"].ToString();
						data.CableMediaTypeName = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName((int)selectInfo.DbDataSet.Tables[0].Rows[i]["CableMediaTypeEnum"]);
						// AXTResult code 0 maps to "Pass" and 1 maps to "Fail"; a NULL or any
						// other code leaves AXTResult unset.
						if (selectInfo.DbDataSet.Tables[0].Rows[i]["AXTResult"] != System.DBNull.Value)
						{
							if ((int)selectInfo.DbDataSet.Tables[0].Rows[i]["AXTResult"] == 0)
							{
								data.AXTResult = "Pass";
							}
							else if ((int)selectInfo.DbDataSet.Tables[0].Rows[i]["AXTResult"] == 1)
							{
								data.AXTResult = "Fail";
							}
						}
						// GraphicDataSaved fills the role HiddenCertGraphic has in the other
						// branches: only the text "True" sets CertGraphic.
						if (selectInfo.DbDataSet.Tables[0].Rows[i]["GraphicDataSaved"].ToString() == "True")
						{
							data.CertGraphic = true;
						}
						managerApplicationManager.TwistedPairResultInfoList.Add(data);
					}
				}
				
				selectInfo.Clear();
			}	
		}

		protected void FormClosed(object obj, FormClosedEventArgs Arg)
		{
			// When the report window closes, keyboard focus goes back to the main window, provided
			// the manager has one.
			if (managerApplicationManager.MainForm != null)
			{
				managerApplicationManager.MainForm.Focus();
			}
		}

		/// <summary>
		/// Clears the report and closes the parent form
		/// </summary>
		/// <param name="sender">Object sent this event</param>
		/// <param name="e">Event sent by the object</param>
		private void ClosePreview_Click(object sender, System.EventArgs e)
		{
			// Clear empties the pages and drops the manager's report references before the form
			// closes.
			Cursor.Current = Cursors.WaitCursor;
			Clear();
			this.ParentForm.Close();
		}


		private void ClosePreview_MouseEnter(object sender, System.EventArgs e)
		{
		}


		private void rptViewer_Load(object sender, EventArgs e)
		{
			// Wired only to rptViewer2's Load. It replaces the designer captions with text from
			// the manager's translation table.
			DisplayUITextString();
		}

		private void DisplayUITextString()
		{
			btnSave.Text = managerApplicationManager.LangTranslation.GetText("MegSave");
			ClosePreview.Text = managerApplicationManager.LangTranslation.GetText("MegClose");
			btnPrint.Text = managerApplicationManager.LangTranslation.GetText("MegPrint");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Shows the save options dialog and exports the current document in the chosen format.
			// The path is Location + "\" + FileName + extension, so Location D:\out with FileName
			// run1 and PDF gives D:\out\run1.pdf. An unrecognised Selection exports nothing.
			Dalleno.Tornado.Desktop.ClassLibrary.Forms.SaveReportOption frm = new Dalleno.Tornado.Desktop.ClassLibrary.Forms.SaveReportOption (managerApplicationManager);
			frm.StartPosition = FormStartPosition.CenterScreen;
			try
			{
				DialogResult res = frm.ShowDialog();

				if(res == DialogResult.OK)
				{
					switch(frm.Selection)
					{
						case "TEXT":
							DataDynamics.ActiveReports.Export.Text.TextExport txt = new DataDynamics.ActiveReports.Export.Text.TextExport();
							txt.Export(rptViewer.Document, frm.Location + @"\" + frm.FileName + ".txt");
							break;

						case "PDF":
							DataDynamics.ActiveReports.Export.Pdf.PdfExport pdf = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
							pdf.Export(rptViewer.Document, frm.Location + @"\" + frm.FileName + ".pdf");
							break;

						case "EXCEL":
							DataDynamics.ActiveReports.Export.Xls.XlsExport xls = new  DataDynamics.ActiveReports.Export.Xls.XlsExport ();
							xls.Export(rptViewer.Document,frm.Location + @"\" + frm.FileName + ".xls");
							break;

						case "RTF":
							DataDynamics.ActiveReports.Export.Rtf.RtfExport rtf = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
							rtf.Export(rptViewer.Document, frm.Location + @"\" + frm.FileName + ".rtf");
							break;

						case "HTML":
							DataDynamics.ActiveReports.Export.Html.HtmlExport html = new DataDynamics.ActiveReports.Export.Html.HtmlExport();
							html.Export(rptViewer.Document, frm.Location + @"\" + frm.FileName + ".html");
							break;

						case "TIFF":
							DataDynamics.ActiveReports.Export.Tiff.TiffExport tiff = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
							tiff.Export(rptViewer.Document, frm.Location + @"\" + frm.FileName + ".tiff");
							break;

					}
				}
			}
			catch(Exception ex)
			{
				// Export errors are caught and shown to the user.
				string msg = ex.Message;
				System.Windows.Forms.MessageBox.Show(msg);
			}
		}

		/// <summary>
		/// This method is update the View Report window.
		/// </summary>
		public void UpdateWindow()
		{
			// Rebuilds the pages without calling GetResultInfo, so it reuses the result lists,
			// summary flag and paper kind left by the last ReportInitialize.
			rptViewer.Document.Pages.Clear();
			LoadReportPages();
		}

		/// <summary>
		/// It changes the current page
		/// </summary>
		/// <param name="RecordNum"></param>
		public void SelectPage(int RecordNum)
		{
			// A cover page shifts the report pages by one, so RecordNum 2 shows viewer page 3;
			// without a cover, RecordNum is used unchanged.
			if (managerApplicationManager.CoverPage == true)
			{
                rptViewer.ReportViewer.CurrentPage = RecordNum + 1;
			}
			else
			{
                rptViewer.ReportViewer.CurrentPage = RecordNum;
			}

			rptViewer.Refresh();
		}
		private void ViewReports_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validating clears the report, so focus leaving this control can empty the viewer.
			Clear();
		}
		private void Clear()
		{
			// Empties the viewer, clears the manager's CertResultDataSet and drops it if present,
			// and clears the manager's ReportWindow reference. It is called from both the Close
			// button and Validating.
			this.rptViewer.Document.Pages.Clear();
			if (managerApplicationManager.CertResultDataSet != null)
			{
				managerApplicationManager.CertResultDataSet.Clear();
				managerApplicationManager.CertResultDataSet = null;
			}
			managerApplicationManager.ReportWindow = null;
		}		
		#endregion

	}
}
