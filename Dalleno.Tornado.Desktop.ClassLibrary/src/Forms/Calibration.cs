/*
 * Runs the tester's calibration from a dialog. The constructor subscribes three handlers to the
 * operation control manager. The first OK opens the USB link and starts the test. The handlers
 * then overwrite the single label as the tester reports start, progress, end, errors and the
 * adapter type. The handlers arrive off the UI thread, so every label update goes through
 * ShowInfo. Closing the dialog removes the handlers again; otherwise the manager would keep a
 * reference to this form and keep calling it.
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
	/// Starts the calibration test on the handheld tester over USB and shows what the tester
	/// reports through the operation control manager's calibration events while it runs.
	/// </summary>
	public class Calibration : DialogBase
	{
		private System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Set once the test has been started; from then on OK only closes the dialog.
		/// </summary>
		private bool _TestStarted;

		public Calibration(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 360, 90)
		{
			this.lblInfo = new Label();
			this.lblInfo.SetBounds(8, 8, 344, 40);
			this.lblInfo.Text = GetText("MegCalibration", "Connect the tester by USB and press OK to run the calibration test.");
			this.Controls.Add(this.lblInfo);
			this.Text = GetText("MegCalibration", "Calibration");

			OperationControlManager_Subscribe(true);
		}

		/// <summary>
		/// The text shown to the user.
		/// </summary>
		public string Info
		{
			get { return this.lblInfo.Text; }
		}

		/// <summary>
		/// Adds (true) or removes (false) the three calibration handlers, and does nothing when
		/// there is no operation control manager. Removal with fresh delegate instances works
		/// because delegates compare equal by target and method.
		/// </summary>
		private void OperationControlManager_Subscribe(bool Subscribe)
		{
			Managers.OperationControlManager mgr = managerApplicationManager.OperationControlMgr;
			if (mgr == null)
				return;
			if (Subscribe)
			{
				mgr.OnSCTCalibrationTestProcessEvent += new SCTCalibrationTestProcess(this.CalibrationTestProcess);
				mgr.OnSCTCalibrationTestErrorEvent += new SCTCalibrationTestError(this.CalibrationTestError);
				mgr.OnSCTCalibrationAdapterTypeEvent += new SCTCalibrationAdapterType(this.CalibrationAdapterType);
			}
			else
			{
				mgr.OnSCTCalibrationTestProcessEvent -= new SCTCalibrationTestProcess(this.CalibrationTestProcess);
				mgr.OnSCTCalibrationTestErrorEvent -= new SCTCalibrationTestError(this.CalibrationTestError);
				mgr.OnSCTCalibrationAdapterTypeEvent -= new SCTCalibrationAdapterType(this.CalibrationAdapterType);
			}
		}

		/// <summary>
		/// Starts the test and keeps the dialog open to show its progress; once it has started, OK
		/// closes the dialog.
		/// </summary>
		protected override bool OnOK()
		{
			if (_TestStarted)
				return true;
			// If the USB link cannot be opened, the test is not started and _TestStarted stays
			// false, so the next OK tries the connection again.
			if (!managerApplicationManager.OperationControlMgr.StartBroadcastByUSB())
			{
				this.lblInfo.Text = GetText("MegConnectionFailed", "The tester could not be reached by USB.");
				return false;
			}
			managerApplicationManager.OperationControlMgr.StartCalibrationTest();
			// Set only after the start call, so a failed connect leaves the dialog in its first
			// state.
			_TestStarted = true;
			this.lblInfo.Text = GetText("MegCalibration", "Calibration") + "...";
			return false;
		}

		#region Calibration events (raised on the communication thread)

		public bool CalibrationTestProcess(string MsgType)
		{
			string text;
			// Exact string match: any other message type, including null, is shown as the test
			// still running.
			switch (MsgType)
			{
				case "SCTCalibrationTestStart":
					text = GetText("MegCalibrationStarted", "The calibration test has started.");
					break;
				case "SCTCalibrationTestEnd":
					text = GetText("MegCalibrationFinished", "The calibration test has finished.");
					break;
				default:
					text = GetText("MegCalibrationInProcess", "The calibration test is running...");
					break;
			}
			ShowInfo(text);
			return true;
		}

		public bool CalibrationTestError(string MsgType, int ErrorCode)
		{
			// MsgType is not used; the code is appended after a space, so code 12 shows as
			// "...failed, error 12" with the default text.
			ShowInfo(GetText("MegCalibrationError", "The calibration test failed, error") + " " + ErrorCode.ToString());
			return true;
		}

		public bool CalibrationAdapterType(string MsgType, int AdapterType)
		{
			// An int with no named member in AdapterTypeForLCMDEnum prints as its digits.
			ShowInfo(GetText("MegAdapter", "Adapter") + " " + ((AdapterTypeForLCMDEnum)AdapterType).ToString());
			return true;
		}

		private void ShowInfo(string Text)
		{
			// BeginInvoke posts the update to the UI thread without making the communication
			// thread wait for it.
			if (this.InvokeRequired)
				this.BeginInvoke(new MethodInvoker(delegate { this.lblInfo.Text = Text; }));
			else
				this.lblInfo.Text = Text;
		}

		#endregion

		protected override void OnClosed(EventArgs e)
		{
			// Unsubscribes before the base close runs, so no later event reaches this form.
			OperationControlManager_Subscribe(false);
			base.OnClosed(e);
		}
	}
}
