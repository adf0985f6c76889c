/*
 * Lets the user replace the report logo. The dialog opens on the manager's current LogoImage, and
 * Browse loads a picked file into a pending image and the preview. Only OK hands that pending
 * image to the manager, so cancelling leaves the logo as it was.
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
	/// Shows the company logo printed on reports and lets the user pick another image file.
	/// </summary>
	public class CompanyLogo : DialogBase
	{
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.Button btnBrowse;
		/// <summary>
		/// Pending logo; it stays null until a file loads, and OnOK uses that to keep the current
		/// logo.
		/// </summary>
		private System.Drawing.Image _NewImage;

		public CompanyLogo(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 320, 240)
		{
			this.picLogo = new PictureBox();
			this.picLogo.SetBounds(8, 8, 304, 180);
			this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
			this.picLogo.BorderStyle = BorderStyle.FixedSingle;
			this.picLogo.Image = parManagerApplicationManager.LogoImage;
			this.btnBrowse = new Button();
			this.btnBrowse.SetBounds(8, 206, 80, 26);
			this.btnBrowse.Text = GetText("MegBrowse", "Browse...");
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.btnBrowse);
			this.Text = GetText("MegCompanyLogo", "Company logo");
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Images (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png";
			// Cancelling the file dialog changes nothing.
			if (dlg.ShowDialog() != DialogResult.OK)
				return;
			try
			{
				// Image.FromFile throws on a missing or non-image file; the message is shown, and
				// the pending image and preview keep their earlier values.
				_NewImage = Image.FromFile(dlg.FileName);
				this.picLogo.Image = _NewImage;
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}

		/// <summary>
		/// A newly picked image becomes the report logo.
		/// </summary>
		protected override bool OnOK()
		{
			if (_NewImage != null)
				managerApplicationManager.LogoImage = _NewImage;
			return true;
		}
	}
}
