using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Asks for the serial number to write into the handheld tester; an empty one is refused.
	/// </summary>
	public class CreateSerialNumber : DialogBase
	{
		private System.Windows.Forms.TextBox txtSerialNumber;

		public CreateSerialNumber(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 360, 80)
		{
			this.txtSerialNumber = new TextBox();
			AddRow(GetText("MegSerialNumber", "Serial number"), this.txtSerialNumber, 8);
			this.Text = GetText("MegSerialNumber", "Serial number");
		}

		public string SerialNumber
		{
			get { return this.txtSerialNumber.Text.Trim(); }
		}

		protected override bool OnOK()
		{
			return SerialNumber.Length > 0;
		}
	}
}
