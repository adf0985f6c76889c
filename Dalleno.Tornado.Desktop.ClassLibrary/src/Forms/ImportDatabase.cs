/*
 * Extracts a database zip into a folder. OK needs an existing zip file and a non-blank folder, and
 * any extraction error is shown and makes OK fail.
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
	/// Unpacks a zip file made by ExportDatabase into a folder the user names.
	/// </summary>
	public class ImportDatabase : DialogBase
	{
		private System.Windows.Forms.TextBox txtZipFile;
		private System.Windows.Forms.TextBox txtFolder;

		public ImportDatabase(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 100)
		{
			this.txtZipFile = new TextBox();
			this.txtFolder = new TextBox();
			AddRow(GetText("MegFileName", "Zip file"), this.txtZipFile, 8);
			AddRow(GetText("MegLocation", "Folder"), this.txtFolder, 36);
			this.Text = GetText("MegImportDatabase", "Import database");
		}

		protected override bool OnOK()
		{
			// File.Exists returns false for an empty path, so a blank zip name also fails here.
			if (!System.IO.File.Exists(this.txtZipFile.Text) || this.txtFolder.Text.Trim() == "")
				return false;
			try
			{
				// The null file filter extracts every entry into the trimmed folder path.
				new ICSharpCode.SharpZipLib.Zip.FastZip().ExtractZip(this.txtZipFile.Text, this.txtFolder.Text.Trim(), null);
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
