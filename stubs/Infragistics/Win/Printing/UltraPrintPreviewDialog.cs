// Stand-in for Infragistics.Win.Printing.UltraPrintPreviewDialog (the vendor's Windows Forms control
// library cannot be had): the Windows Forms print preview dialog as a component.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	/// <summary>
	/// A print preview dialog that designer code creates with a container.
	/// </summary>
	public class UltraPrintPreviewDialog : PrintPreviewDialog
	{
		public UltraPrintPreviewDialog()
		{
		}

		public UltraPrintPreviewDialog(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}
	}
}
