/*
 * Builds a ranked list of the disturbers marked as used in the current alien crosstalk data. On
 * load it collects their ranking values and passes them to DistutberRanking, which gives one share
 * per disturber. It then orders the disturbers from the highest share to the lowest and lists each
 * one's position, circuit ID and percentage. The row to highlight comes from
 * SelectedDisturberCertificationResultKey, which has to be set before the form loads.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AXTDataProcessing;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Lists the disturbers in use for the current alien crosstalk data set, highest share of the
	/// ranking first; the selected disturber's row is highlighted.
	/// </summary>
	public class RankingList : DialogBase
	{
		private System.Windows.Forms.ListView lvwRanking;

		/// <summary>
		/// Compared with each disturber's key only while the list is filled on load; changing it
		/// afterwards does not move the highlight.
		/// </summary>
		private string _SelectedDisturberCertificationResultKey = "";
		/// <summary>
		/// The key of the disturber highlighted in the list.
		/// </summary>
		public string SelectedDisturberCertificationResultKey
		{
			get{return _SelectedDisturberCertificationResultKey;}
			set{_SelectedDisturberCertificationResultKey = value;}
		}//End of property SelectedDisturberCertificationResultKey

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="IAppManager">IApplicationManager object</param>
		public RankingList(IApplicationManager IAppManager)
			: base(IAppManager, 380, 300)
		{
			this.lvwRanking = new ListView();
			this.lvwRanking.SetBounds(8, 8, 364, 250);
			this.lvwRanking.View = View.Details;
			this.lvwRanking.FullRowSelect = true;
			this.lvwRanking.HideSelection = false;
			this.lvwRanking.Columns.Add("#", 40, HorizontalAlignment.Right);
			this.lvwRanking.Columns.Add(GetText("MegCircuitID", "Circuit ID"), 200, HorizontalAlignment.Left);
			this.lvwRanking.Columns.Add(GetText("MegRanking", "Ranking") + " (%)", 100, HorizontalAlignment.Right);
			this.Controls.Add(this.lvwRanking);
			this.btnCancel.Visible = false;
			this.Text = GetText("MegRanking", "Ranking");
		}

		protected override void OnLoad(EventArgs e)
		{
			// Filled before base.OnLoad, so the rows already exist when Load handlers run.
			FillRankingList();
			base.OnLoad(e);
		}

		/// <summary>
		/// Normalizes the ranking values of the disturbers in use and fills the list, largest first.
		/// </summary>
		private void FillRankingList()
		{
			lvwRanking.Items.Clear();
			AXTDataInfo axtData = managerApplicationManager.AXTData.CurrAXTData;
			if (axtData == null)
			{
				return;
			}

			// Unused disturbers are dropped here, so numbering and ranking cover used ones only;
			// indices into usedDisturbers, rankingValues and ranking all line up.
			ArrayList usedDisturbers = new ArrayList();
			foreach (AXTDisturberDataInfo info in axtData.DisturberDataInfoList)
			{
				if (info.Used)
				{
					usedDisturbers.Add(info);
				}
			}
			if (usedDisturbers.Count == 0)
			{
				return;
			}

			float[] rankingValues = new float[usedDisturbers.Count];
			float[] ranking = new float[usedDisturbers.Count];
			for (int i = 0; i < usedDisturbers.Count; i++)
			{
				rankingValues[i] = ((AXTDisturberDataInfo)usedDisturbers[i]).RankingValue;
			}
			// ranking receives one value per entry of rankingValues, in the same order; each is
			// later shown multiplied by 100, or as "-" when it is NaN.
			new AXTDataProcessor().DistutberRanking(ref rankingValues, ref ranking);

			int[] order = new int[usedDisturbers.Count];
			float[] sortKeys = new float[usedDisturbers.Count];
			for (int i = 0; i < order.Length; i++)
			{
				order[i] = i;
				// Negated keys let the ascending Array.Sort give largest-first, and sorting order
				// alongside sortKeys keeps each index paired: shares 0.2, 0.5, 0.3 give keys -0.2,
				// -0.5, -0.3, which sort to order 1, 2, 0.
				sortKeys[i] = -ranking[i];
			}
			Array.Sort(sortKeys, order);

			for (int i = 0; i < order.Length; i++)
			{
				AXTDisturberDataInfo info = (AXTDisturberDataInfo)usedDisturbers[order[i]];
				float share = ranking[order[i]];
				// Positions are 1-based in sorted order, so #1 holds the largest share.
				ListViewItem item = new ListViewItem((i + 1).ToString());
				item.SubItems.Add(info.DisturberCircuitID);
				// One decimal place: a share of 0.5 shows as 50.0.
				item.SubItems.Add(float.IsNaN(share) ? "-" : (share * 100.0f).ToString("0.0"));
				lvwRanking.Items.Add(item);
				if (info.DisturberCertificationResultKey == _SelectedDisturberCertificationResultKey)
				{
					item.Selected = true;
					item.EnsureVisible();
				}
			}
		}
	}
}
