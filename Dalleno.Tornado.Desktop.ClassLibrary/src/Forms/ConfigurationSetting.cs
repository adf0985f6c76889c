/*
 * Holds the tester connection choice in two radio buttons, with USB on by default. Callers read
 * and write it as the strings "USB" and "Ethernet" through ConnectionType, which maps to and from
 * the Ethernet button alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Chooses how the desktop reaches the handheld tester: USB or Ethernet.
	/// </summary>
	public class ConfigurationSetting : DialogBase
	{
		private System.Windows.Forms.RadioButton radUSB;
		private System.Windows.Forms.RadioButton radEthernet;

		public ConfigurationSetting(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 260, 100)
		{
			this.radUSB = new RadioButton();
			this.radEthernet = new RadioButton();
			this.radUSB.SetBounds(16, 8, 200, 22);
			this.radEthernet.SetBounds(16, 34, 200, 22);
			this.radUSB.Text = "USB";
			this.radEthernet.Text = "Ethernet";
			// Default before any value is set, so ConnectionType reads "USB".
			this.radUSB.Checked = true;
			this.Controls.Add(this.radUSB);
			this.Controls.Add(this.radEthernet);
			this.Text = GetText("MegConfiguration", "Configuration");
		}

		/// <summary>"Ethernet" selects Ethernet; anything else USB.</summary>
		public string ConnectionType
		{
			get { return EthernetChecked ? "Ethernet" : "USB"; }
			set
			{
				// The comparison is exact and case-sensitive, so "ethernet" or null selects USB;
				// the USB button is set explicitly as the inverse.
				this.radEthernet.Checked = (value == "Ethernet");
				this.radUSB.Checked = !this.radEthernet.Checked;
			}
		}

		public bool EthernetChecked
		{
			get { return this.radEthernet.Checked; }
		}
	}
}
