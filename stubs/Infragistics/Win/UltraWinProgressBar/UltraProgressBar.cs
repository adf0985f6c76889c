// Stand-in for Infragistics.Win.UltraWinProgressBar (the vendor's Windows Forms control library cannot
// be had): a progress bar built on the Windows Forms one.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinProgressBar
{
	/// <summary>
	/// A progress bar with Minimum, Maximum, Step, Value and PerformStep.
	/// </summary>
	public class UltraProgressBar : ProgressBar, ISupportInitialize
	{
		public UltraProgressBar()
		{
			Style = ProgressBarStyle.Continuous;
		}

		/// <summary>Whether the bar is drawn with the system theme.</summary>
		public DefaultableBoolean UseOsThemes { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
