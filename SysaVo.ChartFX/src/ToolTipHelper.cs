/*
 * Polls for tooltip text under the mouse and shows it on a ToolTip attached to a control. Mouse
 * moves call RestartPolling, which starts the timer when the provider allows tooltips. Each tick
 * asks the provider for text at the cursor and stops the timer with the next delay: the reshow
 * delay when text was found, the initial delay otherwise. The tooltip is set only when the text
 * changed. justShown makes the first mouse move after setting a tooltip skip restarting the timer.
 */
namespace SysaVo.ChartFX
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	#pragma warning disable 1591
	internal sealed class ToolTipHelper: IDisposable
	{
		internal ToolTip ToolTip;

		private ITimer timer;

		private string currentText;

		private bool justShown;

		internal Control Control;

		internal IToolTipProvider provider;

		public ToolTipHelper(Control ctrl)
			{
				Control = ctrl;
				provider = Control as IToolTipProvider;
				ToolTip = new ToolTip();
				currentText = null;
				//The tooltip help system seems to work only when Active=true
				ToolTip.Active = true;
				ToolTip.ShowAlways = true;
				justShown = false;
				Version v = Environment.Version;
				// Due to V-Test Applets that are not reentrant on 1.1
				//We recommend using KB822598 or greater
				if (v.Major == 1 && v.Minor == 1 && v.Build <= 4322 && v.Revision <
					535)
					timer = new CallbackTimer(Control, new EventHandler(OnTimerTick), ToolTip.InitialDelay);
				else
					timer = new SystemTimer(new EventHandler(OnTimerTick), ToolTip.InitialDelay);
			}

		public void Dispose()
			{
				ToolTip.Dispose();
				if (timer != null)
				{
					timer.Dispose();
					timer = null;
				}
			}

		public void ShowToolTipText(string text)
			{

				justShown = true;
				currentText = text;
				ToolTip.SetToolTip(Control, text);
			}

		private void OnTimerTick(object sender, System.EventArgs e)
			{
				Point position = Control.MousePosition;
				bool found;
				string text = currentText;
				position = Control.PointToClient(position);
				found = provider.__n31489056e0916d59fe3add79(position, ref text);
				// Each start gives at most one tick, because the timer is stopped here; the next
				// mouse move starts it again.
				timer.StopTimer(found ? ToolTip.ReshowDelay : ToolTip.InitialDelay, false);
				if (currentText != text)
				{
					ShowToolTipText(text);
				}
			}

		public void StopPolling(System.EventArgs e)
			{
				if (timer != null)
				{
					// Passing -1 keeps the interval. The timer is disposed and dropped, so later
					// calls find no timer.
					timer.StopTimer(-1, true);
					timer = null;
				}
			}

		public void RestartPolling()
			{
				if (justShown)
				{

					justShown = false;
					return;
				}
				if (provider.__n98010bd9270f9b100b6214a2() && timer != null)
					timer.StartTimer();
			}

		public void SetOwner(Control control, object owner)
			{
				Control = control;
				provider = owner as IToolTipProvider;
			}

		public void CancelToolTip()
			{
				if (timer != null)
					timer.StopTimer(ToolTip.InitialDelay, false);
				currentText = null;
			}
	}
}
#pragma warning restore 1591
