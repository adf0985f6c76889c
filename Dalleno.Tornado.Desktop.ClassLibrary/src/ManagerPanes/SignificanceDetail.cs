using System;
using System.Windows.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Shows the 16 significance values of the selected disturber link, one per pair combination
	/// in the order the alien crosstalk pane maps them (12/78, 12/45, ... 78/12).
	/// </summary>
	public class SignificanceDetail : DialogBase
	{
		private static readonly string[] FirstPairs = new string[] { "12", "36", "45", "78" };
		private static readonly string[] SecondPairs = new string[] { "78", "45", "36", "12" };

		private System.Windows.Forms.ListView lvwSignificance;

		private float[] _SigCondition;
		/// <summary>
		/// The 16 significance values (dB), four per pair of the first link.
		/// </summary>
		public float[] SigCondition
		{
			get{return _SigCondition;}
			set{_SigCondition = value;}
		}//End of property SigCondition

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="IAppManager">IApplicationManager object</param>
		public SignificanceDetail(IApplicationManager IAppManager)
			: base(IAppManager, 300, 380)
		{
			this.lvwSignificance = new ListView();
			this.lvwSignificance.SetBounds(8, 8, 284, 330);
			this.lvwSignificance.View = View.Details;
			this.lvwSignificance.FullRowSelect = true;
			this.lvwSignificance.Columns.Add(GetText("MegPair", "Pair"), 100, HorizontalAlignment.Left);
			this.lvwSignificance.Columns.Add(GetText("MegSignificance", "Significance") + " (dB)", 160, HorizontalAlignment.Right);
			this.Controls.Add(this.lvwSignificance);
			this.btnCancel.Visible = false;
			this.Text = GetText("MegSignificanceDetails", "Significance Details");
		}

		protected override void OnLoad(EventArgs e)
		{
			lvwSignificance.Items.Clear();
			if (_SigCondition != null)
			{
				for (int i = 0; i < _SigCondition.Length && i < 16; i++)
				{
					ListViewItem item = new ListViewItem(FirstPairs[i / 4] + "/" + SecondPairs[i % 4]);
					item.SubItems.Add(_SigCondition[i].ToString("0.00"));
					lvwSignificance.Items.Add(item);
				}
			}
			base.OnLoad(e);
		}
	}
}
