/*
 * Shows a project's twisted-pair and fiber certification results in a grid and handles the
 * commands a user runs on those rows. On load it takes the project's summary tables from the
 * application manager's data control. It builds a DataTable whose visible columns carry translated
 * captions and whose hidden columns keep untranslated values for the code's own checks. It fills
 * the table, binds it to the grid and hands both table and grid to the application manager.
 * Toolbar commands arrive through DispatchEvent and lead to reports, detail popups, circuit ID or
 * date edits, copying or deletion. Mouse handlers share MouseDownOnRow to decide whether a
 * double-click opens details, and the sort handlers share three flags to flip the Circuit ID sort
 * when the No header is clicked.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using Dalleno.Tornado.Common.ClassLibrary;
using CableMediaType = Dalleno.Tornado.Common.ClassLibrary.CableMediaTypeValueEnum;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for ResultList.
	/// </summary>
	public class ResultList : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer-created dock manager, its four unpinned tab areas and auto-hide control; the
		/// dock manager is hosted by this control itself.
		/// </summary>
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ResultListUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ResultListUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ResultListUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ResultListUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _ResultListAutoHideControl;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private IContainer components;
		private System.Windows.Forms.Label lblPageHeader;
		/// <summary>
		/// Grid bound to the result table built in ResultList_Load; on a successful load it is also
		/// handed to the application manager as ResultGrid.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;

		/// <summary>
		/// Shared manager that supplies project info, translations, data access, popups and context
		/// menus. Only the parameterized constructor sets it, and nearly every handler here
		/// dereferences it.
		/// </summary>
		private IApplicationManager			managerApplicationManager;
		private ArrayList					certResultList = new ArrayList();

		/// <summary>
		/// Set true when a mouse press lands on a row (in ultraGrid_MouseDown or HighlightRow).
		/// Cleared on mouse up and after a column move.
		/// </summary>
		private bool						MouseDownOnRow; // When process DoubleClick, must check if mouse down on a grid row
		/// <summary>
		/// Row last painted by HighlightRow, and the colour it had before, so the next highlight
		/// can put that colour back.
		/// </summary>
		private UltraGridRow				_PrevHighLightedRow;
		private System.Drawing.Color		_OriginalColor;
		/// <summary>
		/// Error text and its source, exposed through LastErrorMessage and LastErrorMessageSource.
		/// Written by deletion, selection change and layout load or save.
		/// </summary>
		private string						_LastErrorMessage = "";
		private string						_LastErrorMessageSource = "";
		private Dalleno.Tornado.Common.ClassLibrary.UnitEnum		_UnitSelected;
		/// <summary>
		/// Records whether the sort now starting came from the No column header; read by
		/// ultraGrid_AfterSortChange.
		/// </summary>
		private bool						_HeaderSequenceNoClicked;
		/// <summary>
		/// True between this code setting the Circuit ID SortIndicator and the next
		/// AfterSortChange. While it is set, BeforeSortChange returns at once.
		/// </summary>
		private bool						_SortIndicatorChanged;
		/// <summary>
		/// Chooses the direction of the next Circuit ID flip: true gives Descending, false gives
		/// Ascending, and each flip toggles it.
		/// </summary>
		private bool						_SortSwap = true;
		/// <summary>
		/// Copied from the manager after each database delete in DeleteSelectedRows.
		/// </summary>
		private string						_LastUsedSQL = "";

		/// <summary>
		/// Translated captions set in BuildResultTable and used as DataTable column names, so every
		/// cell lookup through them needs BuildResultTable to have run. LengthColumn also ends in
		/// "(ft)" or "(m)", which UpdateUnitAndValue rewrites.
		/// </summary>
		private string						DateCertifiedColumn;
		private string						CircuitIDColumn;
		private string						TestStandardColumn;
		private string						ResultColumn;
		private string						LengthColumn;
		private string						TypeColumn;
		private string						GraphicColumn;
		private string						AXTResultColumn;

		/// <summary>
		/// Text of the last clicked Date Certified and Circuit ID cells, recorded in
		/// ultraGrid_MouseDown.
		/// </summary>
		private string						_DateTimeValue = "";
		private string						_CircuitIDValue = "";

		/// <summary>
		/// Set during AddResultDataToTable when any twisted-pair row has an AXT result other than
		/// -1. DeleteSelectedRows asks the database about AXT data only when this is true.
		/// </summary>
		private bool						_AXTDataExist;

		/// <summary>
		/// Relative path, so the layout file is read and written in the process's current
		/// directory.
		/// </summary>
		private string UltraGridLayoutFileName = "UltraGridResultList.Layout";

		/// <summary>
		/// Leaves managerApplicationManager null, so the Load handler and the row handlers cannot
		/// run against an instance built this way.
		/// </summary>
		public ResultList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Stores the manager before InitializeComponent, so the Load handler wired there finds it
		/// set.
		/// </summary>
		public ResultList(IApplicationManager parManagerApplicationManager) 
		{
			managerApplicationManager = parManagerApplicationManager;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region Designer Region
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the dock and toolbar managers created with it in
				// InitializeComponent, so disposing it releases them too.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Creates the header label docked at the top and the grid filling the remaining area, sets
		/// the grid's appearance and wires all its event handlers. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the setup so the components apply their properties
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._ResultListUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ResultListUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ResultListUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ResultListUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._ResultListAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraDockManager1
			// 
			this.ultraDockManager1.HostControl = this;
			// 
			// _ResultListUnpinnedTabAreaLeft
			// 
			this._ResultListUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._ResultListUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ResultListUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._ResultListUnpinnedTabAreaLeft.Name = "_ResultListUnpinnedTabAreaLeft";
			this._ResultListUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._ResultListUnpinnedTabAreaLeft.TabIndex = 0;
			// 
			// _ResultListUnpinnedTabAreaRight
			// 
			this._ResultListUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._ResultListUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ResultListUnpinnedTabAreaRight.Location = new System.Drawing.Point(400, 0);
			this._ResultListUnpinnedTabAreaRight.Name = "_ResultListUnpinnedTabAreaRight";
			this._ResultListUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._ResultListUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 352);
			this._ResultListUnpinnedTabAreaRight.TabIndex = 1;
			// 
			// _ResultListUnpinnedTabAreaTop
			// 
			this._ResultListUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._ResultListUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ResultListUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._ResultListUnpinnedTabAreaTop.Name = "_ResultListUnpinnedTabAreaTop";
			this._ResultListUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._ResultListUnpinnedTabAreaTop.Size = new System.Drawing.Size(400, 0);
			this._ResultListUnpinnedTabAreaTop.TabIndex = 2;
			// 
			// _ResultListUnpinnedTabAreaBottom
			// 
			this._ResultListUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ResultListUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ResultListUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 352);
			this._ResultListUnpinnedTabAreaBottom.Name = "_ResultListUnpinnedTabAreaBottom";
			this._ResultListUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._ResultListUnpinnedTabAreaBottom.Size = new System.Drawing.Size(400, 0);
			this._ResultListUnpinnedTabAreaBottom.TabIndex = 3;
			// 
			// _ResultListAutoHideControl
			// 
			this._ResultListAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._ResultListAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._ResultListAutoHideControl.Name = "_ResultListAutoHideControl";
			this._ResultListAutoHideControl.Owner = this.ultraDockManager1;
			this._ResultListAutoHideControl.TabIndex = 4;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			// 
			// lblPageHeader
			// 
			this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPageHeader.ForeColor = System.Drawing.Color.White;
			this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
			this.lblPageHeader.Name = "lblPageHeader";
			this.lblPageHeader.Size = new System.Drawing.Size(400, 32);
			this.lblPageHeader.TabIndex = 22;
			this.lblPageHeader.Text = "Project Results";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraGrid
			// 
			this.ultraGrid.AllowDrop = true;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.Silver;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGrid.DisplayLayout.Appearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.White;
			ultraGridBand1.Override.CellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.Color.White;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			ultraGridBand1.Override.RowAppearance = appearance3;
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.White;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance7;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Location = new System.Drawing.Point(0, 32);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(400, 320);
			this.ultraGrid.TabIndex = 23;
			this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
			this.ultraGrid.DoubleClick += new System.EventHandler(this.ultraGrid_DoubleClick);
			this.ultraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
			this.ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid_AfterSelectChange);
			this.ultraGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseUp);
			this.ultraGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseMove);
			this.ultraGrid.Leave += new System.EventHandler(this.ultraGrid_Leave);
			this.ultraGrid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid_AfterColPosChanged);
			this.ultraGrid.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ultraGrid_BeforeSortChange);
			this.ultraGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraGrid_DragOver);
			this.ultraGrid.AfterExitEditMode += new System.EventHandler(this.ultraGrid_AfterExitEditMode);
			this.ultraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellListCloseUp);
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
			this.ultraGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid_AfterSortChange);
			// 
			// ResultList
			// 
			this.Controls.Add(this.ultraGrid);
			this.Controls.Add(this.lblPageHeader);
			this.Controls.Add(this._ResultListAutoHideControl);
			this.Controls.Add(this._ResultListUnpinnedTabAreaTop);
			this.Controls.Add(this._ResultListUnpinnedTabAreaBottom);
			this.Controls.Add(this._ResultListUnpinnedTabAreaLeft);
			this.Controls.Add(this._ResultListUnpinnedTabAreaRight);
			this.Name = "ResultList";
			this.Size = new System.Drawing.Size(400, 352);
			this.Load += new System.EventHandler(this.ResultList_Load);
			this.Leave += new System.EventHandler(this.ResultList_Leave);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		private void ResultList_Load(object sender, System.EventArgs e)
		{
			// Without project info the header keeps its designer text and the grid stays unbound.
			if (managerApplicationManager.ProjectInfo == null)
				return;
			lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegProjectResults");
			try
			{
				// Copies the result's project key into the manager's project before any data is
				// read.
				InitialRetrieveData();
				DataTable table ;
				// Must run before AddResultDataToTable, because it sets the column-name fields
				// that the row filling indexes by.
				BuildResultTable(out table);
				// Binding and publishing happen only when both summary retrievals succeed.
				if (AddResultDataToTable(ref table)) // if retrieve data from DB successfully
				{
					ultraGrid.DataSource = table; // Display the result list
					managerApplicationManager.ResultTable = table;
					managerApplicationManager.ResultGrid = ultraGrid;
				}
				else // failed in retrieving data from DB
				{
					// On failure the new table is emptied and the manager's ResultGrid cleared,
					// but the grid keeps whatever DataSource it already had. The manager's
					// LastErrorMessage is shown.
					table.Clear();
					managerApplicationManager.ResultGrid = null;
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
				}
			}
			catch(Exception ex)
			{
				// Catches anything thrown while building rows, such as a failed cast of a database
				// value or a missing hash entry, and shows only its message.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Initially retrieve all required data for result list
		/// </summary>
		void InitialRetrieveData()
		{
			// Takes the key from CertResult and writes it into project, so both objects name the
			// same project for later calls.
			managerApplicationManager.project.ProjectKey = managerApplicationManager.CertResult.ProjectKey;
		}

		/// <summary>
		/// Verify if Certification Sweep Data exist for the current certification result (given Certificaiton Result Key and Circuit ID)
		/// </summary>
		/// <param name="CertificationResultKey"></param>
		/// <param name="CircuitID"></param>
		/// <returns>True if Certification Sweep Data exists, false otherwise</returns>
		bool VerifyIfGraphicSweepDataExist(string CertificationResultKey, string CircuitID)
		{
			// Reports whether the sweep file for one result is on disk. The initial true is always
			// replaced by the File.Exists result.
			bool bFileExist = true;					// initialize to true

			// FileNameBuilder is pointed at the current project and the database path before each
			// build, so the file name depends on whichever project is loaded now.
			FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
			FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;
			String sFileName;
			Oid oid = new Oid(CertificationResultKey);
			// The result key and circuit ID are passed as both the first and the second key/ID
			// pair.
			sFileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref oid, ref CircuitID, ref oid, ref CircuitID);
			bFileExist = File.Exists(sFileName);
			// return with result
			return (bFileExist);
		}

		/// <summary>
		/// Adds each of the Project's result's data to the data table so that the table can be used to fill the grid
		/// </summary>
		bool AddResultDataToTable(ref DataTable Table)
		{
			// Fills Table with twisted-pair rows first, then fiber rows. Returns false as soon as
			// either summary retrieval fails, and in that case adds no rows. Returns true after
			// the rows are added.
			DataTable resultTableTP;
			DataTable resultTableFO;

			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbProjectInfo projInfo = managerApplicationManager.ProjectInfo;

			// Load TP Result summary or Project
			if (!managerApplicationManager.DataControlMgr.RetrieveTwistedPairSummaryData(ref projInfo, out resultTableTP))
			{
				return false;
			}

			// Load FO Result summary or Project
			if (!managerApplicationManager.DataControlMgr.RetrieveFiberOpticalSummaryData(ref projInfo, out resultTableFO))
			{
				return false;
			}

			// Runs once, after both retrievals succeed and before any row is built.
			managerApplicationManager.LoadCableMediaTypeValues();

			// Shared across both loops, so numbering continues: 3 twisted-pair rows and 2 fiber
			// rows are numbered 1 to 5.
			int RowNoValue = 0;
			DataRow dr;

			// Reset on each load, so the flag reflects only the rows loaded now.
			_AXTDataExist = false;

			// A null summary table adds no rows of that kind and is not treated as a failure.
			if (resultTableTP != null)
			{
				foreach(DataRow dr1 in resultTableTP.Rows)
				{
					dr = Table.NewRow();

					// Seq No
					RowNoValue++;
					// Stored as text, and ultraGrid_MouseDown later parses it as the report page
					// number.
					dr["No"] = RowNoValue.ToString();

					// Project Oid
					dr["Project Oid"] = dr1["ProjectKey"].ToString();

					// Certification Result Oid
					string CertResultOid = dr1["CertificationResultKey"].ToString();
					// The circuit ID goes into both the visible column and HiddenCircuitID;
					// InitializeLayout hides the latter.
					string CircuitID = dr1["CircuitId"].ToString();
					dr["Result Oid"] = CertResultOid;

					// Date Certified
					DateTime TestPerformed = (DateTime)dr1["TestPerformed"];
					// Formatted as MM/dd/yyyy hh:mm:ss with AM or PM; ChangeDateTime parses this
					// exact layout back.
					string DateCertifiedValue = ComposeDateTimeString(ref TestPerformed);
					dr[DateCertifiedColumn] = DateCertifiedValue;

					// Circuit ID
					dr[CircuitIDColumn] = CircuitID;
					dr["HiddenCircuitID"] = CircuitID;

					// Length
					float LengthValue = (float)(double)dr1["Pair12LengthInMeters"];
					// The stored value is kept as is for English units and divided by
					// MeterToFeetRatio for Metric. With a ratio of 3.2808, a stored 328.08 shows
					// as 100 before rounding.
					if (managerApplicationManager.UnitSelected == (Dalleno.Tornado.Common.ClassLibrary.UnitEnum)(int) Dalleno.Tornado.Common.ClassLibrary.UnitEnum.Metric)
					{
						LengthValue = (float)(LengthValue / managerApplicationManager.MeterToFeetRatio);
					}
					// The float is converted to text before RoundupData, and the column holds
					// strings.
					dr[LengthColumn] = AppFunction.RoundupData(LengthValue.ToString());
					
					// Test Limit
					dr[TestStandardColumn] = dr1["TestLimit"].ToString();
					
					// Result											
					dr["HiddenResult"] = ((Hashtable) managerApplicationManager.PassFailHash)[(int) dr1["PassFailEnum"]].ToString();
					// HiddenResult holds the hash's text for the code, and InitializeRow colours
					// the cell from it. A code missing from the hash gives null, whose ToString
					// throws and ends the load in ResultList_Load's catch. Pass and
					// PassNoLimitApplied show the translated Pass. The two
					// certified-length-exceeded codes show Pass or Fail with a leading "*". Any
					// other code shows empty text.
					if ((int)dr1["PassFailEnum"] == (int) WiremapPassFail.Pass || 
						(int)dr1["PassFailEnum"] == (int) WiremapPassFail.PassNoLimitApplied)
					{
						dr[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.Fail)
					{
						dr[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.PassCertifiedLengthExceeded)
					{
						dr[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.FailCertifiedLengthExceeded)
					{
						dr[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
					}
					else
					{
						dr[ResultColumn] = "";
					}

					// Type
					dr[TypeColumn] = managerApplicationManager.LangTranslation.GetText("MegTwistedPair");
					// Untranslated type text; DeleteSelectedRows and InvokePopup compare against
					// this literal to route a row.
					dr["HiddenType"] = "Twisted Pair";
					
					// Graphic
					bool bLCMDSweepFileExist = VerifyIfGraphicSweepDataExist(CertResultOid, CircuitID);
					// The image at index 5 of the shared list and the "True" marker are set only
					// when the sweep file exists. Otherwise both cells stay DBNull.
					if (bLCMDSweepFileExist)
					{
						dr[GraphicColumn] = managerApplicationManager.AppImageList.Images[5];
						dr["HiddenCertGraphic"] = "True";
					}

					// AXTResult
					if (dr1["AXTResult"] != System.DBNull.Value)
					{
						// A DBNull AXT value blanks only the visible cell. A value of "-1" sets
						// nothing. Any other value marks that AXT data exists, even if it maps to
						// no known result. PASS, FAIL and INFO are the untranslated markers
						// InitializeRow checks.
						if (dr1["AXTResult"].ToString() != "-1")
						{
							_AXTDataExist = true;

							if ((int) dr1["AXTResult"] == (int) AxtTestResult.Pass)
							{
								dr[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
								dr["HiddenAXTResult"] = "PASS";
							}
							else if ((int) dr1["AXTResult"] == (int) AxtTestResult.Fail)
							{
								dr[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
								dr["HiddenAXTResult"] = "FAIL";
							}
							else if ((int) dr1["AXTResult"] == (int) AxtTestResult.Informative)
							{
								dr[AXTResultColumn] = managerApplicationManager.LangTranslation.GetText("MegInformative");
								dr["HiddenAXTResult"] = "INFO";
							}
							else
							{
								dr[AXTResultColumn] = "";
								dr["HiddenAXTResult"] = "";
							}
						}
					}
					else
					{
						dr[AXTResultColumn] = "";
					}

					// Rows are added one at a time, so an exception part way through leaves the
					// earlier rows in the table.
					Table.Rows.Add( dr );
				}	
			}

			if (resultTableFO != null)
			{
				// Reset to 0 for each row, so a mode with no length column shows 0.
				double LengthValue = 0;

				foreach(DataRow dr1 in resultTableFO.Rows)
				{
					dr = Table.NewRow();

					// Seq No
					RowNoValue++;
					dr["No"] = RowNoValue.ToString();

					// Project Oid
					dr["Project Oid"] = dr1["ProjectKey"].ToString();

					// Certification Result Oid
					dr["Result Oid"] = dr1["CertificationResultKey"].ToString();

					// Date Certified 
					DateTime TestPerformed = (DateTime)dr1["TestPerformed"];
					string DateCertifiedValue = ComposeDateTimeString(ref TestPerformed);

					dr[DateCertifiedColumn] = DateCertifiedValue;

					// Circuit ID
					dr[CircuitIDColumn] = dr1["CircuitId"].ToString();
					dr["HiddenCircuitID"] = dr1["CircuitId"].ToString();

					// Type
					if ((int)dr1["CableMediaTypeEnum"] == (int) CableMediaType.MultiModeFiber)
					{
						dr[TypeColumn] = managerApplicationManager.LangTranslation.GetText("MegMultiModeFiber");
					}
					else if ((int)dr1["CableMediaTypeEnum"] == (int) CableMediaType.SingleModeFiber)
					{
						dr[TypeColumn] = managerApplicationManager.LangTranslation.GetText("MegSingleModeFiber");
					}		
					// HiddenType is derived for every code, but the visible Type is set only for
					// multi-mode and single-mode codes and stays empty for others. Deletion and
					// detail popups treat a fiber row as fiber only when this text is "Multi-Mode
					// Fiber" or "Single-Mode Fiber".
					dr["HiddenType"] = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName((int)dr1["CableMediaTypeEnum"]);

					// IsBiDirection
					bool tempIsBiDirection = (Boolean)dr1["IsBiDirection"];
					// Stored as the text "True" or "False" in a hidden column.
					dr["IsBiDirection"] = tempIsBiDirection.ToString();

					// SecondaryMode
					int temSecondaryMode = (int)dr1["SecondaryMode"];
					dr["SecondaryMode"] = dr1["SecondaryMode"].ToString();
					LengthValue = 0;
					
					// Mode 4 reads the primary-to-primary length and mode 3 reads the
					// primary-to-secondary length. Any other mode leaves 0.
					if (temSecondaryMode == 4) // Mode = Primary Only
					{
						LengthValue = (double)dr1["PrimaryToPrimaryLengthValue"];
					}
					else if (temSecondaryMode == 3) // Mode = Secondary Only
					{
						LengthValue = (double)dr1["PrimaryToSecondaryLengthValue"];
					}

					// Same unit handling as for twisted pair: divided by MeterToFeetRatio only
					// when Metric is selected.
					if (managerApplicationManager.UnitSelected == (Dalleno.Tornado.Common.ClassLibrary.UnitEnum)(int) Dalleno.Tornado.Common.ClassLibrary.UnitEnum.Metric)
					{
						LengthValue = (double)(LengthValue / managerApplicationManager.MeterToFeetRatio);
					}
					
					// Length
					dr[LengthColumn] = AppFunction.RoundupData(LengthValue.ToString());
					
					// Test Limit
					dr[TestStandardColumn] = dr1["TestLimit"].ToString();
					
					// Result	
					dr["HiddenResult"] = ((Hashtable) managerApplicationManager.PassFailHash)[(int) dr1["PassFailEnum"]].ToString();
					
					// Same result mapping as the twisted-pair loop. Fiber rows get no graphic or
					// AXT values.
					if ((int)dr1["PassFailEnum"] == (int) WiremapPassFail.Pass || 
						(int)dr1["PassFailEnum"] == (int) WiremapPassFail.PassNoLimitApplied)
					{
						dr[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegPass");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.Fail)
					{
						dr[ResultColumn] = managerApplicationManager.LangTranslation.GetText("MegFail");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.PassCertifiedLengthExceeded)
					{
						dr[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegPass");
					}
					else if ((int) dr1["PassFailEnum"] == (int) WiremapPassFail.FailCertifiedLengthExceeded)
					{
						dr[ResultColumn] = "*" + managerApplicationManager.LangTranslation.GetText("MegFail");
					}
					else
					{
						dr[ResultColumn] = "";
					}

					Table.Rows.Add( dr );
				}	
			}

			// Marks every added row Unchanged, so the bound table starts with no pending changes.
			Table.AcceptChanges();
			return true;
		}
		/// <summary>
		/// Composes the date and time of a test as MM/dd/yyyy hh:mm:ss followed by AM or PM
		/// </summary>
		/// <param name="TestPerformed"></param>
		/// <returns></returns>
		public string ComposeDateTimeString(ref DateTime TestPerformed)
		{
			// Builds the text field by field, adding a leading zero to any part below 10. The ref
			// parameter is only read.
			string DateCertifiedValue = "";
			if (TestPerformed.Month < 10)
				DateCertifiedValue += "0" + TestPerformed.Month.ToString() + "/";
			else
				DateCertifiedValue += TestPerformed.Month.ToString() + "/";

			if (TestPerformed.Day < 10)
				DateCertifiedValue += "0" + TestPerformed.Day.ToString() + "/";
			else
				DateCertifiedValue += TestPerformed.Day.ToString() + "/";

			// The year is written without padding.
			DateCertifiedValue += TestPerformed.Year.ToString() + " ";

			string AMPM;
			int realhour;
			// Hours 0 to 11 are printed as they are, with AM, so midnight shows as 00. Hour 12
			// stays 12 with PM. Hours 13 to 23 lose 12 and get PM, so 14:05:09 becomes 02:05:09PM.
			if (TestPerformed.Hour < 12)
			{
				if (TestPerformed.Hour < 10)
					DateCertifiedValue += "0" + TestPerformed.Hour.ToString() + ":";
				else
					DateCertifiedValue += TestPerformed.Hour.ToString() + ":";
				AMPM = "AM";
			}
			else
			{
				if (TestPerformed.Hour == 12)
				{
					DateCertifiedValue += TestPerformed.Hour.ToString() + ":";
				}
				else
				{
					realhour = TestPerformed.Hour - 12;
					if (realhour < 10)
						DateCertifiedValue += "0" + realhour.ToString() + ":";
					else
						DateCertifiedValue += realhour.ToString() + ":";
				}
				AMPM = "PM";
			}
			if (TestPerformed.Minute < 10)
				DateCertifiedValue += "0" + TestPerformed.Minute.ToString() + ":";
			else
				DateCertifiedValue += TestPerformed.Minute.ToString() + ":";

			if (TestPerformed.Second < 10)
				DateCertifiedValue += "0" + TestPerformed.Second.ToString();
			else
				DateCertifiedValue += TestPerformed.Second.ToString();
				
			// AM or PM follows the seconds with no space, matching the "sstt" end of the pattern
			// in ChangeDateTime.
			DateCertifiedValue			+= AMPM;

			return DateCertifiedValue;
		}

		/// <summary>
		/// Update the unit selection and ResultList grid
		/// </summary>
		/// <param name="UnitSelected"></param>
		public void UpdateUnitAndValue(Dalleno.Tornado.Common.ClassLibrary.UnitEnum UnitSelected)
		{
			// Switches the Length column between feet and metres in the bound table. It acts only
			// when the column's suffix differs from the requested unit, so a repeated call with
			// the same unit changes nothing. Going to feet multiplies each value by
			// MeterToFeetRatio; going to metres divides by it. With a ratio of 3.2808, 100 becomes
			// 328.08 and "Length(m)" becomes "Length(ft)".
			_UnitSelected = UnitSelected;
			// Reads the table through the grid, so nothing is converted before a table is bound.
			DataTable dt = (DataTable)ultraGrid.DataSource;
			if (dt != null)
			{
				float LengthData;
				if (UnitSelected == Dalleno.Tornado.Common.ClassLibrary.UnitEnum.English) // ft
				{
					// Substring drops the 3 characters "(m)" here and the 4 characters "(ft)" in
					// the other branch.
					if (LengthColumn.EndsWith("(m)"))
					{
						DataColumn lengthCol = dt.Columns[LengthColumn];
						LengthColumn = LengthColumn.Substring(0, LengthColumn.Length - 3) + "(ft)";
						// The field and the DataColumn are renamed before the loop, so the loop
						// indexes rows by the new name.
						lengthCol.ColumnName = LengthColumn;
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							// Each cell is parsed with float.Parse and written back with ToString.
							// The converted values do not pass through RoundupData as the loaded
							// ones did.
							LengthData = float.Parse(dt.Rows[i][LengthColumn].ToString()) * managerApplicationManager.MeterToFeetRatio;
							dt.Rows[i][LengthColumn] = LengthData.ToString();
						}
					}
				}
				else // m
				{
					if (LengthColumn.EndsWith("(ft)"))
					{
						DataColumn lengthCol = dt.Columns[LengthColumn];
						LengthColumn = LengthColumn.Substring(0, LengthColumn.Length - 4) + "(m)";
						lengthCol.ColumnName = LengthColumn;
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							LengthData = float.Parse(dt.Rows[i][LengthColumn].ToString()) / managerApplicationManager.MeterToFeetRatio;
							dt.Rows[i][LengthColumn] = LengthData.ToString();
						}
					}
				}
			}
		}
		/// <summary>
		/// Build Result Table
		/// </summary>
		/// <param name="Table"></param>
		private void BuildResultTable(out DataTable Table)
		{
			// The table now bound to the grid, if any, has its rows cleared before a new table is
			// built. The out parameter is then replaced, so the caller never gets the old table.
			Table = (DataTable)ultraGrid.DataSource;
			if (Table != null)
			{
				Table.Clear();
			}

			// All captions come from the translation service. Two equal captions would make
			// Columns.Add throw a DuplicateNameException.
			DateCertifiedColumn		= managerApplicationManager.LangTranslation.GetText("MegDateCertified");
			CircuitIDColumn			= managerApplicationManager.LangTranslation.GetText("MegCircuitID");
			TestStandardColumn		= managerApplicationManager.LangTranslation.GetText("MegTestStandard");
			ResultColumn			= managerApplicationManager.LangTranslation.GetText("MegResult");
			// The suffix follows the unit selected at load time, and UpdateUnitAndValue later
			// keeps it in step.
			if (managerApplicationManager.UnitSelected == Dalleno.Tornado.Common.ClassLibrary.UnitEnum.English)
			{
				LengthColumn		= managerApplicationManager.LangTranslation.GetText("MegLength") + "(ft)";
			}
			else
			{
				LengthColumn		= managerApplicationManager.LangTranslation.GetText("MegLength") + "(m)";
			}
			TypeColumn				= managerApplicationManager.LangTranslation.GetText("MegType");
			GraphicColumn			= managerApplicationManager.LangTranslation.GetText("MegGraphic");
			// The "AXT " prefix keeps this column name distinct from ResultColumn.
			AXTResultColumn			= "AXT " + managerApplicationManager.LangTranslation.GetText("MegResult");

			// Title of DataTable
			Table = new DataTable(managerApplicationManager.ProjectInfo.EndPointTreeItemKey);

			// No
			DataColumn column1 = new DataColumn("No", System.Type.GetType("System.String"));
			// Columns are added in display order. Each visible translated column is paired with a
			// hidden column under a fixed English name, which the code checks instead of
			// translated text.
			Table.Columns.Add(column1);

			// Project Oid
			column1 = new DataColumn("Project Oid", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Result Oid
			column1 = new DataColumn("Result Oid", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Date Certified
			column1 = new DataColumn(DateCertifiedColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Circuit ID
			column1 = new DataColumn(CircuitIDColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Hidden Circuit ID
			column1 = new DataColumn("HiddenCircuitID", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Test Standard
			column1 = new DataColumn(TestStandardColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Result
			column1 = new DataColumn(ResultColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Hidden Result
			column1 = new DataColumn("HiddenResult", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Length
			column1 = new DataColumn(LengthColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Type
			column1 = new DataColumn(TypeColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Hidden Type
			column1 = new DataColumn("HiddenType", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Graphic
			column1 = new DataColumn(GraphicColumn, System.Type.GetType("System.Object"));
			// Typed as Object so the cell can hold an Image from the application's image list.
			Table.Columns.Add(column1);

			// Hidden Graphic
			column1 = new DataColumn("HiddenCertGraphic", System.Type.GetType("System.Object"));
			Table.Columns.Add(column1);

			// AXT Result
			column1 = new DataColumn(AXTResultColumn, System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Hidden AXT Result
			column1 = new DataColumn("HiddenAXTResult", System.Type.GetType("System.String"));
			Table.Columns.Add(column1);

			// Secondary Mode
			column1 = new DataColumn("SecondaryMode", System.Type.GetType("System.Object"));
			// SecondaryMode and IsBiDirection are typed as Object but filled with text.
			Table.Columns.Add(column1);

			// IsBiDirection Mode
			column1 = new DataColumn("IsBiDirection", System.Type.GetType("System.Object"));
			Table.Columns.Add(column1);
		}
		#region ToolBar Related Event/Function Members
		/// <summary>
		/// Initialize the Layout of UltraGrid
		/// </summary>
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				// Hidden columns are looked up by their fixed names. A missing one throws, and the
				// empty catch then skips every setting after it.
				e.Layout.Bands[0].Columns["No"].Width			= 40;
				e.Layout.Bands[0].Columns["Project Oid"].Hidden = true;
				e.Layout.Bands[0].Columns["Result Oid"].Hidden = true;
				e.Layout.Bands[0].Columns["SecondaryMode"].Hidden = true;
				e.Layout.Bands[0].Columns["IsBiDirection"].Hidden = true;
				e.Layout.Bands[0].Columns["HiddenAXTResult"].Hidden = true;
				e.Layout.Bands[0].Columns["HiddenResult"].Hidden = true;
				e.Layout.Bands[0].Columns["HiddenType"].Hidden = true;
				e.Layout.Bands[0].Columns["HiddenCircuitID"].Hidden = true;
				e.Layout.Bands[0].Columns["HiddenCertGraphic"].Hidden = true;

				// Only band 0 gets the alternate row colour; the other settings go on the whole
				// layout.
				e.Layout.Bands[0].Override.RowAlternateAppearance.BackColor = Color.WhiteSmoke;
				
				e.Layout.Override.RowSizing					= RowSizing.AutoFree;
				this.ultraGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
				// Single-column sorting from a header click; ultraGrid_BeforeSortChange switches
				// this per sort.
				e.Layout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			}
			catch( Exception eX )
			{
				string sErrorMessage = eX.Message;
			}
		}

		/// <summary>
		/// Initialize Row setting for each Row
		/// </summary>
		private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Runs for each row as it is bound. It expands root rows and colours the Result and
			// AXT Result cells from their hidden markers. Any exception is discarded.
			try
			{
				// Expand each root row of Band 0
				if (e.Row.Band.Index == 0)
				{
					e.Row.Expanded = true;
				}

				if (e.Row.Band.Index == 0)
				{
					// Colours apply only when the pass/fail hash text is exactly PASS, *PASS, FAIL
					// or *FAIL. Other results, like AXT INFO or an empty AXT marker, keep the
					// default look.
					if (e.Row.Cells["HiddenResult"].Value.ToString() == "PASS" || 
						e.Row.Cells["HiddenResult"].Value.ToString() == "*PASS")
					{
						e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Green;
						e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
						e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
					}
					else if (e.Row.Cells["HiddenResult"].Value.ToString() == "FAIL" || 
						e.Row.Cells["HiddenResult"].Value.ToString() == "*FAIL")
					{
						e.Row.Cells[ResultColumn].Appearance.BackColor = System.Drawing.Color.Red;
						e.Row.Cells[ResultColumn].Appearance.BackColor2 = System.Drawing.Color.DarkMagenta;
						e.Row.Cells[ResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[ResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
					}

					if (e.Row.Cells["HiddenAXTResult"].Value.ToString() == "PASS")
					{
						e.Row.Cells[AXTResultColumn].Appearance.BackColor = System.Drawing.Color.Green;
						e.Row.Cells[AXTResultColumn].Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
						e.Row.Cells[AXTResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[AXTResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
					}
					else if (e.Row.Cells["HiddenAXTResult"].Value.ToString() == "FAIL")
					{
						e.Row.Cells[AXTResultColumn].Appearance.BackColor = System.Drawing.Color.Red;
						e.Row.Cells[AXTResultColumn].Appearance.BackColor2 = System.Drawing.Color.DarkMagenta;
						e.Row.Cells[AXTResultColumn].Appearance.BackGradientStyle = GradientStyle.Vertical;
						e.Row.Cells[AXTResultColumn].Appearance.ForeColor = System.Drawing.Color.White;
					}
				}
			}
			catch( Exception eX )
			{
				string sErrorMessage = eX.Message;
			}
		}

		// Grid Select Event
		private void ultraGrid_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
		{
		}
		#endregion	
		/// <summary>
		/// Method for mouse up event - used for a row drag and drop
		/// </summary>
		private void ultraGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Releasing the button clears the flag. A new press on a row sets it again before the
			// grid's DoubleClick arrives.
			MouseDownOnRow = false;
		}
		/// <summary>
		/// Method for drag over event
		/// </summary>
		private void ultraGrid_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
		}
		/// <summary>
		/// Method for clicking a toolbar action button - used for delete, print
		/// </summary>
		public bool DispatchEvent(string EventName)
		{
			// The command is the fourth dash-separated part: "a-b-c-Delete" runs Delete. A name
			// with fewer than four parts throws IndexOutOfRangeException to the caller. A name
			// without a dash after its first character, or an unknown command, does nothing. The
			// method returns true in every case that completes.
			string[] splitter;
			InfragisticsUtilities.InfragisticsUtilities IGU;
			if (EventName.IndexOfAny(new char[] { '-' }) > 0)
			{
				splitter = EventName.Split(new char[] { '-' });

				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				switch (splitter[3])
				{
					// Each report case sets the manager's report properties before ShowReport
					// reads them. PrintAXT leaves GraphicalReport at its previous value.
					case "PrintSummary":
						managerApplicationManager.CoverPage = true;
						managerApplicationManager.ReportType = "SummaryReport";
						managerApplicationManager.GraphicalReport = false;

						managerApplicationManager.PopupPaneMgr.ShowReport();
						break;
	            
					case "PrintCertification":
						managerApplicationManager.ReportType = "DetailReport";
						managerApplicationManager.CoverPage = true;
						managerApplicationManager.GraphicalReport = false;

						managerApplicationManager.PopupPaneMgr.ShowReport();
						break;
	 	               
					case "PrintAXT":
						managerApplicationManager.ReportType = "AXTReport";
						managerApplicationManager.CoverPage = true;

						managerApplicationManager.PopupPaneMgr.ShowReport();
						break;
	 	               
					case "ViewDetails":
						InvokePopup();
						break;
	            
					case "EditCircuitID":
						ChangeCircuitID();
						break;

					case "EditDateTime":
						ChangeDateTime();
						break;

					// Puts the selected rows on the clipboard as CSV text built by
					// InfragisticsUtilities.
					case "Copy":
						IGU = new Dalleno.Tornado.Desktop.ClassLibrary.InfragisticsUtilities.InfragisticsUtilities();
						Clipboard.SetDataObject(IGU.ConvertRowsToCSV(ultraGrid.Selected.Rows));
						break;
					// Shows the error only when deletion fails. Returning early after the user
					// answers No counts as success.
					case "Delete":
						if (!this.DeleteSelectedRows())
	 	               {
							MessageBox.Show(_LastErrorMessage);
						}
						break;
				}
			}

			return true;
		}
		/// <summary>
		/// Lets the user edit the circuit ID of the active row and stores it
		/// </summary>
		private void ChangeCircuitID()
		{
			// Works on the grid's active row, so there must be one. The database and both Circuit
			// ID cells are updated only when the dialog returns OK with a different ID. A SyncData
			// message is posted after any changed ID, whether the database update succeeded or
			// not.
			DialogResult result;
			string NewCircuitID;
			string OldCircuitID;
			EditCircuitID form = new EditCircuitID(managerApplicationManager);
			form.StartPosition = FormStartPosition.CenterScreen;
			result = form.ShowDialog();
			if (result == DialogResult.OK)
			{
				NewCircuitID = form.CircuitID;
				OldCircuitID = ultraGrid.ActiveRow.Cells[CircuitIDColumn].Value.ToString();
				if (NewCircuitID != OldCircuitID)
				{
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

					string certResultKey = ultraGrid.ActiveRow.Cells["Result Oid"].Value.ToString();
					if (managerApplicationManager.DataControlMgr.UpdateCircuitID(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey, certResultKey, OldCircuitID, NewCircuitID))
					{
						ultraGrid.ActiveRow.Cells[CircuitIDColumn].Value = NewCircuitID;
						ultraGrid.ActiveRow.Cells["HiddenCircuitID"].Value = NewCircuitID;
					}
					managerApplicationManager.OperationControlMgr.LCMDWindowMessage.PostMessage((int)Dalleno.Tornado.Common.ClassLibrary.ProcessMessage.SyncData);
				}
			}
		}
		/// <summary>
		/// Lets the user edit the certification date of the active row and stores it
		/// </summary>
		private void ChangeDateTime()
		{
			// Only the date is edited: the row's original time is kept and joined to the date
			// returned by the dialog.
			DialogResult result;

			string DateTimeValue = ultraGrid.ActiveRow.Cells[DateCertifiedColumn].Value.ToString();
			string DateValue;
			// The cell text is in the ComposeDateTimeString layout, read with the invariant
			// culture. Text from an earlier edit is read with the current culture.
			DateTime datetime;
			try
			{
				datetime = DateTime.ParseExact(DateTimeValue, "MM/dd/yyyy hh:mm:sstt", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				try
				{
					datetime = DateTime.Parse(DateTimeValue);
				}
				catch (FormatException ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}
			// Formatted in the current culture's short time pattern, which can drop the seconds;
			// in en-US, 14:05:09 is kept as "2:05 PM".
			string TimeValue = datetime.ToShortTimeString();
			EditDateTime form = new EditDateTime(managerApplicationManager);
			form.StartPosition = FormStartPosition.CenterScreen;
			form.Datetime = datetime.ToShortDateString();
			result = form.ShowDialog();
			if (result == DialogResult.OK)
			{
				DateValue = form.Datetime;
				// The new text uses the current culture's short date and time patterns, so it may
				// no longer match the ComposeDateTimeString layout. That is why the parse above
				// falls back to DateTime.Parse.
				DateTimeValue = DateValue + " " + TimeValue;
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string certResultKey = ultraGrid.ActiveRow.Cells["Result Oid"].Value.ToString();
				// The cell changes only when the database update succeeds.
				if (managerApplicationManager.DataControlMgr.UpdateDateTime(certResultKey, DateTimeValue))
				{
					ultraGrid.ActiveRow.Cells[DateCertifiedColumn].Value = DateTimeValue;
				}
			}
		}
		/// <summary>
		/// Method for deleting selected Rows, for both the grid and the database
		/// </summary>
		private bool DeleteSelectedRows()
		{
			// Deletes the selected rows from the grid and then from the database after one Yes/No
			// confirmation. The projInfo variable holds the manager's own ProjectInfo object, so
			// the lists set on it are seen by the data control calls and are removed in finally.
			// Returns false only when a delete call fails or an exception is thrown.
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbProjectInfo projInfo = managerApplicationManager.ProjectInfo;
			ArrayList listTP = new ArrayList();
			ArrayList listFO = new ArrayList();

			bool bRetVal = true;
			bool bAlreadyConfirmed = false;

			try
			{
				// Rows are grouped by the untranslated HiddenType text. Rows of any other type are
				// not deleted from the database but can still be removed from the grid below.
				foreach (UltraGridRow row in ultraGrid.Selected.Rows)
				{
					ResultInfo resultInfo = new ResultInfo();
					resultInfo.ResultKey = row.Cells["Result Oid"].Value.ToString();
					resultInfo.CircuitID = row.Cells[CircuitIDColumn].Value.ToString();
					resultInfo.CableMediaTypeName = row.Cells["HiddenType"].Value.ToString();
					resultInfo.AXTResult = row.Cells["HiddenAXTResult"].Value.ToString();

					if (resultInfo.CableMediaTypeName == "Twisted Pair")
					{
						listTP.Add(resultInfo);
					}
					else if (resultInfo.CableMediaTypeName == "Multi-Mode Fiber" ||
							resultInfo.CableMediaTypeName == "Single-Mode Fiber")
					{
						listFO.Add(resultInfo);
					}
				}

				// With nothing recognizable selected, nothing is removed and the call counts as
				// success.
				if (listTP.Count == 0 && listFO.Count == 0)
				{
					return true;
				}

				// 1st Check if any selected results have an AXT file(s) associated with them
				if (listTP.Count > 0 && _AXTDataExist)
				{
					// Check if any of the results have AXT data
					projInfo.CertificationResultInfoList = listTP;
					// The AXT and sweep queries run only when twisted-pair rows are selected and
					// the last load found AXT data. In every other case the generic confirmation
					// below is the only prompt.
					bool bHasAXTData = managerApplicationManager.DataControlMgr.ResultsContainAXTData(ref projInfo);

					// Answering No to any prompt clears both lists and returns true without
					// touching the grid or the database.
					if (bHasAXTData) // if yes
					{
						bAlreadyConfirmed = true;
						DialogResult result1 = System.Windows.Forms.MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDoYouWantDeleteAXTData"), managerApplicationManager.LangTranslation.GetText("MegWarning"), MessageBoxButtons.YesNo);
						
						if (result1 == DialogResult.No)
						{
							listTP.Clear();
							listFO.Clear();
							return true;	// just return and donothing
						}
					}
					else // if not
					{
						// Check if any of the results have a sweep file
						bool bHasSweepData = managerApplicationManager.DataControlMgr.ResultsContainSweepData(ref projInfo);
						if (bHasSweepData) // if yes
						{
							bAlreadyConfirmed = true;
							DialogResult result2 = System.Windows.Forms.MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDoYouWanteleteResultWithSweepData"), managerApplicationManager.LangTranslation.GetText("MegWarning"), MessageBoxButtons.YesNo);
							
							if (result2 == DialogResult.No)
							{
								listTP.Clear();
								listFO.Clear();

								return true;	// just return and donothing
							}
						}
					}
				}

				// 2nd verify with user if they wish to continue with deletion of results
				if (!bAlreadyConfirmed)
				{
					DialogResult result = System.Windows.Forms.MessageBox.Show(managerApplicationManager.LangTranslation.GetText("MegDoYouWantDeleteResult"), managerApplicationManager.LangTranslation.GetText("MegWarning"), MessageBoxButtons.YesNo);
					if (result == DialogResult.No)
					{
						listTP.Clear();
						listFO.Clear();
						return true;
					}
				}
				// The false argument stops the grid from showing its own delete prompt, since the
				// user has already confirmed.
				int oldCount = ultraGrid.Rows.Count;
				ultraGrid.DeleteSelectedRows(false);

				// 3rd delete database records
				int newCount = ultraGrid.Rows.Count;
				// The database is changed only if the grid's row count went down.
				if (oldCount > newCount)
				{
					// TP
					if (listTP.Count > 0)
					{
						projInfo.CertificationResultInfoList = listTP;
						bRetVal = managerApplicationManager.DataControlMgr.DeleteTPSelectedRows(ref projInfo);
						// The manager's error text and SQL are copied after each delete, so the
						// fiber delete's values replace the twisted-pair ones when both run.
						_LastErrorMessage = managerApplicationManager.LastErrorMessage;
						_LastUsedSQL = managerApplicationManager.LastUsedSQL;
						if (bRetVal)
						{
							// The twisted-pair project table is updated only after a successful
							// twisted-pair delete.
							managerApplicationManager.DataControlMgr.UpdateTwistedPairProjectTable(projInfo.ProjectKey);
						}
						listTP.Clear();
					}
					// FO
					if (listFO.Count > 0)
					{
						projInfo.CertificationResultInfoList = listFO;
						// When both kinds are deleted, this result replaces the twisted-pair one
						// as the return value.
						bRetVal = managerApplicationManager.DataControlMgr.DeleteFOSelectedRows(ref projInfo);
						_LastErrorMessage = managerApplicationManager.LastErrorMessage;
						_LastUsedSQL = managerApplicationManager.LastUsedSQL;
						listFO.Clear();
					}
				}
			}
			catch(Exception eX)
			{
				// Any exception is recorded with this method as its source and makes the call
				// return false.
				_LastErrorMessage = eX.Message;
				_LastErrorMessageSource = "ResultList.DeleteSelectedRows()";
				bRetVal	= false;
			}
			finally
			{
				// Runs on every exit, so the shared project info keeps no result list after this
				// call.
				if (projInfo != null && projInfo.CertificationResultInfoList != null)
				{
					projInfo.CertificationResultInfoList.Clear();
					projInfo.CertificationResultInfoList = null;
				}
			}

			return bRetVal;
		}

		/// <summary>
		/// Refreshes the project and sets the context menu for the current selection
		/// </summary>
		private void ultraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			// Errors from RetrieveProject are recorded but not shown, and the context menu is
			// still set.
			try
			{
				managerApplicationManager.RetrieveProject();
			}
			catch (Exception eX)
			{
				_LastErrorMessage = eX.Message;
				_LastErrorMessageSource = "ResultList.ultraGrid_AfterSelectChange";
			}
			// Exactly one selected row gets the row-selected menu. Zero rows, or more than one,
			// get the no-selection menu.
			switch (ultraGrid.Selected.Rows.Count)
			{
				case 0:
					managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int) Dalleno.Tornado.Common.ClassLibrary.DesktopControl.ResultListNoSelected);
					break;

				case 1:
					managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int) Dalleno.Tornado.Common.ClassLibrary.DesktopControl.ResultListRowSelected);
					break;

				default:
					managerApplicationManager.ContextMenuMgr.SetContextMenu(this, (int) Dalleno.Tornado.Common.ClassLibrary.DesktopControl.ResultListNoSelected);
					break;
			}
		}
		/// <summary>
		/// Tracks the row and cell under the mouse and selects the matching report page
		/// </summary>
		private void ultraGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Set on every press, even one that misses a row.
			managerApplicationManager.ViewReportSelection = Dalleno.Tornado.Common.ClassLibrary.ViewReportSelectionEnum.Result;
			int ReportPageNo;

			// The row is found by hit-testing the press point. A press outside any row leaves the
			// flag and the report page alone.
			Infragistics.Win.UIElement element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
			UltraGridRow row = (UltraGridRow) element.GetContext(typeof(UltraGridRow));

			if (row != null)
			{
				MouseDownOnRow = true;

				if (_PrevHighLightedRow != null)
				{
					// Resets the last highlighted row to plain white, not to the colour saved in
					// _OriginalColor.
					_PrevHighLightedRow.Appearance.BackColor = System.Drawing.Color.White;
				}

				if (managerApplicationManager.ReportWindow != null)
				{
					// The row's No value is the page number, so row 7 selects page 7 in an open
					// report window.
					ReportPageNo = System.Convert.ToInt32(row.Cells["No"].Value.ToString());
					((ViewReports)managerApplicationManager.ReportWindow).SelectPage(ReportPageNo); 
				}
				managerApplicationManager.MouseDragAction = Dalleno.Tornado.Common.ClassLibrary.MouseDragAction.WholeProjectToFile;
				UltraGridCell cell = SelectCell(e);
				if (cell != null)
				{
					// The Circuit ID check compares against the translated caption. The Date
					// Certified check compares against the literal English caption, so it matches
					// only when the translation is exactly that text.
					if (cell.Column.Header.Caption == CircuitIDColumn) // Remember that a Circuit ID cell was clicked
					{
						managerApplicationManager.ContextMenuMgr.CircuitIDSelected = true;
						_CircuitIDValue = cell.Text;
					}
					if (cell.Column.Header.Caption == "Date Certified") // Remember the date of a clicked Date Certified cell
					{
						_DateTimeValue = cell.Text;
					}
				}
			}
		}
		/// <summary>
		/// Returns the grid cell at the mouse position, or null
		/// </summary>
		private UltraGridCell SelectCell(System.Windows.Forms.MouseEventArgs e)
		{
			// Hit-tests the press point and returns the cell under it, or null when no element or
			// no cell is there.
			Infragistics.Win.UIElement element;
			System.Drawing.Point point;
			UltraGridCell cell = null;

			point = new System.Drawing.Point(e.X, e.Y);
			element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(point);
			if (element != null)
			{
				cell = (UltraGridCell) element.GetContext(typeof(UltraGridCell));
			}

			return cell;
		}
		private void ultraGrid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		/// <summary>
		/// Highlight a selected row
		/// </summary>
		private void HighlightRow(System.Windows.Forms.MouseEventArgs e)
		{
			// Paints the row under the mouse gray. It first restores the previously highlighted
			// row's saved colour, then saves this row's colour for the next call.
			Infragistics.Win.UIElement element;
			System.Drawing.Point point;
			UltraGridRow row;

			point = new System.Drawing.Point(e.X, e.Y);
			element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(point);
			if (element != null)
			{
				row = (UltraGridRow) element.GetContext(typeof(UltraGridRow));
				if (row != null)
				{
					MouseDownOnRow = true;

					//Highlight selected row
					if (_PrevHighLightedRow != null)
					{
						_PrevHighLightedRow.Appearance.BackColor = _OriginalColor;
					}
					_OriginalColor = row.Appearance.BackColor;
					row.Appearance.BackColor = System.Drawing.Color.Gray;
					_PrevHighLightedRow = row;
				}
			}
		}
		/// <summary>
		/// Method for double clicking
		/// </summary>
		private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Opens details only when the press that preceded the double-click landed on a row.
			if (MouseDownOnRow == true)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				InvokePopup();
			}
		}
		#region Supporting Functions
		/// <summary>
		/// Opens the detail window for the active result
		/// </summary>
		private void InvokePopup()
		{
			// Uses the active row, which a press on a row makes current. ResultOidList is replaced
			// by this single result. The manager's current key, circuit ID and media type are
			// updated even when the type opens no window.
			if (ultraGrid.ActiveRow.Cells == null)
				return;

			managerApplicationManager.ResultOidList.Clear();
			managerApplicationManager.ResultOidList.Add(new Oid(ultraGrid.ActiveRow.Cells["Result Oid"].Value.ToString()));
			managerApplicationManager.CurrentCertificationResultKey = ultraGrid.ActiveRow.Cells["Result Oid"].Value.ToString();
			managerApplicationManager.CurrentCircuitID = ultraGrid.ActiveRow.Cells[CircuitIDColumn].Value.ToString();
			managerApplicationManager.CableMediaTypeName = ultraGrid.ActiveRow.Cells["HiddenType"].Value.ToString();

			// Routes on the untranslated type: twisted pair opens the twisted-pair detail window
			// and either fiber type opens the fiber one.
			if (managerApplicationManager.CableMediaTypeName == "Twisted Pair")
			{
				managerApplicationManager.PopupPaneMgr.ShowResultDetails(); // open TP Result Detail Window
			}
			else if (managerApplicationManager.CableMediaTypeName == "Multi-Mode Fiber" ||
					managerApplicationManager.CableMediaTypeName == "Single-Mode Fiber")
			{
				managerApplicationManager.PopupPaneMgr.ShowFOResultDetails(); // Open FO Detail Window
			}
		}
		#endregion

		private void ultraGrid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			// After a column move, a double-click opens no popup until a row is pressed again.
			MouseDownOnRow = false;
		}

		/// <summary>
		/// Load Ultragrid Layout from the given disk file
		/// </summary>
		private void LoadLayout()
		{
			// Reads the grid layout back from UltraGridLayoutFileName. A missing or unreadable
			// file only records the error, and the grid keeps its current layout.
			try
			{
				FileStream myFile = new FileStream(UltraGridLayoutFileName, FileMode.Open);
				myFile.Seek(0, SeekOrigin.Begin);
				ultraGrid.DisplayLayout.LoadFromXml(myFile);
				myFile.Close();
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				_LastErrorMessageSource = "ResultList.LoadLayout";
			}
		}
		/// <summary>
		/// Save Ultragrid Layout to the given disk file
		/// </summary>
		private void SaveLayout()
		{
			try
			{
				// FileMode.Create replaces any earlier file, and all property categories are
				// saved.
				FileStream myFile = new FileStream(UltraGridLayoutFileName, FileMode.Create);
				myFile.Seek(0, SeekOrigin.Begin);
				ultraGrid.DisplayLayout.SaveAsXml(myFile,  PropertyCategories.All); 
				myFile.Close();
			}
			catch(Exception e)
			{
				_LastErrorMessage = e.Message;
				_LastErrorMessageSource = "ResultList.SaveLayout";
			}
		}
		private void ResultList_Leave(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Save Layout of Ultragrid
		/// </summary>
		private void ultraGrid_Leave(object sender, System.EventArgs e)
		{
			// Saves the layout each time focus leaves the grid.
			SaveLayout();
		}
		/// <summary>
		/// When the sequence number header was clicked, alternates the sort direction of the Circuit ID column
		/// </summary>
		private void ultraGrid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			// Acts only after a sort started from the No header. It flips the Circuit ID sort
			// direction on each such sort: first Descending, then Ascending, and so on.
			// _SortIndicatorChanged is set before the indicator changes, so the next
			// AfterSortChange just clears it and returns.
			if (_HeaderSequenceNoClicked)
			{
				if (_SortIndicatorChanged)
				{
					_SortIndicatorChanged = false;
					return;
				}

				if (_SortSwap)
				{
					_SortIndicatorChanged = true;
					_SortSwap = false;

					e.Band.Columns[CircuitIDColumn].SortIndicator = SortIndicator.Descending;
				}
				else
				{
					_SortIndicatorChanged = true;
					_SortSwap = true;

					e.Band.Columns[CircuitIDColumn].SortIndicator = SortIndicator.Ascending;	
				}
			}
		}
		/// <summary>
		/// Records whether the sequence number header was clicked and sets the header click action
		/// </summary>
		private void ultraGrid_BeforeSortChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs e)
		{
			// Ignores the sort while this code's own indicator change is pending.
			if (_SortIndicatorChanged)
				return;

			//SortedColumns indicates changes in progress.. ie: It has not been sorted yet.
			if (e.SortedColumns.Count > 0)
			{
				// When no sorted columns are reported, the flag keeps its previous value.
				if (e.SortedColumns[0].Header.Caption == "No")
					_HeaderSequenceNoClicked = true;
				else
					_HeaderSequenceNoClicked = false;
			}

			if (_HeaderSequenceNoClicked)
			{
				// Sorting from the No header switches the band to multi-column header sorting; any
				// other header switches it back to single-column sorting.
				e.Band.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			}
			else
				e.Band.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
		}
		private void ultraGrid_AfterExitEditMode(object sender, System.EventArgs e)
		{

		}
		private void ultraGrid_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
	
		}
		/// <summary>
		/// Text of the last error recorded by this control.
		/// </summary>
		public string LastErrorMessage
		{
			get { return _LastErrorMessage; }
		}
		/// <summary>
		/// Name of the method that recorded the last error.
		/// </summary>
		public string LastErrorMessageSource
		{
			get { return _LastErrorMessageSource; }
		}

	}
}
