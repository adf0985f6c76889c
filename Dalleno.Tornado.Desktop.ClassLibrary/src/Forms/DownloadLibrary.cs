using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Sends a library (cab) file of the kind DataTransferType names to the handheld tester.
	/// </summary>
	public class DownloadLibrary : DialogBase
	{
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Button btnBrowse;

		public DownloadLibrary(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 420, 80)
		{
			this.txtFile = new TextBox();
			AddRow(GetText("MegFileName", "File"), this.txtFile, 8);
			this.txtFile.Width -= 80;
			this.btnBrowse = new Button();
			this.btnBrowse.SetBounds(340, 7, 72, 24);
			this.btnBrowse.Text = GetText("MegBrowse", "Browse...");
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.Controls.Add(this.btnBrowse);
			this.Text = GetText("MegDownloadLibrary", "Download library");
		}

		public DataTransferEnum DataTransferType { get; set; }

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Cab Files (*.Cab)|*.Cab|All files (*.*)|*.*";
			if (dlg.ShowDialog() == DialogResult.OK)
				this.txtFile.Text = dlg.FileName;
		}

		/// <summary>
		/// The file must exist and the USB broadcast must start before the file is sent.
		/// </summary>
		protected override bool OnOK()
		{
			if (!System.IO.File.Exists(this.txtFile.Text))
				return false;
			if (!managerApplicationManager.OperationControlMgr.StartBroadcastByUSB())
				return false;
			managerApplicationManager.OperationControlMgr.StartDownloadCabFile(this.txtFile.Text, DataTransferType);
			return true;
		}
	}
}
