/*
 * Collects where and how a report is saved: a fixed format list starting on PDF, a location
 * starting on the user's documents folder, and a file name. The caller reads Selection, Location
 * and FileName after OK, which succeeds only with a name and an existing folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Asks for the format, folder and file name a report is saved under.
	/// </summary>
	public class SaveReportOption : DialogBase
	{
		private System.Windows.Forms.ComboBox cboFormat;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.TextBox txtFileName;

		public SaveReportOption(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 400, 130)
		{
			this.cboFormat = new ComboBox();
			// DropDownList limits the format to the six listed strings, and SelectedIndex 0 means
			// Selection always has an item to read.
			this.cboFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboFormat.Items.AddRange(new object[] { "PDF", "RTF", "HTML", "EXCEL", "TEXT", "TIFF" });
			this.cboFormat.SelectedIndex = 0;
			this.txtLocation = new TextBox();
			// SpecialFolder.Personal is the user's documents folder, so OK can pass with only a
			// file name typed.
			this.txtLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.txtFileName = new TextBox();
			AddRow(GetText("MegFormat", "Format"), this.cboFormat, 8);
			AddRow(GetText("MegLocation", "Location"), this.txtLocation, 36);
			AddRow(GetText("MegFileName", "File name"), this.txtFileName, 64);
			this.Text = GetText("MegSaveReport", "Save report");
		}

		public string Selection
		{
			get { return this.cboFormat.SelectedItem.ToString(); }
		}

		public string Location
		{
			// Trimmed like FileName, so a path padded with spaces still matches an existing
			// folder.
			get { return this.txtLocation.Text.Trim(); }
		}

		public string FileName
		{
			// A name of only spaces reads as empty and fails OK.
			get { return this.txtFileName.Text.Trim(); }
		}

		/// <summary>
		/// A file name and an existing folder are needed.
		/// </summary>
		protected override bool OnOK()
		{
			// Directory.Exists returns false for an empty or malformed path rather than throwing.
			return FileName.Length > 0 && System.IO.Directory.Exists(Location);
		}
	}
}
