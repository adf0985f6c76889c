/*
 * Implements ITimer with a Windows Forms timer that starts running on construction and raises the
 * handler on the UI thread. StopTimer keeps the interval when given -1.
 */
namespace SysaVo.ChartFX
{
	using System;
	using System.Windows.Forms;

	internal sealed class SystemTimer: System.Windows.Forms.Timer, ITimer
	{
		public SystemTimer(EventHandler handler, int nextInterval): base()
			{
				Enabled = true;
				Interval = nextInterval;
				Tick += handler;
			}

		void ITimer.StopTimer(int nextInterval, bool dispose)
			{
				Stop();
				if (nextInterval != -1)
					Interval = nextInterval;
				if (dispose)
					Dispose();
			}

		// Summary:
		//     Starts the timer.
		void ITimer.StartTimer()
			{
				Start();
			}
	}
}
