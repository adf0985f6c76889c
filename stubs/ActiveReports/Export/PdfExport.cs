// Stand-in for DataDynamics.ActiveReports.Export.Pdf.PdfExport. Own code written from the caller
// in 012 (ViewReports): a plain PDF 1.4 file with the standard Helvetica fonts, the text, lines
// and boxes drawn where they print and the pictures as JPEG images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Pdf
{
	/// <summary>Writes the document's pages as a PDF file.</summary>
	public class PdfExport
	{
		private static readonly string[] FontNames = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };
		private static readonly Encoding WinAnsi = Encoding.GetEncoding(1252);

		private MemoryStream _Pdf;
		private List<long> _Offsets;
		/// <summary>Object number of each picture, numbered in the order the pages first use them.</summary>
		private Dictionary<System.Drawing.Image, int> _Images;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			_Pdf = new MemoryStream();
			_Offsets = new List<long>();
			Write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");

			// Object numbers: 1 catalog, 2 page tree, 3-6 fonts, then the images, then a page and
			// its content stream for every page.
			Dictionary<System.Drawing.Image, int> images = _Images = new Dictionary<System.Drawing.Image, int>();
			int next = 3 + FontNames.Length;
			foreach (Page page in document.Pages)
				foreach (PageItem item in page.Items)
					if (item.Kind == PageItemKind.Image && item.Image != null && !images.ContainsKey(item.Image))
						images.Add(item.Image, next++);
			int firstPage = next;

			StringBuilder kids = new StringBuilder();
			for (int index = 0; index < document.Pages.Count; index++)
				kids.Append(firstPage + 2 * index).Append(" 0 R ");
			WriteObject(1, "<< /Type /Catalog /Pages 2 0 R >>");
			WriteObject(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + document.Pages.Count + " >>");
			StringBuilder fonts = new StringBuilder();
			for (int f = 0; f < FontNames.Length; f++)
			{
				WriteObject(3 + f, "<< /Type /Font /Subtype /Type1 /BaseFont /" + FontNames[f] + " /Encoding /WinAnsiEncoding >>");
				fonts.Append("/F").Append(f + 1).Append(' ').Append(3 + f).Append(" 0 R ");
			}
			StringBuilder xobjects = new StringBuilder();
			foreach (KeyValuePair<System.Drawing.Image, int> image in images)
			{
				WriteImage(image.Value, image.Key);
				xobjects.Append("/Im").Append(image.Value).Append(' ').Append(image.Value).Append(" 0 R ");
			}
			for (int index = 0; index < document.Pages.Count; index++)
			{
				Page page = document.Pages[index];
				int id = firstPage + 2 * index;
				WriteObject(id, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(page.Width * 72F) + " " + N(page.Height * 72F) + "]"
					+ " /Resources << /Font << " + fonts + ">> /XObject << " + xobjects + ">> >> /Contents " + (id + 1) + " 0 R >>");
				WriteStream(id + 1, "", Content(page));
			}

			long xref = _Pdf.Position;
			StringBuilder table = new StringBuilder("xref\n0 " + (_Offsets.Count + 1) + "\n0000000000 65535 f \n");
			foreach (long offset in _Offsets)
				table.Append(offset.ToString("0000000000")).Append(" 00000 n \n");
			table.Append("trailer\n<< /Size ").Append(_Offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			Write(table.ToString());
			File.WriteAllBytes(filePath, _Pdf.ToArray());
		}

		/// <summary>The drawing operators of a page; PDF measures in points from the bottom left.</summary>
		private byte[] Content(Page page)
		{
			MemoryStream content = new MemoryStream();
			float height = page.Height * 72F;
			foreach (PageItem item in page.Items)
			{
				float x = item.Left * 72F, top = item.Top * 72F, w = item.Width * 72F, h = item.Height * 72F;
				StringBuilder ops = new StringBuilder();
				switch (item.Kind)
				{
					case PageItemKind.Line:
						ops.Append(N(Math.Max(0.1F, item.LineWeight))).Append(" w ").Append(Rgb(item.Color)).Append(" RG ")
							.Append(N(x)).Append(' ').Append(N(height - top)).Append(" m ").Append(N(x + w)).Append(' ').Append(N(height - top - h)).Append(" l S\n");
						break;
					case PageItemKind.Rectangle:
						string box = N(x) + " " + N(height - top - h) + " " + N(w) + " " + N(h) + " re ";
						if (item.BackColor.A > 0)
							ops.Append(Rgb(item.BackColor)).Append(" rg ").Append(box).Append("f\n");
						if (item.Color.A > 0)
							ops.Append(N(Math.Max(0.1F, item.LineWeight))).Append(" w ").Append(Rgb(item.Color)).Append(" RG ").Append(box).Append("S\n");
						break;
					case PageItemKind.Image:
						if (item.Image != null)
							ops.Append("q ").Append(N(w)).Append(" 0 0 ").Append(N(h)).Append(' ').Append(N(x)).Append(' ').Append(N(height - top - h))
								.Append(" cm /Im").Append(_Images[item.Image]).Append(" Do Q\n");
						break;
					case PageItemKind.Text:
						if (item.BackColor.A > 0)
							ops.Append(Rgb(item.BackColor)).Append(" rg ").Append(N(x)).Append(' ').Append(N(height - top - h)).Append(' ').Append(N(w)).Append(' ').Append(N(h)).Append(" re f\n");
						Append(content, ops.ToString());
						ops.Length = 0;
						Text(content, item, x, top, w, h, height);
						break;
				}
				Append(content, ops.ToString());
			}
			return content.ToArray();
		}

		/// <summary>Writes the lines of a text item, aligned in its box by an estimated text width.</summary>
		private static void Text(MemoryStream content, PageItem item, float x, float top, float w, float h, float pageHeight)
		{
			if (string.IsNullOrEmpty(item.Text))
				return;
			string[] lines = item.Text.Replace("\r\n", "\n").Split('\n');
			float size = item.FontSize, leading = size * 1.15F;
			float first = item.VAlign == StringAlignment.Center ? top + (h - leading * lines.Length) / 2F
				: item.VAlign == StringAlignment.Far ? top + h - leading * lines.Length : top;
			// Only FontSize, Bold and Italic choose the font here, so every text item is set in
			// one of the four standard Helvetica faces whatever typeface the report names. The
			// ActiveReports exporter, unlike this stub, writes text in the report's own fonts.
			int font = 1 + (item.Bold ? 1 : 0) + (item.Italic ? 2 : 0);
			for (int i = 0; i < lines.Length; i++)
			{
				// Helvetica averages about half an em per character.
				float width = lines[i].Length * size * 0.5F;
				float left = item.Align == StringAlignment.Center ? x + (w - width) / 2F : item.Align == StringAlignment.Far ? x + w - width : x;
				float baseline = pageHeight - (first + leading * i + size * 0.9F);
				Append(content, "BT /F" + font + " " + N(size) + " Tf " + Rgb(item.Color) + " rg " + N(left) + " " + N(baseline) + " Td (");
				foreach (byte b in WinAnsi.GetBytes(lines[i]))
				{
					if (b == '(' || b == ')' || b == '\\')
						Append(content, "\\" + (char)b);
					else if (b < 32 || b > 126)
						Append(content, "\\" + Convert.ToString(b, 8).PadLeft(3, '0'));
					else
						content.WriteByte(b);
				}
				Append(content, ") Tj ET\n");
			}
		}

		private void WriteImage(int id, System.Drawing.Image image)
		{
			byte[] jpeg;
			using (Bitmap rgb = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
			{
				using (Graphics g = Graphics.FromImage(rgb))
				{
					g.Clear(Color.White);
					g.DrawImage(image, 0, 0, image.Width, image.Height);
				}
				using (MemoryStream stream = new MemoryStream())
				{
					rgb.Save(stream, ImageFormat.Jpeg);
					jpeg = stream.ToArray();
				}
			}
			WriteStream(id, "/Type /XObject /Subtype /Image /Width " + image.Width + " /Height " + image.Height
				+ " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode ", jpeg);
		}

		private void WriteObject(int id, string body)
		{
			Begin(id);
			Write(body + "\nendobj\n");
		}

		private void WriteStream(int id, string dictionary, byte[] data)
		{
			Begin(id);
			Write("<< " + dictionary + "/Length " + data.Length + " >>\nstream\n");
			_Pdf.Write(data, 0, data.Length);
			Write("\nendstream\nendobj\n");
		}

		/// <summary>Starts object id, noting its offset for the cross-reference table.</summary>
		private void Begin(int id)
		{
			while (_Offsets.Count < id)
				_Offsets.Add(0);
			_Offsets[id - 1] = _Pdf.Position;
			Write(id + " 0 obj\n");
		}

		private void Write(string text)
		{
			Append(_Pdf, text);
		}

		private static void Append(MemoryStream stream, string text)
		{
			byte[] bytes = Encoding.GetEncoding(28591).GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}

		private static string Rgb(Color color)
		{
			return N(color.R / 255F) + " " + N(color.G / 255F) + " " + N(color.B / 255F);
		}

		private static string N(float value)
		{
			return value.ToString("0.###", CultureInfo.InvariantCulture);
		}
	}
}
