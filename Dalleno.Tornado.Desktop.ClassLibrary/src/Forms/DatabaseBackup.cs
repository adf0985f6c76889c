/*
 * Backs up the database the application manager has open. The label names that database, and OK
 * asks the manager for the backup, showing the manager's last error message and failing when the
 * backup does not succeed.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Backs up the open database through the application manager.
	/// </summary>
	public class DatabaseBackup : DialogBase
	{
		private System.Windows.Forms.Label lblInfo;

		public DatabaseBackup(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 380, 90)
		{
			this.lblInfo = new Label();
			this.lblInfo.SetBounds(8, 8, 364, 40);
			DbDataSourceInfo info = parManagerApplicationManager.DataSourceInfo;
			// With no data source info, the label shows the caption alone, without a database
			// name.
			this.lblInfo.Text = GetText("MegBackupDatabase", "Back up the database") + (info == null ? "" : ": " + info.Database);
			this.Controls.Add(this.lblInfo);
			this.Text = GetText("MegBackupDatabase", "Back up the database");
		}

		protected override bool OnOK()
		{
			DbDataSourceInfo info = managerApplicationManager.DataSourceInfo;
			// The backup receives the info by ref and may replace it; only on success is that info
			// stored back on the manager.
			if (!managerApplicationManager.BackupDatabase(ref info))
			{
				this.lblInfo.Text = managerApplicationManager.LastErrorMessage;
				return false;
			}
			managerApplicationManager.DataSourceInfo = info;
			return true;
		}
	}
}
