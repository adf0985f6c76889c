/*
 * Lets the user pick two of the loaded traces for dual mode. The caller sets TGData1 and TGData2
 * before showing the dialog. OnLoad fills both drop-down lists from the trace manager's list and
 * preselects those two traces. OnOK then copies the keys and names of the chosen pair into the
 * four read-only SelectedTrace properties, which stay empty strings until a pair is accepted.
 */
using System;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Managers;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Chooses the two loaded traces that the dual mode compares. Opens on the current pair; OK
	/// needs two different traces.
	/// </summary>
	public class DualModeSelect : DialogBase
	{
		private System.Windows.Forms.ComboBox cmbTrace1;
		private System.Windows.Forms.ComboBox cmbTrace2;

		/// <summary>
		/// Used only by OnLoad to choose the initial selection, so setting it after the dialog has
		/// loaded changes nothing on screen.
		/// </summary>
		private TraceGraphicDataInfo _TGData1;
		/// <summary>
		/// The first trace of the current pair (may be null).
		/// </summary>
		public TraceGraphicDataInfo TGData1
		{
			get{return _TGData1;}
			set{_TGData1 = value;}
		}//End of property TGData1

		private TraceGraphicDataInfo _TGData2;
		/// <summary>
		/// The second trace of the current pair (may be null).
		/// </summary>
		public TraceGraphicDataInfo TGData2
		{
			get{return _TGData2;}
			set{_TGData2 = value;}
		}//End of property TGData2

		/// <summary>
		/// Empty until OnOK accepts a pair. The four SelectedTrace fields are always set together.
		/// </summary>
		private string _SelectedTraceKey1 = "";
		public string SelectedTraceKey1
		{
			get{return _SelectedTraceKey1;}
		}//End of property SelectedTraceKey1

		private string _SelectedTraceKey2 = "";
		public string SelectedTraceKey2
		{
			get{return _SelectedTraceKey2;}
		}//End of property SelectedTraceKey2

		private string _SelectedTraceName1 = "";
		public string SelectedTraceName1
		{
			get{return _SelectedTraceName1;}
		}//End of property SelectedTraceName1

		private string _SelectedTraceName2 = "";
		public string SelectedTraceName2
		{
			get{return _SelectedTraceName2;}
		}//End of property SelectedTraceName2

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="IAppManager">IApplicationManager object</param>
		public DualModeSelect(IApplicationManager IAppManager)
			: base(IAppManager, 360, 110)
		{
			this.cmbTrace1 = new ComboBox();
			this.cmbTrace2 = new ComboBox();
			this.cmbTrace1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTrace2.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow(GetText("MegTrace", "Trace") + " 1", this.cmbTrace1, 8);
			AddRow(GetText("MegTrace", "Trace") + " 2", this.cmbTrace2, 38);
			this.Text = GetText("MegDualMode", "Dual Mode");
		}

		protected override void OnLoad(EventArgs e)
		{
			cmbTrace1.Items.Clear();
			cmbTrace2.Items.Clear();
			// Each list gets its own TraceItem wrapping the same info, so both combos offer the
			// same traces in the same order.
			foreach (TraceGraphicDataInfo info in managerApplicationManager.TDRTraceMgr.TraceGraphicDataList)
			{
				cmbTrace1.Items.Add(new TraceItem(info));
				cmbTrace2.Items.Add(new TraceItem(info));
				// Matched with == inside the loop, so the index is that of the item just added. If
				// TGData1 is null or not in the list, cmbTrace1 stays unselected and OK refuses
				// until the user picks one.
				if (info == _TGData1)
				{
					cmbTrace1.SelectedIndex = cmbTrace1.Items.Count - 1;
				}
				if (info == _TGData2)
				{
					cmbTrace2.SelectedIndex = cmbTrace2.Items.Count - 1;
				}
			}
			base.OnLoad(e);
		}

		protected override bool OnOK()
		{
			TraceItem item1 = cmbTrace1.SelectedItem as TraceItem;
			TraceItem item2 = cmbTrace2.SelectedItem as TraceItem;
			// Traces count as different by TraceKey, not by object, so two entries sharing a key
			// are treated as the same trace.
			if (item1 == null || item2 == null || item1.Info.TraceKey == item2.Info.TraceKey)
			{
				MessageBox.Show(GetText("MegSelectTwoTraces", "Select two different traces."));
				// Returning false leaves the selected keys and names as they were.
				return false;
			}
			_SelectedTraceKey1 = item1.Info.TraceKey;
			_SelectedTraceName1 = item1.Info.TraceName;
			_SelectedTraceKey2 = item2.Info.TraceKey;
			_SelectedTraceName2 = item2.Info.TraceName;
			return true;
		}

		/// <summary>
		/// A loaded trace as the combo boxes show it: project/trace.
		/// </summary>
		private class TraceItem
		{
			public TraceGraphicDataInfo Info;
			public TraceItem(TraceGraphicDataInfo info)
			{
				Info = info;
			}
			public override string ToString()
			{
				// An empty project name gives the trace name alone. For example, project P1 with
				// trace T3 shows as P1/T3, and no project with T3 shows as T3.
				return Info.ProjectName == "" ? Info.TraceName : Info.ProjectName + "/" + Info.TraceName;
			}
		}
	}
}
