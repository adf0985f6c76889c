// Stand-in for DataDynamics.ActiveReports.Export.Html.HtmlExport. Own code written from the caller
// in 012 (ViewReports): one HTML page holding every report page, items placed where they print.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Html
{
	/// <summary>Writes each page as a sheet with its text, boxes and pictures absolutely placed,
	/// and its lines in an SVG layer.</summary>
	public class HtmlExport
	{
		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			StringBuilder html = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>Report</title></head>\r\n<body style=\"background:#ccc\">\r\n");
			foreach (Page page in document.Pages)
			{
				html.AppendFormat("<div style=\"position:relative;margin:10px auto;background:#fff;width:{0}in;height:{1}in;overflow:hidden\">\r\n", In(page.Width), In(page.Height));
				html.AppendFormat("<svg style=\"position:absolute;left:0;top:0\" width=\"{0}in\" height=\"{1}in\" viewBox=\"0 0 {0} {1}\">", In(page.Width), In(page.Height));
				foreach (PageItem item in page.Items)
					if (item.Kind == PageItemKind.Line)
						html.AppendFormat("<line x1=\"{0}\" y1=\"{1}\" x2=\"{2}\" y2=\"{3}\" stroke=\"{4}\" stroke-width=\"{5}\"/>",
							In(item.Left), In(item.Top), In(item.Left + item.Width), In(item.Top + item.Height), Css(item.Color), In(item.LineWeight / 72F));
				html.Append("</svg>\r\n");
				foreach (PageItem item in page.Items)
				{
					string box = string.Format("position:absolute;left:{0}in;top:{1}in;width:{2}in;height:{3}in;", In(item.Left), In(item.Top), In(item.Width), In(item.Height));
					if (item.Kind == PageItemKind.Text)
						html.AppendFormat("<div style=\"{0}font-family:'{1}';font-size:{2}pt;{3}{4}{5}text-align:{6};color:{7};{8}\">{9}</div>\r\n",
							box, item.FontName, In(item.FontSize), item.Bold ? "font-weight:bold;" : "", item.Italic ? "font-style:italic;" : "",
							item.Underline ? "text-decoration:underline;" : "", item.Align == StringAlignment.Center ? "center" : item.Align == StringAlignment.Far ? "right" : "left",
							Css(item.Color), item.BackColor.A > 0 ? "background:" + Css(item.BackColor) + ";" : "", WebUtility.HtmlEncode(item.Text ?? ""));
					else if (item.Kind == PageItemKind.Rectangle)
						html.AppendFormat("<div style=\"{0}box-sizing:border-box;{1}{2}\"></div>\r\n", box,
							item.Color.A > 0 ? "border:1px solid " + Css(item.Color) + ";" : "", item.BackColor.A > 0 ? "background:" + Css(item.BackColor) + ";" : "");
					else if (item.Kind == PageItemKind.Image && item.Image != null)
						html.AppendFormat("<img style=\"{0}\" src=\"data:image/png;base64,{1}\">\r\n", box, Png(item.Image));
				}
				html.Append("</div>\r\n");
			}
			html.Append("</body></html>\r\n");
			File.WriteAllText(filePath, html.ToString(), new UTF8Encoding(false));
		}

		private static string In(float value)
		{
			return value.ToString("0.####", CultureInfo.InvariantCulture);
		}

		private static string Css(Color color)
		{
			return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
		}

		private static string Png(System.Drawing.Image image)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return Convert.ToBase64String(stream.ToArray());
			}
		}
	}
}
