/*
 * Shows a fixed-size message box with the header as both caption and label, and a long body in a
 * scrolling read-only text box, closed by its OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Shows a message header and a read-only message body with an OK button.
	/// </summary>
	public class InfoDisplay : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Button btnOK;

		public InfoDisplay(string MessageHeader, string MessageBody)
		{
			this.lblHeader = new Label();
			this.txtBody = new TextBox();
			this.btnOK = new Button();
			this.lblHeader.SetBounds(8, 8, 384, 20);
			this.lblHeader.Text = MessageHeader;
			this.txtBody.SetBounds(8, 32, 384, 180);
			// Multiline with a vertical scroll bar, so a long body stays readable inside the fixed
			// 384 by 180 box; the user can still select and copy the text.
			this.txtBody.Multiline = true;
			this.txtBody.ReadOnly = true;
			this.txtBody.ScrollBars = ScrollBars.Vertical;
			this.txtBody.Text = MessageBody;
			this.btnOK.SetBounds(316, 220, 76, 26);
			this.btnOK.Text = "OK";
			// With DialogResult OK on the button, a modal ShowDialog closes with OK when it is
			// clicked, and AcceptButton below lets Enter do the same.
			this.btnOK.DialogResult = DialogResult.OK;
			this.ClientSize = new Size(400, 254);
			this.Controls.AddRange(new Control[] { this.lblHeader, this.txtBody, this.btnOK });
			this.AcceptButton = this.btnOK;
			// A fixed border with no maximize or minimize keeps the hand-placed layout at 400 by
			// 254.
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Text = MessageHeader;
		}
	}
}
