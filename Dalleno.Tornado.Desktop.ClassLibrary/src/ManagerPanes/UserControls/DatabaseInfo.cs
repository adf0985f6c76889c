/*
 * Provides the database entry panel of the database dialogs: three labelled text boxes for
 * database name, location and backup database, plus plain properties and public flag fields the
 * dialogs read and set. Assigning a non-null AppManager fills the control from the last used data
 * source. The same values go both into the LastUsed properties and into the editable entries, so
 * the LastUsed values keep what was loaded while the user edits the boxes. ValidateInput and the
 * loader report problems only through LastErrorMessage and LastErrorMessageSource, never by
 * throwing.
 */
using System;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
	/// <summary>
	/// Database name, location and backup entry of the database dialogs. Setting AppManager reads the
	/// last used data source (XmlDataSourceManager) into the LastUsed properties and the text boxes.
	/// </summary>
	public class DatabaseInfo : System.Windows.Forms.UserControl
	{
		#region Fields
		private System.Windows.Forms.Label lblDatabase;
		private System.Windows.Forms.TextBox txtDatabase;
		private System.Windows.Forms.Label lblDatabasePath;
		private System.Windows.Forms.TextBox txtDatabasePath;
		private System.Windows.Forms.Label lblBackupDatabase;
		private System.Windows.Forms.TextBox txtBackupDatabase;
		/// <summary>
		/// Written only by the AppManager setter; LoadLastUsedDataSource reads it, so it must be
		/// set before that method runs.
		/// </summary>
		private IApplicationManager _AppManager = null;
		private string _Server = null;
		private string _BackupPath = "";
		private string _BackupDateTime = "";
		/// <summary>
		/// Starts as null, while the other LastUsed fields start as empty strings, so
		/// LastUsedDatabase returns null until a data source has been loaded.
		/// </summary>
		private string _LastUsedDatabase = null;
		private string _LastUsedDatabasePath = "";
		private string _LastUsedBackupDatabase = "";
		private string _LastUsedBackupPath = "";
		private string _LastUsedBackupDateTime = "";
		/// <summary>
		/// Overwritten on each failure in ValidateInput or LoadLastUsedDataSource and not reset on
		/// success, so after a later success it may still describe an earlier failure.
		/// </summary>
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";
		#endregion

		public DatabaseInfo()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblDatabase = new System.Windows.Forms.Label();
			this.txtDatabase = new System.Windows.Forms.TextBox();
			this.lblDatabasePath = new System.Windows.Forms.Label();
			this.txtDatabasePath = new System.Windows.Forms.TextBox();
			this.lblBackupDatabase = new System.Windows.Forms.Label();
			this.txtBackupDatabase = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.lblDatabase.Location = new System.Drawing.Point(8, 8);
			this.lblDatabase.Size = new System.Drawing.Size(272, 16);
			this.lblDatabase.Text = "Database";
			this.txtDatabase.Location = new System.Drawing.Point(8, 26);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(272, 20);
			this.lblDatabasePath.Location = new System.Drawing.Point(8, 56);
			this.lblDatabasePath.Size = new System.Drawing.Size(272, 16);
			this.lblDatabasePath.Text = "Location";
			this.txtDatabasePath.Location = new System.Drawing.Point(8, 74);
			this.txtDatabasePath.Name = "txtDatabasePath";
			this.txtDatabasePath.Size = new System.Drawing.Size(272, 20);
			this.lblBackupDatabase.Location = new System.Drawing.Point(8, 104);
			this.lblBackupDatabase.Size = new System.Drawing.Size(272, 16);
			this.lblBackupDatabase.Text = "Backup Database";
			this.txtBackupDatabase.Location = new System.Drawing.Point(8, 122);
			this.txtBackupDatabase.Name = "txtBackupDatabase";
			this.txtBackupDatabase.Size = new System.Drawing.Size(272, 20);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDatabase, this.txtDatabase, this.lblDatabasePath, this.txtDatabasePath,
				this.lblBackupDatabase, this.txtBackupDatabase });
			this.Name = "DatabaseInfo";
			this.Size = new System.Drawing.Size(288, 232);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Public Properties
		/// <summary>
		/// The manager; setting it loads the last used data source.
		/// </summary>
		public IApplicationManager AppManager
		{
			get { return _AppManager; }
			set
			{
				// The field is stored before loading because LoadLastUsedDataSource reads it.
				// Assigning null keeps whatever values were already loaded.
				_AppManager = value;
				if (_AppManager != null)
				{
					LoadLastUsedDataSource();
				}
			}
		}

		public string Server { get { return _Server; } set { _Server = value; } }
		/// <summary>
		/// Database, DatabasePath and BackupDatabase read and write the text boxes directly, so
		/// they return what the user has typed. BackupPath and BackupDateTime are plain fields with
		/// no box behind them.
		/// </summary>
		public string Database { get { return txtDatabase.Text; } set { txtDatabase.Text = value; } }
		public string DatabasePath { get { return txtDatabasePath.Text; } set { txtDatabasePath.Text = value; } }
		public string BackupDatabase { get { return txtBackupDatabase.Text; } set { txtBackupDatabase.Text = value; } }
		public string BackupPath { get { return _BackupPath; } set { _BackupPath = value; } }
		public string BackupDateTime { get { return _BackupDateTime; } set { _BackupDateTime = value; } }
		public string LastUsedDatabase { get { return _LastUsedDatabase; } set { _LastUsedDatabase = value; } }
		public string LastUsedDatabasePath { get { return _LastUsedDatabasePath; } set { _LastUsedDatabasePath = value; } }
		public string LastUsedBackupDatabase { get { return _LastUsedBackupDatabase; } set { _LastUsedBackupDatabase = value; } }
		public string LastUsedBackupPath { get { return _LastUsedBackupPath; } set { _LastUsedBackupPath = value; } }
		public string LastUsedBackupDateTime { get { return _LastUsedBackupDateTime; } set { _LastUsedBackupDateTime = value; } }
		public bool CheckMainConnection;
		public bool CurrentDatabaseOnly;
		public bool DBProjectExport;
		public bool DBProjectImport;
		public bool DBProjectMerge;
		public bool IsSecondConnectionUsed;
		public bool NewDatabaseCreated;
		public bool NewPathSelected;
		public System.Windows.Forms.Button OpenButton;
		public string SecondDatabase = "";
		public string SecondDatabasePath = "";

		public string LastErrorMessage { get { return _LastErrorMessage; } }
		public string LastErrorMessageSource { get { return _LastErrorMessageSource; } }
		#endregion

		/// <summary>
		/// Makes the entry boxes read only or editable.
		/// </summary>
		public void SetReadOnly(bool ReadOnly)
		{
			txtDatabase.ReadOnly = ReadOnly;
			txtDatabasePath.ReadOnly = ReadOnly;
			txtBackupDatabase.ReadOnly = ReadOnly;
		}

		/// <summary>
		/// A database name and a location must be given.
		/// </summary>
		/// <returns>True if the input can be used</returns>
		public bool ValidateInput()
		{
			// Trim makes a whitespace-only entry count as empty. The name is checked before the
			// location, so when both are empty only "No database name" is reported and focus goes
			// to the name box.
			if (txtDatabase.Text.Trim() == "")
			{
				_LastErrorMessage = "No database name";
				_LastErrorMessageSource = "DatabaseInfo.ValidateInput";
				txtDatabase.Focus();
				return false;
			}
			if (txtDatabasePath.Text.Trim() == "")
			{
				_LastErrorMessage = "No database location";
				_LastErrorMessageSource = "DatabaseInfo.ValidateInput";
				txtDatabasePath.Focus();
				return false;
			}
			// A successful check leaves the error fields unchanged.
			return true;
		}

		/// <summary>
		/// Reads the last used data source into the LastUsed properties and the entry boxes.
		/// </summary>
		private void LoadLastUsedDataSource()
		{
			try
			{
				DbDataSourceInfo dataSource = new DbDataSourceInfo();
				// The info object is filled through ref. When the call returns false, the method
				// returns before any field or box is touched, so the control keeps its current
				// values.
				if (!_AppManager.XmlDataSourceMgr.GetLastUsedDataSourceInfo(ref dataSource))
				{
					return;
				}
				// The loaded values are copied into the LastUsed fields and into the current
				// entries. Later edits change only the entries, so a caller can compare the two
				// sets to see whether the user changed the data source.
				_Server = dataSource.Server;
				_LastUsedDatabase = dataSource.Database;
				_LastUsedDatabasePath = dataSource.DatabasePath;
				_LastUsedBackupDatabase = dataSource.BackupDatabase;
				_LastUsedBackupPath = dataSource.BackupDatabasePath;
				_LastUsedBackupDateTime = dataSource.DTLastBackup;
				txtDatabase.Text = dataSource.Database;
				txtDatabasePath.Text = dataSource.DatabasePath;
				txtBackupDatabase.Text = dataSource.BackupDatabase;
				_BackupPath = dataSource.BackupDatabasePath;
				_BackupDateTime = dataSource.DTLastBackup;
			}
			catch (Exception eX)
			{
				// The exception is swallowed. Because the AppManager setter returns normally, a
				// caller only learns of the failure by reading LastErrorMessage. Fields assigned
				// before the exception keep their new values.
				_LastErrorMessage = eX.Message;
				_LastErrorMessageSource = "DatabaseInfo.LoadLastUsedDataSource";
			}
		}
	}
}
