using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The frame the small dialogs share: a fixed dialog with OK and Cancel buttons at the bottom
	/// right. OK runs OnOK and closes with DialogResult.OK only when OnOK returns true.
	/// </summary>
	public class DialogBase : System.Windows.Forms.Form
	{
		protected IApplicationManager managerApplicationManager;
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;

		public DialogBase()
		{
		}

		public DialogBase(IApplicationManager parManagerApplicationManager, int Width, int Height)
		{
			managerApplicationManager = parManagerApplicationManager;
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.btnOK.SetBounds(Width - 176, Height - 34, 80, 26);
			this.btnCancel.SetBounds(Width - 88, Height - 34, 80, 26);
			this.btnOK.Text = GetText("MegOK", "OK");
			this.btnCancel.Text = GetText("MegCancel", "Cancel");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.ClientSize = new Size(Width, Height);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// The translation of Key, or Default when there is no translation at hand.
		/// </summary>
		protected string GetText(string Key, string Default)
		{
			string text = null;
			if (managerApplicationManager != null && managerApplicationManager.LangTranslation != null)
				text = managerApplicationManager.LangTranslation.GetText(Key);
			return string.IsNullOrEmpty(text) ? Default : text;
		}

		/// <summary>
		/// Adds a label and a control on one row at Top.
		/// </summary>
		protected void AddRow(string Caption, Control Ctrl, int Top)
		{
			Label label = new Label();
			label.SetBounds(8, Top + 3, 120, 20);
			label.Text = Caption;
			Ctrl.SetBounds(132, Top, this.ClientSize.Width - 140, Ctrl is TextBox && ((TextBox)Ctrl).Multiline ? 60 : 22);
			this.Controls.Add(label);
			this.Controls.Add(Ctrl);
		}

		/// <summary>
		/// The work of the dialog; false keeps it open.
		/// </summary>
		protected virtual bool OnOK()
		{
			return true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (OnOK())
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
	}
}
