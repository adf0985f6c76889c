// Stand-in for DataDynamics.ActiveReports.Toc.OutlineView (the viewer's table-of-contents pane).
// Own code written from the callers in 012.
using System;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toc.OutlineView
{
	/// <summary>
	/// The tree of the document's bookmarks shown beside the pages; a bookmark's path parts
	/// (split at backslashes) are its branches, and choosing one shows its page.
	/// </summary>
	public class TableOfContents : TreeView
	{
		/// <summary>Raised with the page index when a bookmark is chosen.</summary>
		internal event Action<int> PageChosen;

		/// <summary>Refills the tree from the pages' bookmarks; hidden when there are none.</summary>
		internal void Fill(DataDynamics.ActiveReports.Document.PagesCollection pages)
		{
			Nodes.Clear();
			for (int index = 0; index < pages.Count; index++)
			{
				foreach (string bookmark in pages[index].Bookmarks)
				{
					TreeNodeCollection nodes = Nodes;
					TreeNode node = null;
					foreach (string part in bookmark.Split('\\'))
					{
						node = nodes.ContainsKey(part) ? nodes[part] : nodes.Add(part, part);
						nodes = node.Nodes;
					}
					if (node != null && node.Tag == null)
						node.Tag = index;
				}
			}
			Visible = Nodes.Count > 0;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node.Tag is int && PageChosen != null)
				PageChosen((int)e.Node.Tag);
		}
	}
}
