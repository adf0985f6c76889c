// Stand-in for DataDynamics.ActiveReports.Export.Txt: here the shared step of the text-like
// exports (text, RTF, spreadsheet) that reads a page's text in reading order. Own code.
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Txt
{
	/// <summary>Groups a page's items into rows, top to bottom, each row left to right.</summary>
	public static class PageText
	{
		/// <summary>Items whose tops lie within this many inches of a row's first item share the row.</summary>
		private const float RowTolerance = 0.06F;

		/// <summary>The non-empty text items (and, where asked, the images) of page in rows.</summary>
		public static List<List<PageItem>> Rows(Page page, bool withImages)
		{
			List<PageItem> items = new List<PageItem>();
			foreach (PageItem item in page.Items)
				if ((item.Kind == PageItemKind.Text && !string.IsNullOrEmpty(item.Text)) || (withImages && item.Kind == PageItemKind.Image))
					items.Add(item);
			// Stable sort by top, so items at the same place keep their drawing order.
			items = new List<PageItem>(System.Linq.Enumerable.OrderBy(items, i => i.Top));
			List<List<PageItem>> rows = new List<List<PageItem>>();
			foreach (PageItem item in items)
			{
				if (rows.Count == 0 || item.Top > rows[rows.Count - 1][0].Top + RowTolerance)
					rows.Add(new List<PageItem>());
				rows[rows.Count - 1].Add(item);
			}
			foreach (List<PageItem> row in rows)
				row.Sort((a, b) => a.Left.CompareTo(b.Left));
			return rows;
		}

		/// <summary>An item's text on one line.</summary>
		public static string OneLine(PageItem item)
		{
			return (item.Text ?? "").Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
		}
	}
}
