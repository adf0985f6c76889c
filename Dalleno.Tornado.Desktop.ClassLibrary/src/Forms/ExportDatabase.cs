/*
 * Zips the folder of the open database into the file named in the text box. OK fails without a
 * name, a data source or an existing folder, and any zip error is shown and also makes OK fail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Packs the open database folder into a zip file the user names.
	/// </summary>
	public class ExportDatabase : DialogBase
	{
		private System.Windows.Forms.TextBox txtZipFile;

		public ExportDatabase(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 80)
		{
			this.txtZipFile = new TextBox();
			AddRow(GetText("MegFileName", "Zip file"), this.txtZipFile, 8);
			this.Text = GetText("MegExportDatabase", "Export database");
		}

		protected override bool OnOK()
		{
			DbDataSourceInfo info = managerApplicationManager.DataSourceInfo;
			if (this.txtZipFile.Text.Trim() == "" || info == null || !System.IO.Directory.Exists(info.DatabasePath))
				return false;
			try
			{
				// With recurse true, CreateZip also takes subfolders; the null file filter takes
				// every file.
				new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(this.txtZipFile.Text.Trim(), info.DatabasePath, true, null);
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
				return false;
			}
			return true;
		}
	}
}
