// Stand-in for DataDynamics.ActiveReports.Export.Rtf.RtfExport. Own code written from the caller
// in 012 (ViewReports): an RTF document, a paragraph per row, a page break per page.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Txt;

namespace DataDynamics.ActiveReports.Export.Rtf
{
	/// <summary>Writes each page's rows as paragraphs (items apart by tabs) and its pictures as PNG.</summary>
	public class RtfExport
	{
		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20" + "\r\n");
			for (int index = 0; index < document.Pages.Count; index++)
			{
				if (index > 0)
					rtf.Append(@"\page" + "\r\n");
				foreach (List<PageItem> row in PageText.Rows(document.Pages[index], true))
				{
					rtf.Append(@"\pard ");
					for (int i = 0; i < row.Count; i++)
					{
						if (i > 0)
							rtf.Append(@"\tab ");
						if (row[i].Kind == PageItemKind.Image)
							AppendPicture(rtf, row[i]);
						else
							AppendText(rtf, row[i]);
					}
					rtf.Append(@"\par" + "\r\n");
				}
			}
			rtf.Append("}");
			File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
		}

		private static void AppendText(StringBuilder rtf, PageItem item)
		{
			rtf.Append(item.Bold ? @"\b " : "").Append(@"\fs").Append((int)(item.FontSize * 2)).Append(' ');
			foreach (char c in PageText.OneLine(item))
			{
				if (c == '\\' || c == '{' || c == '}')
					rtf.Append('\\').Append(c);
				else if (c > 127)
					rtf.Append(@"\u").Append((int)(short)c).Append('?');
				else
					rtf.Append(c);
			}
			rtf.Append(item.Bold ? @"\b0 " : "");
		}

		private static void AppendPicture(StringBuilder rtf, PageItem item)
		{
			byte[] png;
			using (MemoryStream stream = new MemoryStream())
			{
				item.Image.Save(stream, ImageFormat.Png);
				png = stream.ToArray();
			}
			// Picture size in twips (1440 per inch).
			rtf.Append(@"{\pict\pngblip\picwgoal").Append((int)(item.Width * 1440)).Append(@"\pichgoal").Append((int)(item.Height * 1440)).Append("\r\n");
			rtf.Append(BitConverter.ToString(png).Replace("-", "")).Append("}");
		}
	}
}
