using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Chooses the length unit; OK stores it in the application manager and the config file, and
	/// the trace captions and the open trace view or project summary follow it.
	/// </summary>
	public class UnitDialog : DialogBase
	{
		private System.Windows.Forms.RadioButton radFeet;
		private System.Windows.Forms.RadioButton radMeter;

		public UnitDialog(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 260, 100)
		{
			this.radFeet = new RadioButton();
			this.radMeter = new RadioButton();
			this.radFeet.SetBounds(16, 8, 200, 22);
			this.radMeter.SetBounds(16, 34, 200, 22);
			this.radFeet.Text = GetText("MegFeet", "Feet");
			this.radMeter.Text = GetText("MegMeter", "Meter");
			this.Controls.Add(this.radFeet);
			this.Controls.Add(this.radMeter);
			this.Text = GetText("MegUnits", "Units");
		}

		public UnitEnum UnitSelected
		{
			get { return this.radMeter.Checked ? UnitEnum.Meter : UnitEnum.Feet; }
			set
			{
				this.radMeter.Checked = (value == UnitEnum.Meter);
				this.radFeet.Checked = !this.radMeter.Checked;
			}
		}

		protected override bool OnOK()
		{
			managerApplicationManager.UnitSelected = UnitSelected;
			// Start-up reads the unit back from the config file (0 feet, 1 metres).
			managerApplicationManager.LCMDConfig.WriteFile(LCMDConfigSetting.Unit, (int)UnitSelected);
			// The Range and Distance titles as the start sets them; the listed traces' spacing and
			// the open trace view or project summary follow the new unit.
			string strUnit = UnitSelected == UnitEnum.Meter ? "(m)" : "(ft)";
			managerApplicationManager.TDRTraceDataMgr.Range = managerApplicationManager.LangTranslation.GetText("MegRange") + strUnit;
			managerApplicationManager.TDRTraceDataMgr.Distance = managerApplicationManager.LangTranslation.GetText("MegDistance") + strUnit;
			managerApplicationManager.TDRTraceMgr.UpdateAllTraceDataWithUnitChange();
			if (managerApplicationManager.RightPaneMgr.CurrentPane is ManagerPanes.TDRResultDetail)
				((ManagerPanes.TDRResultDetail)managerApplicationManager.RightPaneMgr.CurrentPane).UpdateTraceDataWithUnitChange();
			else if (managerApplicationManager.RightPaneMgr.CurrentPane is ManagerPanes.ProjectSummary)
				((ManagerPanes.ProjectSummary)managerApplicationManager.RightPaneMgr.CurrentPane).UpdateTraceDataWithUnitChange();
			return true;
		}
	}
}
