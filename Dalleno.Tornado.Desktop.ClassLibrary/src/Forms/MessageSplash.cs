using System.Drawing;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The start-up splash: a borderless window with one message line that the application manager
	/// rewrites while the program starts.
	/// </summary>
	public class MessageSplash : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label lblMessage;

		public MessageSplash()
		{
			this.lblMessage = new Label();
			this.lblMessage.Dock = DockStyle.Fill;
			this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
			this.ClientSize = new Size(400, 120);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.Name = "MessageSplash";
		}
	}
}
