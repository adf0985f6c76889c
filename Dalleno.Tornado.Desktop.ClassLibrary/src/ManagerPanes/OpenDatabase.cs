/*
 * Shows up to ten recently used databases in a three-column list. On Open or a double-click, it
 * makes the selected database the open one and then closes the host form with OK. The constructor
 * builds the controls, labels them through the translation service and fills the list. The
 * database already open, matched by both name and path, starts selected, so pressing Open alone
 * keeps it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Lists the databases used last (from the data source file) and opens the one selected.
	/// Shown in a dialog by PopupPaneManager.ShowOpenDatabase; Open closes the dialog with OK once
	/// the database is open, Cancel closes it with Cancel.
	/// </summary>
	public class OpenDatabase : System.Windows.Forms.UserControl
	{
		#region "Class Variables"

		/// <summary>
		/// How many of the databases used last are listed.
		/// </summary>
		private const int HowManyToDisplay = 10;

		/// <summary>
		/// Supplies the translations, the data source file and the open operation; it is set before
		/// InitializeComponent and used by every method here.
		/// </summary>
		private Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager managerApplicationManager;

		private System.Windows.Forms.Label lblPageHeader;
		private System.Windows.Forms.ListView lvwDatabases;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnCancel;

		#endregion

		#region Basic Function

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="IAppManager">IApplicationManager object</param>
		public OpenDatabase(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager IAppManager)
		{
			managerApplicationManager = IAppManager;
			// InitializeComponent must run before anything below, since the label, list and
			// buttons it creates are what the texts and columns go on.
			InitializeComponent();

			lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegOpenDatabase");
			lvwDatabases.Columns.Add(managerApplicationManager.LangTranslation.GetText("MegDatabase"), 150, HorizontalAlignment.Left);
			lvwDatabases.Columns.Add(managerApplicationManager.LangTranslation.GetText("MegLocation"), 250, HorizontalAlignment.Left);
			lvwDatabases.Columns.Add(managerApplicationManager.LangTranslation.GetText("MegVersion"), 70, HorizontalAlignment.Left);
			btnOpen.Text = managerApplicationManager.LangTranslation.GetText("MegOpen");
			btnCancel.Text = managerApplicationManager.LangTranslation.GetText("MegCancel");

			// Filled last, so the three columns already exist when each row adds its two
			// sub-items.
			LoadDatabaseList();
		}

		#endregion

		#region Designer Generated Code
		/// <summary>
		/// Controls are added as fill, then bottom, then top; docking is laid out from the last
		/// added, so the header and button panel claim their edges first and the list fills what
		/// remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPageHeader = new System.Windows.Forms.Label();
			this.lvwDatabases = new System.Windows.Forms.ListView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPageHeader
			// 
			this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPageHeader.Name = "lblPageHeader";
			this.lblPageHeader.Size = new System.Drawing.Size(500, 28);
			this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvwDatabases
			// 
			this.lvwDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwDatabases.FullRowSelect = true;
			this.lvwDatabases.HideSelection = false;
			this.lvwDatabases.MultiSelect = false;
			this.lvwDatabases.Name = "lvwDatabases";
			this.lvwDatabases.View = System.Windows.Forms.View.Details;
			this.lvwDatabases.DoubleClick += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(316, 8);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(84, 26);
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(408, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 26);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnOpen);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(500, 42);
			// 
			// OpenDatabase
			// 
			this.Controls.Add(this.lvwDatabases);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblPageHeader);
			this.Name = "OpenDatabase";
			this.Size = new System.Drawing.Size(500, 420);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Fills the list with the databases used last, the most recent first; the open database is
		/// selected.
		/// </summary>
		private void LoadDatabaseList()
		{
			DataSet DbDataSet;
			lvwDatabases.Items.Clear();
			// Asks for at most HowManyToDisplay rows; on false the list stays empty and Open has
			// nothing to act on.
			if (managerApplicationManager.XmlDataSourceMgr.GetLatestUsedDataSourceInfo(HowManyToDisplay, out DbDataSet) == false)
			{
				return;
			}
			foreach (DataRow row in DbDataSet.Tables[0].Rows)
			{
				// Sub-item order follows the row: name, location, version; SubItems[1] is the
				// location that Open passes on as the path.
				ListViewItem item = new ListViewItem(row["DBName"].ToString());
				item.SubItems.Add(row["Location"].ToString());
				item.SubItems.Add(row["Version"].ToString());
				lvwDatabases.Items.Add(item);
				// Name and path must both match, because the same name can exist at two locations;
				// with no open database nothing starts selected.
				if (managerApplicationManager.DataSourceInfo != null &&
					item.Text == managerApplicationManager.DataSourceInfo.Database &&
					item.SubItems[1].Text == managerApplicationManager.DataSourceInfo.DatabasePath)
				{
					item.Selected = true;
				}
			}
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// Reached both from the button and from a double-click on the list; with no row
			// selected it returns and the dialog stays open.
			if (lvwDatabases.SelectedItems.Count == 0)
			{
				return;
			}
			string dbName = lvwDatabases.SelectedItems[0].Text;
			string dbPath = lvwDatabases.SelectedItems[0].SubItems[1].Text;

			// The open database chosen again is not reopened.
			if (managerApplicationManager.DataSourceInfo == null ||
				dbName != managerApplicationManager.DataSourceInfo.Database ||
				dbPath != managerApplicationManager.DataSourceInfo.DatabasePath)
			{
				Cursor.Current = Cursors.WaitCursor;
				// A failure is reported by OpenDatabase; the dialog stays open.
				if (managerApplicationManager.OperationControlMgr.OpenDatabase(dbPath, dbName) == false)
				{
					return;
				}
			}

			// Reached both when the database opened and when the already open one was chosen, so
			// OK always means the chosen database is now open.
			this.ParentForm.DialogResult = DialogResult.OK;
			this.ParentForm.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.DialogResult = DialogResult.Cancel;
			this.ParentForm.Close();
		}

		#endregion
	}
}
