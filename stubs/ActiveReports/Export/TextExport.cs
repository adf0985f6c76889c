// Stand-in for DataDynamics.ActiveReports.Export.Text.TextExport. Own code written from the
// caller in 012 (ViewReports): a plain text file, pages apart by a form feed.
using System.Collections.Generic;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Txt;

namespace DataDynamics.ActiveReports.Export.Text
{
	/// <summary>Writes the pages' text, each row on a line, each item near its column.</summary>
	public class TextExport
	{
		/// <summary>Characters per inch that place an item's left edge on its line.</summary>
		private const float CharsPerInch = 12F;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			StringBuilder text = new StringBuilder();
			for (int index = 0; index < document.Pages.Count; index++)
			{
				if (index > 0)
					text.Append('\f');
				foreach (List<PageItem> row in PageText.Rows(document.Pages[index], false))
				{
					StringBuilder line = new StringBuilder();
					foreach (PageItem item in row)
					{
						int column = (int)(item.Left * CharsPerInch);
						if (line.Length > 0)
							line.Append(' ');
						if (line.Length < column)
							line.Append(' ', column - line.Length);
						line.Append(PageText.OneLine(item));
					}
					text.Append(line.ToString().TrimEnd()).Append("\r\n");
				}
			}
			File.WriteAllText(filePath, text.ToString(), Encoding.UTF8);
		}
	}
}
