/*
 * A start pane, hosted in a parent form, that lets the user open the last-used database, open or
 * create the database described in the embedded DatabaseInfo control, or cancel. Both open
 * handlers build a DbDataSourceInfo and ask the application manager whether that database exists.
 * They then open or create it, record the data source through the XML data source manager, and
 * close the parent form with DialogResult.OK once the attempt finishes. Load and every click
 * handler dereference managerApplicationManager, so the control must be built with the
 * IApplicationManager constructor. The hover handlers share two saved-color fields to restore a
 * button and its message label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Device.Measurement;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Summary description for InitialSelectInfo.
	/// </summary>
	public class InitialSelectInfo : System.Windows.Forms.UserControl
	{
		//Display Start window to open database
		private const string _EmptyString = "";
		/// <summary>
		/// Matches the -1 that String.LastIndexOf returns when no backslash is found in the
		/// database path.
		/// </summary>
		private const int INVALID = -1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private IApplicationManager managerApplicationManager = null;
		private System.Windows.Forms.Button btnOpenLastDatabase;
		private System.Windows.Forms.Button btnUpdateFirmWare;
		private System.Windows.Forms.Label lblFirmWareMessage;
		private System.Windows.Forms.Label lblDbLastMessage;
		private System.Windows.Forms.Label lblDbSelectedMessage;
		private System.Windows.Forms.Button btnOpenSelectedDatabase;
		/// <summary>
		/// Shared by all three MouseEnter/MouseLeave pairs: Enter saves the current color and Leave
		/// puts it back. A single field per role is enough because only one button can be under the
		/// pointer at a time.
		/// </summary>
		private System.Drawing.Color _ButtonPrevColor;	//holds previous color
		private DatabaseInfo databaseInfo1;
		private System.Windows.Forms.Label lblOpenLastDatabase;
		private System.Windows.Forms.Label lblOpenSelectedDatabase;
		private System.Windows.Forms.Label lblUpdateFirmware;
		private System.Drawing.Color _LabelPrevColor;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastDatabase;
		private System.Windows.Forms.Button btnPathBrowser;
		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";

		/// <summary>
		/// With this constructor managerApplicationManager stays null, and databaseInfo1 keeps the
		/// designer's null AppManager.
		/// </summary>
		public InitialSelectInfo()
		{
			InitializeComponent();			
		}
		public InitialSelectInfo(Dalleno.Tornado.Desktop.ClassLibrary.Interfaces.IApplicationManager IAppManager)
		{
			InitializeComponent();
			managerApplicationManager = IAppManager;
			// These assignments must follow InitializeComponent, which creates databaseInfo1 and
			// sets AppManager to null and CheckMainConnection to false; they replace those
			// designer defaults.
			databaseInfo1.AppManager = IAppManager;
			databaseInfo1.CheckMainConnection = true;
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
			this.label1 = new System.Windows.Forms.Label();
			this.databaseInfo1 = new Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls.DatabaseInfo();
			this.lblDbSelectedMessage = new System.Windows.Forms.Label();
			this.lblDbLastMessage = new System.Windows.Forms.Label();
			this.lblFirmWareMessage = new System.Windows.Forms.Label();
			this.lblOpenLastDatabase = new System.Windows.Forms.Label();
			this.lblOpenSelectedDatabase = new System.Windows.Forms.Label();
			this.lblUpdateFirmware = new System.Windows.Forms.Label();
			this.btnUpdateFirmWare = new System.Windows.Forms.Button();
			this.btnOpenSelectedDatabase = new System.Windows.Forms.Button();
			this.btnOpenLastDatabase = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnPathBrowser = new System.Windows.Forms.Button();
			this.txtLastDatabase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(560, 56);
			this.label1.TabIndex = 0;
			this.label1.Text = "   Dalleno";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// databaseInfo1
			// 
			this.databaseInfo1.AppManager = null;
			this.databaseInfo1.BackupDatabase = "";
			this.databaseInfo1.BackupDateTime = "";
			this.databaseInfo1.BackupPath = "";
			this.databaseInfo1.CheckMainConnection = false;
			this.databaseInfo1.CurrentDatabaseOnly = false;
			this.databaseInfo1.Database = null;
			this.databaseInfo1.DatabasePath = "";
			this.databaseInfo1.DBProjectExport = false;
			this.databaseInfo1.DBProjectImport = false;
			this.databaseInfo1.DBProjectMerge = false;
			this.databaseInfo1.IsSecondConnectionUsed = false;
			this.databaseInfo1.LastUsedBackupDatabase = "";
			this.databaseInfo1.LastUsedBackupDateTime = "";
			this.databaseInfo1.LastUsedBackupPath = "";
			this.databaseInfo1.LastUsedDatabase = null;
			this.databaseInfo1.LastUsedDatabasePath = "";
			this.databaseInfo1.Location = new System.Drawing.Point(248, 168);
			this.databaseInfo1.Name = "databaseInfo1";
			this.databaseInfo1.NewDatabaseCreated = false;
			this.databaseInfo1.NewPathSelected = false;
			this.databaseInfo1.OpenButton = null;
			this.databaseInfo1.SecondDatabase = "";
			this.databaseInfo1.SecondDatabasePath = "";
			this.databaseInfo1.Server = null;
			this.databaseInfo1.Size = new System.Drawing.Size(288, 232);
			this.databaseInfo1.TabIndex = 0;
			// 
			// lblDbSelectedMessage
			// 
			this.lblDbSelectedMessage.Location = new System.Drawing.Point(40, 248);
			this.lblDbSelectedMessage.Name = "lblDbSelectedMessage";
			this.lblDbSelectedMessage.Size = new System.Drawing.Size(160, 80);
			this.lblDbSelectedMessage.TabIndex = 16;
			this.lblDbSelectedMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDbLastMessage
			// 
			this.lblDbLastMessage.Location = new System.Drawing.Point(256, 104);
			this.lblDbLastMessage.Name = "lblDbLastMessage";
			this.lblDbLastMessage.Size = new System.Drawing.Size(280, 16);
			this.lblDbLastMessage.TabIndex = 15;
			this.lblDbLastMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFirmWareMessage
			// 
			this.lblFirmWareMessage.BackColor = System.Drawing.SystemColors.Control;
			this.lblFirmWareMessage.Location = new System.Drawing.Point(232, 40);
			this.lblFirmWareMessage.Name = "lblFirmWareMessage";
			this.lblFirmWareMessage.Size = new System.Drawing.Size(304, 40);
			this.lblFirmWareMessage.TabIndex = 14;
			this.lblFirmWareMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOpenLastDatabase
			// 
			this.lblOpenLastDatabase.BackColor = System.Drawing.Color.Peru;
			this.lblOpenLastDatabase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOpenLastDatabase.Location = new System.Drawing.Point(24, 88);
			this.lblOpenLastDatabase.Name = "lblOpenLastDatabase";
			this.lblOpenLastDatabase.Size = new System.Drawing.Size(512, 4);
			this.lblOpenLastDatabase.TabIndex = 13;
			// 
			// lblOpenSelectedDatabase
			// 
			this.lblOpenSelectedDatabase.BackColor = System.Drawing.Color.Peru;
			this.lblOpenSelectedDatabase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOpenSelectedDatabase.Location = new System.Drawing.Point(24, 152);
			this.lblOpenSelectedDatabase.Name = "lblOpenSelectedDatabase";
			this.lblOpenSelectedDatabase.Size = new System.Drawing.Size(512, 4);
			this.lblOpenSelectedDatabase.TabIndex = 12;
			// 
			// lblUpdateFirmware
			// 
			this.lblUpdateFirmware.BackColor = System.Drawing.Color.Peru;
			this.lblUpdateFirmware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUpdateFirmware.Location = new System.Drawing.Point(24, 24);
			this.lblUpdateFirmware.Name = "lblUpdateFirmware";
			this.lblUpdateFirmware.Size = new System.Drawing.Size(512, 4);
			this.lblUpdateFirmware.TabIndex = 8;
			// 
			// btnUpdateFirmWare
			// 
			this.btnUpdateFirmWare.Enabled = false;
			this.btnUpdateFirmWare.Location = new System.Drawing.Point(24, 24);
			this.btnUpdateFirmWare.Name = "btnUpdateFirmWare";
			this.btnUpdateFirmWare.Size = new System.Drawing.Size(192, 64);
			this.btnUpdateFirmWare.TabIndex = 7;
			this.btnUpdateFirmWare.Text = "Update Grade Device Firmware";
			this.btnUpdateFirmWare.Click += new System.EventHandler(this.btnUpdateFirmWare_Click);
			this.btnUpdateFirmWare.MouseEnter += new System.EventHandler(this.btnUpdateFirmWare_MouseEnter);
			this.btnUpdateFirmWare.MouseLeave += new System.EventHandler(this.btnUpdateFirmWare_MouseLeave);
			// 
			// btnOpenSelectedDatabase
			// 
			this.btnOpenSelectedDatabase.BackColor = System.Drawing.SystemColors.Control;
			this.btnOpenSelectedDatabase.Location = new System.Drawing.Point(24, 152);
			this.btnOpenSelectedDatabase.Name = "btnOpenSelectedDatabase";
			this.btnOpenSelectedDatabase.Size = new System.Drawing.Size(192, 64);
			this.btnOpenSelectedDatabase.TabIndex = 6;
			this.btnOpenSelectedDatabase.Text = "Open Selected Database";
			this.btnOpenSelectedDatabase.Click += new System.EventHandler(this.btnOpenSelectedDatabase_Click);
			this.btnOpenSelectedDatabase.MouseEnter += new System.EventHandler(this.btnOpenSelectedDatabase_MouseEnter);
			this.btnOpenSelectedDatabase.MouseLeave += new System.EventHandler(this.btnOpenSelectedDatabase_MouseLeave);
			// 
			// btnOpenLastDatabase
			// 
			this.btnOpenLastDatabase.Location = new System.Drawing.Point(24, 88);
			this.btnOpenLastDatabase.Name = "btnOpenLastDatabase";
			this.btnOpenLastDatabase.Size = new System.Drawing.Size(192, 64);
			this.btnOpenLastDatabase.TabIndex = 5;
			this.btnOpenLastDatabase.Text = "Open Last Database";
			this.btnOpenLastDatabase.Click += new System.EventHandler(this.btnOpenLastDatabase_Click);
			this.btnOpenLastDatabase.MouseEnter += new System.EventHandler(this.btnOpenLastDatabase_MouseEnter);
			this.btnOpenLastDatabase.MouseLeave += new System.EventHandler(this.btnOpenLastDatabase_MouseLeave);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(458, 15);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnCancel);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox3.Location = new System.Drawing.Point(0, 464);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(560, 48);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnPathBrowser);
			this.groupBox4.Controls.Add(this.txtLastDatabase);
			this.groupBox4.Controls.Add(this.btnUpdateFirmWare);
			this.groupBox4.Controls.Add(this.lblUpdateFirmware);
			this.groupBox4.Controls.Add(this.lblOpenSelectedDatabase);
			this.groupBox4.Controls.Add(this.lblOpenLastDatabase);
			this.groupBox4.Controls.Add(this.lblFirmWareMessage);
			this.groupBox4.Controls.Add(this.lblDbLastMessage);
			this.groupBox4.Controls.Add(this.lblDbSelectedMessage);
			this.groupBox4.Controls.Add(this.btnOpenLastDatabase);
			this.groupBox4.Controls.Add(this.btnOpenSelectedDatabase);
			this.groupBox4.Controls.Add(this.databaseInfo1);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(0, 56);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(560, 408);
			this.groupBox4.TabIndex = 16;
			this.groupBox4.TabStop = false;
			// 
			// btnPathBrowser
			// 
			this.btnPathBrowser.Location = new System.Drawing.Point(496, 208);
			this.btnPathBrowser.Name = "btnPathBrowser";
			this.btnPathBrowser.Size = new System.Drawing.Size(32, 24);
			this.btnPathBrowser.TabIndex = 22;
			this.btnPathBrowser.Text = "...";
			this.btnPathBrowser.Click += new System.EventHandler(this.btnPathBrowser_Click);
			// 
			// txtLastDatabase
			// 
			this.txtLastDatabase.Enabled = false;
			this.txtLastDatabase.Location = new System.Drawing.Point(253, 120);
			this.txtLastDatabase.Name = "txtLastDatabase";
			this.txtLastDatabase.Size = new System.Drawing.Size(240, 21);
			this.txtLastDatabase.TabIndex = 21;
			// 
			// InitialSelectInfo
			// 
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label1);
			this.Name = "InitialSelectInfo";
			this.Size = new System.Drawing.Size(560, 512);
			this.Load += new System.EventHandler(this.InitialSelectInfo_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Runs when the control is first shown, after the constructor has wired the manager into
		/// databaseInfo1.
		/// </summary>
		private void InitialSelectInfo_Load(object sender, System.EventArgs e)
		{
			databaseInfo1.SetReadOnly(false);
			managerApplicationManager.SetHelpInfo(this, "DataSource Property");

			// With no saved data source info there is no last database to offer, so its button is
			// disabled and the name box is cleared. Otherwise the box shows the last-used name;
			// the box itself is disabled in the designer, so the user cannot edit it.
			if (managerApplicationManager.XmlDataSourceMgr.AnyDataSourceInfoExist() == false)
			{
				btnOpenLastDatabase.Enabled = false;
				txtLastDatabase.Text = "";
			}
			else
			{
				txtLastDatabase.Text = databaseInfo1.LastUsedDatabase;
			}
		}

		/// <summary>
		/// Opens the database recorded as last used, creating it if IsDatabaseExist reports it
		/// missing. The parent form always closes at the end, on failure too.
		/// </summary>
		private void btnOpenLastDatabase_Click(object sender, System.EventArgs e)
		{
			//Step 1: OpenDatabase(), 
			//if failed to open after a couple of seconds.
			//Call CreateDatabase to Create a database; 
			//Step 2: SetDataSource
			bool IsCreateDBCalled;
			bool OpenORCreateDBResult;
			IsCreateDBCalled = false;
			bool databaseVersionValid = true;

			managerApplicationManager.DeviceVisible = false;
			// DialogResult is set before the slow work and set again just before Close.
			this.ParentForm.DialogResult = DialogResult.OK;
			Cursor.Current = Cursors.WaitCursor;

			bool exportVisible;
			// Built only from the LastUsed* properties, not from the editable Database and
			// DatabasePath fields used by the selected-database handler.
			Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbDataSourceInfo dataSource = new Dalleno.Tornado.Common.ClassLibrary.TpDataTypes.DbDataSourceInfo();
			dataSource.Server = databaseInfo1.Server;
			dataSource.Database = databaseInfo1.LastUsedDatabase;
			dataSource.DatabasePath = databaseInfo1.LastUsedDatabasePath;
			dataSource.BackupDatabase = databaseInfo1.LastUsedBackupDatabase;
			dataSource.BackupDatabasePath = databaseInfo1.LastUsedBackupPath;
			dataSource.DTLastBackup = databaseInfo1.LastUsedBackupDateTime;

			//check existence of the database
			bool databaseExisted;
			// Passed by ref, so the manager may change or replace dataSource. The later open or
			// create, the version check and the XML writes all see that result.
			databaseExisted = managerApplicationManager.IsDatabaseExist(ref dataSource);
			// A missing database is created rather than reported. IsCreateDBCalled records this
			// choice because it later skips the version prompt and selects a full XML write
			// instead of a timestamp update.
			if (databaseExisted == false)
			{
				//create a new one
				OpenORCreateDBResult = managerApplicationManager.CreateDatabase(ref dataSource);
				IsCreateDBCalled = true;
				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenLastDatabase_Click", "After CreateDatabase() is called. Return: " + OpenORCreateDBResult.ToString());
			}
			else
			{
				//Open a old one
				dataSource.CheckMainConnection = true;
				//Call OpenDatabase using CheckMainConnection, 
				//Check if the database version is okay
				OpenORCreateDBResult = managerApplicationManager.OpenDatabase(ref dataSource);
				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenLastDatabase_Click", "After OpenDatabase() is called. Return: " + OpenORCreateDBResult.ToString());
			}
			// On success, the outcome depends on two flags. If an export prompt was shown and the
			// version is invalid, the database is converted. If a prompt was shown and the version
			// is valid, or an existing database opened with no prompt, only the last-used time is
			// updated. A newly created database gets a full XML entry written.
			if (OpenORCreateDBResult == true)
			{
				managerApplicationManager.DataSourceInfo = dataSource;

				exportVisible = false;
				// A new database never gets the version prompt, so exportVisible stays false and
				// databaseVersionValid keeps its initial true.
				if (IsCreateDBCalled == false)
				{
					exportVisible = managerApplicationManager.DataControlMgr.PromptUserToExportDataIfVersionNotMatch(dataSource.Version, out databaseVersionValid);
				}

				if (exportVisible == true)
				{
					managerApplicationManager.DBExportAction = DBExportActionEnum.None;

					//if the database has to be converted
					if (databaseVersionValid == false)
					{
						managerApplicationManager.DataControlMgr.ConvertDatabase(true);
					}
						//otherwise
					else
					{
						//only update LastUsedDateTime
						managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref dataSource);
					}
				}
					//open database first time or error when opnening database
				else if (IsCreateDBCalled == true)
				{
					managerApplicationManager.XmlDataSourceMgr.WriteXmlDataSourceInfo(ref dataSource);
				}
				else
				{
					managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref dataSource);
				}

				// The success message and splash close are skipped only on the conversion path,
				// where a prompt was shown and the version was invalid.
				if ((exportVisible == false) || (databaseVersionValid == true))
				{
					managerApplicationManager.XmlDataSourceMgr.GetAdditionalDataSourceInfo(ref dataSource);
					managerApplicationManager.DataSourceInfo = dataSource;

					managerApplicationManager.RefreshSplashWindow("Database has been connected successfully");
					//waiting 1000 milliseconds for display success message
					System.Threading.Thread.Sleep(1000);
					managerApplicationManager.CloseSplashWindow();
				}
			}
			else
			{
				// On failure the splash is closed first, so the message box that follows is not
				// hidden behind it. The text shown is the manager's LastErrorMessage, not this
				// control's property of the same name.
				managerApplicationManager.CloseSplashWindow();
				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenSelectedDatabase_Click", "Before ShowUserLoginDialog() is called.");

				managerApplicationManager.MonitorMgr.LANViewMonitorOutput("InitialSelectInfo.cs",
					"btnOpenLastDatabase_Click",
					"OpenDatabase() return false",
					"LastErrorMessage", managerApplicationManager.LastErrorMessage,
					"Database", dataSource.Database,
					"Database", dataSource.Server,
					"DatabasePath", dataSource.DatabasePath,
					"MainDBConnection", dataSource.MainDBConnection.ToString(),
					"Server", dataSource.Server,
					"Version", dataSource.Version.ToString());

				MessageBox.Show(managerApplicationManager.LastErrorMessage);
			}

			this.ParentForm.Refresh();

			// The form closes with OK on success and failure alike, so DialogResult alone does not
			// tell the caller whether a database was opened.
			this.ParentForm.DialogResult = DialogResult.OK;
			this.ParentForm.Close();
		}

		/// <summary>
		/// Opens or creates the database described in databaseInfo1, after validating its input.
		/// </summary>
		private void btnOpenSelectedDatabase_Click(object sender, System.EventArgs e)
		{
			//Check if the input is valid
			//Create a database source based on the input
			//Step 1: OpenDatabase(), 
			//if failed to open after a couple of seconds.
			//Call CreateDatabase to Create a database; 

			//Step 2: SetDataSource
			bool databaseOpened = true;
			bool databaseNotExisted = false;
			bool OpenORCreateDBResult = false;
			bool IsCreateDBCalled = false;
			bool databaseVersionValid = true;
			DbDataSourceInfo dataSource;
			bool exportVisible = false;
			string dirPath;
			int slashPos;

			managerApplicationManager.DeviceVisible = false;
			// Returns before the wait cursor is set and before ParentForm is touched, so the form
			// stays open for the user to correct the input.
			if (!databaseInfo1.ValidateInput())
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			dataSource = new DbDataSourceInfo();
			dataSource.Server = databaseInfo1.Server;
			dataSource.Database = databaseInfo1.Database;
			// Keeps the directory of DatabasePath and appends the current Database name. Example:
			// DatabasePath "C:\Data\old" and Database "new" give slashPos 7, dirPath "C:\Data\"
			// and the path "C:\Data\new". A path with no backslash yields an empty DatabasePath.
			slashPos = databaseInfo1.DatabasePath.LastIndexOf("\\");
			if (slashPos == INVALID)
			{
				dataSource.DatabasePath = "";
			}
			else
			{
				dirPath = databaseInfo1.DatabasePath.Substring(0, slashPos + 1);
				dataSource.DatabasePath = dirPath + databaseInfo1.Database;
			}
			dataSource.BackupDatabase = databaseInfo1.BackupDatabase;
			dataSource.BackupDatabasePath = databaseInfo1.BackupPath;
			dataSource.DTLastBackup = databaseInfo1.BackupDateTime;
			dataSource.CheckMainConnection = true;

			//check existence of the database
			if (managerApplicationManager.XmlDataSourceMgr.AnyDataSourceInfoExist() == false)
			{
				// With no saved data source info, creation is forced without calling
				// IsDatabaseExist, which suits a first run.
				databaseNotExisted = true;
			}
			else
			{
				// Despite its name, databaseOpened holds the existence check, and false sends
				// control to CreateDatabase.
				databaseOpened = managerApplicationManager.IsDatabaseExist(ref dataSource);
			}
			if ((databaseNotExisted == true) || (databaseOpened == false))
			{
				//create a new one
				OpenORCreateDBResult = managerApplicationManager.CreateDatabase(ref dataSource);
				IsCreateDBCalled = true;
				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenSelectedDatabase_Click", "After CreateDatabase() is called. Return: " + OpenORCreateDBResult.ToString());
			}
			else
			{
				//Open a old one
				//Call OpenDatabase using CheckMainConnection, 
				//Check if the database version is okay
				OpenORCreateDBResult = managerApplicationManager.OpenDatabase(ref dataSource);

				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenSelectedDatabase_Click", "After OpenDatabase() is called. Return: " + OpenORCreateDBResult.ToString());
			}

			if (OpenORCreateDBResult == true)
			{
				// Set before the version prompt and the XML writes, which run through the manager
				// and may rely on its current data source.
				managerApplicationManager.DataSourceInfo = dataSource;

				exportVisible = false;
				if (IsCreateDBCalled == false)
				{
					exportVisible = managerApplicationManager.DataControlMgr.PromptUserToExportDataIfVersionNotMatch(dataSource.Version, out databaseVersionValid);
				}

				if (exportVisible == true)
				{
					managerApplicationManager.DBExportAction = DBExportActionEnum.None;

					//if the database has to be converted
					if (databaseVersionValid == false)
					{
						managerApplicationManager.DataControlMgr.ConvertDatabase(true);
					}
					//otherwise
					else
					{
						//only update LastUsedDateTime
						managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref dataSource);
					}
				}
				//open database first time or error when opnening database
				else if (IsCreateDBCalled == true)
				{
					managerApplicationManager.XmlDataSourceMgr.WriteXmlDataSourceInfo(ref dataSource);
				}
				else
				{
					managerApplicationManager.XmlDataSourceMgr.UpdateLastUsedDateTime(ref dataSource);
				}

				if ((exportVisible == false) || (databaseVersionValid == true))
				{
					managerApplicationManager.XmlDataSourceMgr.GetAdditionalDataSourceInfo(ref dataSource);

					managerApplicationManager.RefreshSplashWindow("Database has been connected successfully");
					//waiting 1000 milliseconds for display success message
					System.Threading.Thread.Sleep(1000);
					managerApplicationManager.CloseSplashWindow();
				}
			}
			else
			{
				managerApplicationManager.CloseSplashWindow();
				managerApplicationManager.AddToLog("InitialSelectInfo.cs", "InitialSelectInfo", "btnOpenSelectedDatabase_Click", "Before ShowUserLoginDialog() is called.");

				// The monitor entry names whichever call failed, CreateDatabase or OpenDatabase,
				// according to IsCreateDBCalled; the logged fields are otherwise identical.
				if (IsCreateDBCalled == false)
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("InitialSelectInfo.cs",
						"btnOpenSelectedDatabase_Click",
						"OpenDatabase() return false",
						"LastErrorMessage", managerApplicationManager.LastErrorMessage,
						"Database", dataSource.Database,
						"Database", dataSource.Server,
						"DatabasePath", dataSource.DatabasePath,
						"MainDBConnection", dataSource.MainDBConnection.ToString(),
						"Server", dataSource.Server,
						"Version", dataSource.Version.ToString());
				}
				else
				{
					managerApplicationManager.MonitorMgr.LANViewMonitorOutput("InitialSelectInfo.cs",
						"btnOpenSelectedDatabase_Click",
						"CreateDatabase() return false",
						"LastErrorMessage", managerApplicationManager.LastErrorMessage,
						"Database", dataSource.Database,
						"Database", dataSource.Server,
						"DatabasePath", dataSource.DatabasePath,
						"MainDBConnection", dataSource.MainDBConnection.ToString(),
						"Server", dataSource.Server,
						"Version", dataSource.Version.ToString());
				}

				MessageBox.Show(managerApplicationManager.LastErrorMessage);
			}

			this.ParentForm.Refresh();

			this.ParentForm.DialogResult = DialogResult.OK;
			this.ParentForm.Close();
		}

		/// <summary>
		/// Points databaseInfo1 at a folder chosen by the user. The process working directory is
		/// captured before the dialog and restored afterwards, whichever button closes it.
		/// </summary>
		private void btnPathBrowser_Click(object sender, System.EventArgs e)
		{
			string currentDir;
			currentDir = Directory.GetCurrentDirectory();

			// Starts browsing at the root of the current drive.
			FolderBrowserDialog.SelectedPath = "\\";
			if(FolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				databaseInfo1.NewPathSelected = true;
				// Joins the chosen folder with the current database name. For example, choosing
				// "D:\Db" with Database "new" gives "D:\Db\new". The open handler later strips
				// back to the last backslash and appends Database again, so a later rename keeps
				// the folder.
				databaseInfo1.DatabasePath = FolderBrowserDialog.SelectedPath + "\\" + databaseInfo1.Database;
			}
			Directory.SetCurrentDirectory(currentDir);
		}

		/// <summary>
		/// The button is disabled in the designer. This handler closes the parent form without
		/// setting DialogResult.
		/// </summary>
		private void btnUpdateFirmWare_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.Close();
		}

		/// <summary>
		/// Lets code outside this control close the parent form with an OK result.
		/// </summary>
		public void CloseWindow()
		{
			this.ParentForm.DialogResult = DialogResult.OK;
			this.ParentForm.Close();
		}

		/// <summary>
		/// The only path in this control that closes the form with Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.DialogResult = DialogResult.Cancel;
			this.ParentForm.Close();
		}

		#region [Move cursor to buttons]
		/// <summary>
		/// Each Enter handler saves the button and label colors, then highlights the button,
		/// message label and divider line. The matching Leave handler restores the saved colors,
		/// clears the text and resets the divider to Peru.
		/// </summary>
		private void btnUpdateFirmWare_MouseEnter(object sender, System.EventArgs e)
		{
			_ButtonPrevColor = btnUpdateFirmWare.BackColor;
			_LabelPrevColor = lblFirmWareMessage.BackColor;
			btnUpdateFirmWare.BackColor = Color.Gray;
			lblFirmWareMessage.BackColor = Color.Moccasin;
			lblFirmWareMessage.Text = "Click the button to update the firmware";
			lblUpdateFirmware.BackColor = Color.Blue;
		}

		private void btnUpdateFirmWare_MouseLeave(object sender, System.EventArgs e)
		{
			btnUpdateFirmWare.BackColor = _ButtonPrevColor;
			lblFirmWareMessage.BackColor = _LabelPrevColor;
			lblFirmWareMessage.Text = "";
			lblUpdateFirmware.BackColor = Color.Peru;
		}

		private void btnOpenLastDatabase_MouseEnter(object sender, System.EventArgs e)
		{
			_ButtonPrevColor = btnOpenLastDatabase.BackColor;
			_LabelPrevColor = lblDbLastMessage.BackColor;
			btnOpenLastDatabase.BackColor = Color.Gray;
			lblDbLastMessage.BackColor = Color.Moccasin;
			lblDbLastMessage.Text = "Click the button to open the database used last time";
			lblOpenLastDatabase.BackColor = Color.Blue;
		}

		private void btnOpenLastDatabase_MouseLeave(object sender, System.EventArgs e)
		{
			btnOpenLastDatabase.BackColor = _ButtonPrevColor;
			lblDbLastMessage.BackColor = _LabelPrevColor;
			lblDbLastMessage.Text = "";
			lblOpenLastDatabase.BackColor = Color.Peru;
		}

		private void btnOpenSelectedDatabase_MouseLeave(object sender, System.EventArgs e)
		{
			btnOpenSelectedDatabase.BackColor = _ButtonPrevColor;
			lblDbSelectedMessage.BackColor = _LabelPrevColor;
			lblDbSelectedMessage.Text = "";
			lblOpenSelectedDatabase.BackColor = Color.Peru;
		}

		private void btnOpenSelectedDatabase_MouseEnter(object sender, System.EventArgs e)
		{
			// The hint text is chosen before the colors are saved, based on whether any data
			// source info exists yet, which marks a first run.
			if (managerApplicationManager.XmlDataSourceMgr.AnyDataSourceInfoExist() == false)
			{
				lblDbSelectedMessage.Text = "This is default database name, please rename the database name for first time use";
			}
			else
			{
				lblDbSelectedMessage.Text = "Select a database from the list to open.";
			}
			_ButtonPrevColor = btnOpenSelectedDatabase.BackColor;
			_LabelPrevColor = lblDbSelectedMessage.BackColor;
			btnOpenSelectedDatabase.BackColor = Color.Gray;
			lblDbSelectedMessage.BackColor = Color.Moccasin;
			lblOpenSelectedDatabase.BackColor = Color.Blue;
		}
		#endregion

		#region [Error handling]
		/// <summary>
		/// Plain storage: no code in this control reads or assigns these values, and they are
		/// separate from managerApplicationManager.LastErrorMessage, which the handlers display.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return _LastErrorMessage;
			}
			set
			{
				_LastErrorMessage = value;
			}
		}

		public string LastErrorMessageSource
		{
			get
			{
				return _LastErrorMessageSource;
			}
			set
			{
				_LastErrorMessageSource = value;
			}
		}
		#endregion
	}
}
