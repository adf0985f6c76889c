// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor (the vendor's Windows Forms control
// library cannot be had): a TextBox whose Appearance gives its colours.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A text box with an appearance.
	/// </summary>
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		private Appearance _Appearance = new Appearance();

		/// <summary>The colours of the text box; those left empty keep the text box's own.</summary>
		public Appearance Appearance
		{
			get { return _Appearance; }
			set
			{
				_Appearance = value ?? new Appearance();
				_Appearance.ApplyTo(this);
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
