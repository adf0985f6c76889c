namespace SysaVo.ChartFX
{
	using System;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// Timer driven by a thread-pool callback that marshals each tick to the owner's UI thread
	/// through Invoke.
	/// </summary>
	internal sealed class CallbackTimer: ITimer, IDisposable
	{
		private System.Threading.Timer callbackTimer;

		private EventHandler tickHandler;

		private Control owner;

		private int dueTime;

		public CallbackTimer(Control control, EventHandler handler, int nextInterval)
			: base()
			{
				tickHandler = handler;
				owner = control;
				dueTime = nextInterval;
				// Created disarmed; StartTimer arms it as one-shot with the stored due time.
				callbackTimer = new System.Threading.Timer(new TimerCallback(OnTimerCallback), null, -1, -1);
			}

		private void OnTimerCallback(object state)
			{
				// Invoke blocks the pool thread until the handler finishes on the UI thread.
				try
				{
					owner.Invoke(tickHandler);
				}
				catch (InvalidOperationException)
				{
					// The owner was closed or disposed while this tick was pending; drop the tick.
					if (!owner.IsDisposed && !owner.Disposing && owner.IsHandleCreated)
						throw;
				}
			}

		// Summary:
		//     Stops the timer.
		//
		// Parameters:
		//   nextInterval:
		//     The interval of the timer in milliseconds.
		//
		//   dispose:
		//     true to dispose the timer; otherwise, false.
		public void StopTimer(int nextInterval, bool dispose)
			{
				if (callbackTimer != null)
				{
					callbackTimer.Change(-1, -1);
					// The new interval takes effect on the next StartTimer.
					dueTime = nextInterval;
					if (dispose)
						Dispose();
				}
			}

		// Summary:
		//     Starts the timer.
		public void StartTimer()
			{
				if (callbackTimer != null)
					callbackTimer.Change(dueTime, -1);
			}

		// Summary:
		//     Dispose the timer.
		public void Dispose()
			{
				if (callbackTimer != null)
				{
					callbackTimer.Dispose();
					callbackTimer = null;
				}
			}
	}
}
