using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The login to a database server: the server, user and password go into the data source,
	/// and with validation on the database is opened with them before the dialog closes.
	/// </summary>
	public class UserLogin : DialogBase
	{
		/// <summary>
		/// When set, OK opens the database with the login and stays open if that fails.
		/// </summary>
		public bool mValidation = true;

		private DbDataSourceInfo _DataSourceInfo;
		private System.Windows.Forms.TextBox txtServer;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.TextBox txtPassword;

		public UserLogin(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 360, 124)
		{
			this.txtServer = new TextBox();
			this.txtUserID = new TextBox();
			this.txtPassword = new TextBox();
			this.txtPassword.UseSystemPasswordChar = true;
			AddRow(GetText("MegServer", "Server"), this.txtServer, 8);
			AddRow(GetText("MegUserID", "User ID"), this.txtUserID, 36);
			AddRow(GetText("MegPassword", "Password"), this.txtPassword, 64);
			this.Text = GetText("MegLogin", "Login");
		}

		public string Server
		{
			get { return this.txtServer.Text; }
			set { this.txtServer.Text = value; }
		}

		public DbDataSourceInfo DataSourceInfo
		{
			get { return _DataSourceInfo; }
			set
			{
				_DataSourceInfo = value;
				if (value != null)
					this.txtUserID.Text = value.UserID;
			}
		}

		protected override bool OnOK()
		{
			if (_DataSourceInfo == null)
				return false;
			_DataSourceInfo.Server = this.txtServer.Text.Trim();
			_DataSourceInfo.UserID = this.txtUserID.Text;
			_DataSourceInfo.Password = this.txtPassword.Text;
			_DataSourceInfo.UserInputLogin = true;
			if (mValidation)
			{
				Cursor.Current = Cursors.WaitCursor;
				if (!managerApplicationManager.OpenDatabase(ref _DataSourceInfo))
				{
					Cursor.Current = Cursors.Default;
					MessageBox.Show(managerApplicationManager.LastErrorMessage);
					return false;
				}
				Cursor.Current = Cursors.Default;
			}
			return true;
		}
	}
}
