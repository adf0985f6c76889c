// Stand-in for DataDynamics.ActiveReports.Document (the report document: its pages, the items
// drawn on them and the printer that prints them). Own code written from the callers in 012.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Toc;

namespace DataDynamics.ActiveReports.Document
{
	/// <summary>Orientation of the paper a report is laid out on.</summary>
	public enum PageOrientation
	{
		Portrait
	}

	/// <summary>What a page item draws.</summary>
	public enum PageItemKind
	{
		Text,
		Line,
		Rectangle,
		Image
	}

	/// <summary>
	/// One thing drawn on a page. Positions and sizes are in inches from the page's top left
	/// corner; a line runs from (Left, Top) to (Left + Width, Top + Height).
	/// </summary>
	public class PageItem
	{
		public PageItemKind Kind;
		public float Left, Top, Width, Height;
		public string Text;
		public string FontName = "Arial";
		public float FontSize = 10F;
		public bool Bold, Italic, Underline;
		public StringAlignment Align = StringAlignment.Near;
		public StringAlignment VAlign = StringAlignment.Near;
		public Color Color = Color.Black;
		public Color BackColor = Color.Empty;
		/// <summary>Line weight in points.</summary>
		public float LineWeight = 1F;
		public System.Drawing.Image Image;
	}

	/// <summary>A finished page of a report: its size in inches and what is drawn on it.</summary>
	public class Page
	{
		private float _Width;
		private float _Height;
		private List<PageItem> _Items = new List<PageItem>();
		private BookmarksCollection _Bookmarks = new BookmarksCollection();

		public Page(float width, float height)
		{
			_Width = width;
			_Height = height;
		}

		public float Width { get { return _Width; } }
		public float Height { get { return _Height; } }
		public List<PageItem> Items { get { return _Items; } }
		/// <summary>Table-of-contents entries that point at this page.</summary>
		public BookmarksCollection Bookmarks { get { return _Bookmarks; } }
	}

	/// <summary>The pages of a document, in print order.</summary>
	/// <remarks>AddRange of another document's pages shares those pages, it does not copy them.</remarks>
	public class PagesCollection : List<Page>
	{
	}

	/// <summary>A report's output: the pages that Run produced, ready to view, print or export.</summary>
	public class Document
	{
		private string _Name;
		private PagesCollection _Pages = new PagesCollection();
		private Printer _Printer;

		public Document(string name)
		{
			_Name = name;
			_Printer = new Printer(this);
			_Printer.DocumentName = name;
		}

		public PagesCollection Pages { get { return _Pages; } }

		/// <summary>The print document used by Print; callers set its PrinterSettings.</summary>
		public Printer Printer { get { return _Printer; } }

		/// <summary>Prints all pages on the printer of Printer.PrinterSettings.</summary>
		/// <param name="showPrintDialog">asks for the printer first; cancelling prints nothing</param>
		/// <param name="showPrintProgressDialog">shows the page progress while printing</param>
		public void Print(bool showPrintDialog, bool showPrintProgressDialog)
		{
			if (showPrintDialog)
			{
				PrintDialog dialog = new PrintDialog();
				dialog.Document = _Printer;
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
			}
			if (!showPrintProgressDialog)
				_Printer.PrintController = new StandardPrintController();
			_Printer.Print();
		}
	}

	/// <summary>Prints the pages of its document, one sheet each.</summary>
	public class Printer : PrintDocument
	{
		private Document _Document;
		private PaperKind _PaperKind = PaperKind.Letter;
		private int _NextPage;

		internal Printer(Document document)
		{
			_Document = document;
		}

		/// <summary>The paper the pages are printed on.</summary>
		public PaperKind PaperKind
		{
			get { return _PaperKind; }
			set { _PaperKind = value; }
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			_NextPage = 0;
			foreach (PaperSize size in PrinterSettings.PaperSizes)
			{
				if (size.Kind == _PaperKind)
				{
					DefaultPageSettings.PaperSize = size;
					break;
				}
			}
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (_NextPage < _Document.Pages.Count)
			{
				// The print graphics work in hundredths of an inch.
				PageRenderer.Draw(e.Graphics, _Document.Pages[_NextPage], 100F, 0F, 0F);
				_NextPage++;
			}
			e.HasMorePages = _NextPage < _Document.Pages.Count;
		}
	}

	/// <summary>Draws a page's items with System.Drawing (viewer, printer and TIFF export).</summary>
	internal static class PageRenderer
	{
		/// <summary>Draws page at the given scale (graphics units per inch) from (x, y).</summary>
		public static void Draw(Graphics g, Page page, float scale, float x, float y)
		{
			foreach (PageItem item in page.Items)
			{
				RectangleF r = new RectangleF(x + item.Left * scale, y + item.Top * scale, item.Width * scale, item.Height * scale);
				float penWidth = Math.Max(1F, item.LineWeight / 72F * scale);
				switch (item.Kind)
				{
					case PageItemKind.Text:
						if (item.BackColor.A > 0)
							using (Brush back = new SolidBrush(item.BackColor))
								g.FillRectangle(back, r);
						if (string.IsNullOrEmpty(item.Text))
							break;
						FontStyle style = (item.Bold ? FontStyle.Bold : 0) | (item.Italic ? FontStyle.Italic : 0) | (item.Underline ? FontStyle.Underline : 0);
						using (Font font = new Font(item.FontName, Math.Max(1F, item.FontSize / 72F * scale), style, GraphicsUnit.Pixel))
						using (Brush brush = new SolidBrush(item.Color))
						using (StringFormat format = new StringFormat())
						{
							format.Alignment = item.Align;
							format.LineAlignment = item.VAlign;
							g.DrawString(item.Text, font, brush, r, format);
						}
						break;
					case PageItemKind.Line:
						using (Pen pen = new Pen(item.Color, penWidth))
							g.DrawLine(pen, r.X, r.Y, r.X + r.Width, r.Y + r.Height);
						break;
					case PageItemKind.Rectangle:
						if (item.BackColor.A > 0)
							using (Brush back = new SolidBrush(item.BackColor))
								g.FillRectangle(back, r);
						if (item.Color.A > 0)
							using (Pen pen = new Pen(item.Color, penWidth))
								g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
						break;
					case PageItemKind.Image:
						if (item.Image != null)
							g.DrawImage(item.Image, r);
						break;
				}
			}
		}
	}
}
