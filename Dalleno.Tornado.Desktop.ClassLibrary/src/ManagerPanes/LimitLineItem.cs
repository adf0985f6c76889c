/*
 * Shows one twisted-pair limit record as a single card in an Infragistics grid, under a header
 * label and above a Cancel button that closes the hosting form. On Load it asks the application
 * manager to fill three lookup hashtables. It then builds a one-row DataTable of string columns
 * from the limit passed to the constructor and binds it to the grid. Binding fires the grid's
 * layout event, which hides the key columns. Exceptions raised during loading are caught and kept
 * in the two error properties rather than thrown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for LimitLine.
	/// </summary>
	public class LimitLineItem : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private System.Windows.Forms.Label lblPageHeader;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//member variables
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		/// <summary>
		/// Holds a fresh empty limit until the two-argument constructor replaces it with the
		/// caller's instance, which Load then reads.
		/// </summary>
		private Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairLimit LimitLine = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairLimit();

		/// <summary>
		/// Each table is passed by ref to the manager in Load, so the manager may fill it or swap
		/// in a different instance.
		/// </summary>
		private Hashtable MeasurementTypeHash = new Hashtable();
		private Hashtable StandardBodiesHash = new Hashtable();
		private Hashtable PhysicalLinkTypeHash = new Hashtable();

		//Error Handling member variables
		private string _LastErrorMessage ="";
		private string _LastErrorMessageSource = "";

		/// <summary>
		/// Leaves the manager null, so the first call in Load throws; the catch records the message
		/// and the grid stays unbound.
		/// </summary>
		public LimitLineItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both fields are set before InitializeComponent, and Load reads them only later, when the
		/// control is first shown.
		/// </summary>
		public LimitLineItem(IApplicationManager parManagerApplicationManager, Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.TwistedPairLimit LimitToLoad)
		{
			managerApplicationManager = parManagerApplicationManager;
			LimitLine = LimitToLoad;
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 240);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(336, 40);
			this.panel1.TabIndex = 32;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(246, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ultraGrid
			// 
			this.ultraGrid.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Default;
			this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			band0.AutoPreviewMaxLines = 1;
			band0.CardSettings.LabelWidth = 175;
			band0.CardSettings.ShowCaption = false;
			band0.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
			band0.CardSettings.Width = 550;
			band0.CardView = true;
			appearance1.ForeColor = System.Drawing.Color.Black;
			band0.Override.HeaderAppearance = appearance1;
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(band0);
			this.ultraGrid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.MaxBandDepth = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.ultraGrid.DisplayLayout.Override.CardSpacing = 0;
			appearance2.BackColor2 = System.Drawing.Color.Gainsboro;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance2;
			this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
			this.ultraGrid.DisplayLayout.Override.CellSpacing = 0;
			appearance4.AlphaLevel = ((System.Int16)(128));
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
			this.ultraGrid.DisplayLayout.Override.RowSpacingAfter = 0;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
			appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook1.Appearance = appearance13;
			appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance15.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance15.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance15.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook1.ButtonAppearance = appearance15;
			scrollBarLook1.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.None;
			appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook1.ThumbAppearance = appearance16;
			appearance17.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance17.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			appearance17.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook1.TrackAppearance = appearance17;
			this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraGrid.Location = new System.Drawing.Point(0, 32);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(336, 248);
			this.ultraGrid.TabIndex = 31;
			this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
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
			this.lblPageHeader.TabIndex = 30;
			this.lblPageHeader.Text = "Limit Line";
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LimitLineItem
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGrid);
			this.Controls.Add(this.lblPageHeader);
			this.Name = "LimitLineItem";
			this.Size = new System.Drawing.Size(336, 280);
			this.Load += new System.EventHandler(this.LimitLineItem_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void LimitLineItem_Load(object sender, System.EventArgs e)
		{
			try
			{

				// Lookups are loaded before the table is built, so if any of them throws, no table
				// is bound and the header keeps its designer text.
				managerApplicationManager.LoadStandardBodiesValues(ref StandardBodiesHash);
				managerApplicationManager.LoadMeasurementTypeValues(ref MeasurementTypeHash);
				managerApplicationManager.LoadPhysicalLinkTypeValues(ref PhysicalLinkTypeHash);

				this.lblPageHeader.Text = "Limit Line Details";
				//load datatable
				System.Data.DataTable dt = new System.Data.DataTable("Table");
				System.Data.DataColumn dc;

				 // Every column whose name starts with Hidden is hidden by name in
				 // ultraGrid_InitializeLayout, so a rename here must also be made there.
				 dc = new System.Data.DataColumn("HiddenKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Name", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);
				
				dc = new System.Data.DataColumn("Description", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Origin", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Measurement Type", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Conditional", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Normalized", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Standard", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("Performance", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("HiddenCablePerformanceTypeKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("HiddenCablePerformancePrimaryKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("HiddenStandardsBodyKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);
				
				dc = new System.Data.DataColumn("HiddenMeasurementTypeKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				dc = new System.Data.DataColumn("HiddenOriginKey", System.Type.GetType("System.String"));
				dt.Columns.Add(dc);

				System.Data.DataRow dr;
				dr = dt.NewRow();
				// Only key, name, description and the normalized flag get values; the other
				// columns stay DBNull. For example, OneMeterNormalized true shows "Yes" and false
				// shows "No".
				dr["HiddenKey"] = LimitLine.TwistedPairLimitKey.OidToShortString();
				dr["Name"] = LimitLine.Name.ToString();
				dr["Description"] = LimitLine.Description.ToString();
				if (LimitLine.OneMeterNormalized)
				{
					dr["Normalized"] = "Yes";
				}
				else
				{
					dr["Normalized"] = "No";
				}
				dt.Rows.Add(dr);
				// Setting the data source raises InitializeLayout, which is where the key columns
				// get hidden.
				this.ultraGrid.DataSource = dt;

			}
			catch(Exception ex)
			{
				// The exception is not rethrown, so a caller learns of a failed load only by
				// reading LastErrorMessage and LastErrorMessageSource.
				_LastErrorMessage = ex.Message;
				_LastErrorMessageSource = "LimitLineItem.LimitLineItem_Load()";

			}
		}	
		
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The bound table is flat, so band 0 is the only band and holds every column.
			e.Layout.Bands[0].Columns["HiddenKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenOriginKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenCablePerformancePrimaryKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenCablePerformanceTypeKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenStandardsBodyKey"].Hidden = true;
			e.Layout.Bands[0].Columns["HiddenMeasurementTypeKey"].Hidden = true;

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Needs the control to sit inside a parent that belongs to a form; closing that form
			// also closes this control.
			System.Windows.Forms.Form parentForm = this.Parent.FindForm();
			parentForm.Close();	

		}


		#region Error Handling Properties

		/// <summary>
		/// The setter lets a caller clear the message after handling it.
		/// </summary>
		public string LastErrorMessage
		{
			get {return _LastErrorMessage;}
			set {_LastErrorMessage = value;}
		}
		public string LastErrorMessageSource
		{
			get {return _LastErrorMessageSource;}
			set {_LastErrorMessageSource = value;}
		}
		#endregion
 
	}
}
