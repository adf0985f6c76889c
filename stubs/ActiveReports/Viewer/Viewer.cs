// Stand-in for DataDynamics.ActiveReports.Viewer (the Windows Forms control that shows a report
// document's pages). Own code written from the callers in 012 (ViewReports, ResultProcessor).
using System;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toc.OutlineView;

namespace DataDynamics.ActiveReports.Viewer
{
	/// <summary>How the pages are laid out in the viewer.</summary>
	public enum ViewType
	{
		/// <summary>Pages one below the other, scaled to the viewer's width.</summary>
		Normal
	}

	/// <summary>The scrolling pane that draws the pages.</summary>
	public class ReportViewer : Panel
	{
		private const int Gap = 10;
		private Viewer _Viewer;
		private int _CurrentPage;
		private int _MultiplePageCols = 1;
		private int _MultiplePageRows = 1;
		private ViewType _ViewType = ViewType.Normal;
		private bool _RepositionPage;

		internal ReportViewer(Viewer viewer)
		{
			_Viewer = viewer;
			AutoScroll = true;
			DoubleBuffered = true;
			ResizeRedraw = true;
			BackColor = SystemColors.AppWorkspace;
		}

		/// <summary>Index of the page scrolled into view.</summary>
		public int CurrentPage
		{
			get { return _CurrentPage; }
			set
			{
				_CurrentPage = value;
				AutoScrollPosition = new Point(0, (int)(Math.Max(0, value) * (PageHeightPixels() + Gap)));
				Invalidate();
			}
		}

		/// <summary>Columns and rows of a multiple-page view (the Normal view shows one column).</summary>
		public int MultiplePageCols { get { return _MultiplePageCols; } set { _MultiplePageCols = value; } }
		public int MultiplePageRows { get { return _MultiplePageRows; } set { _MultiplePageRows = value; } }
		public ViewType ViewType { get { return _ViewType; } set { _ViewType = value; Invalidate(); } }

		/// <summary>Whether a page change scrolls to the page's top (it always does here).</summary>
		public bool RepositionPage { get { return _RepositionPage; } set { _RepositionPage = value; } }

		/// <summary>Pixels per inch that fit the widest page into the pane.</summary>
		private float Scale()
		{
			float width = 8.5F;
			if (_Viewer.Document != null)
				foreach (Page page in _Viewer.Document.Pages)
					width = Math.Max(width, page.Width);
			return Math.Max(20F, (ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth) / width);
		}

		private float PageHeightPixels()
		{
			PagesCollection pages = _Viewer.Document == null ? null : _Viewer.Document.Pages;
			return (pages != null && pages.Count > 0 ? pages[0].Height : 11F) * Scale();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_Viewer.Document == null)
				return;
			float scale = Scale();
			float y = Gap;
			float width = 0F;
			foreach (Page page in _Viewer.Document.Pages)
			{
				RectangleF sheet = new RectangleF(Gap + AutoScrollPosition.X, y + AutoScrollPosition.Y, page.Width * scale, page.Height * scale);
				width = Math.Max(width, sheet.Width);
				if (sheet.Bottom >= 0 && sheet.Top <= ClientSize.Height)
				{
					e.Graphics.FillRectangle(Brushes.White, sheet);
					e.Graphics.DrawRectangle(Pens.Black, sheet.X, sheet.Y, sheet.Width, sheet.Height);
					PageRenderer.Draw(e.Graphics, page, scale, sheet.X, sheet.Y);
				}
				y += sheet.Height + Gap;
			}
			Size size = new Size((int)width + 2 * Gap, (int)y);
			if (AutoScrollMinSize != size)
				AutoScrollMinSize = size;
		}
	}

	/// <summary>
	/// The toolbar above the pages: the table of contents and Print first, then previous and next
	/// page. ViewReports lays its own Print button (x 37 to 103) over the toolbar's Print.
	/// </summary>
	public class ViewerToolbar : ToolStrip
	{
		internal ViewerToolbar(Viewer viewer, ReportViewer pages)
		{
			GripStyle = ToolStripGripStyle.Hidden;
			Items.Add("TOC", null, delegate { viewer.TableOfContents.Visible = !viewer.TableOfContents.Visible; }).ToolTipText = "Table of contents";
			// Wide enough to lie under the host's Print button, so the page tools stay clear of it.
			ToolStripItem print = Items.Add("Print", null, delegate { viewer.Document.Print(true, true); });
			print.AutoSize = false;
			print.Width = 75;
			Items.Add(new ToolStripSeparator());
			Items.Add("<", null, delegate { pages.CurrentPage = Math.Max(0, pages.CurrentPage - 1); });
			Items.Add(">", null, delegate { pages.CurrentPage = Math.Max(0, Math.Min(viewer.Document.Pages.Count - 1, pages.CurrentPage + 1)); });
		}
	}

	/// <summary>Shows a document's pages, with a toolbar and the table of contents beside them.</summary>
	public class Viewer : UserControl
	{
		private DataDynamics.ActiveReports.Document.Document _Document = new DataDynamics.ActiveReports.Document.Document("Document");
		private ReportViewer _ReportViewer;
		private ViewerToolbar _Toolbar;
		private TableOfContents _TableOfContents = new TableOfContents();
		private int _TabTitleLength;

		public Viewer()
		{
			_ReportViewer = new ReportViewer(this);
			_ReportViewer.Dock = DockStyle.Fill;
			_Toolbar = new ViewerToolbar(this, _ReportViewer);
			_Toolbar.Dock = DockStyle.Top;
			_TableOfContents.Dock = DockStyle.Left;
			_TableOfContents.Visible = false;
			_TableOfContents.PageChosen += delegate (int page) { _ReportViewer.CurrentPage = page; };
			Controls.Add(_ReportViewer);
			Controls.Add(_TableOfContents);
			Controls.Add(_Toolbar);
		}

		/// <summary>The document shown; its pages are read again whenever the viewer repaints.</summary>
		public DataDynamics.ActiveReports.Document.Document Document
		{
			get { return _Document; }
			set { _Document = value; Refresh(); }
		}

		public ReportViewer ReportViewer { get { return _ReportViewer; } }
		public ViewerToolbar Toolbar { get { return _Toolbar; } }
		public TableOfContents TableOfContents { get { return _TableOfContents; } }

		/// <summary>Longest title shown on a tab (no tabs are shown here).</summary>
		public int TabTitleLength { get { return _TabTitleLength; } set { _TabTitleLength = value; } }

		/// <summary>Reads the document's pages and bookmarks again and repaints.</summary>
		public override void Refresh()
		{
			if (_Document != null)
				_TableOfContents.Fill(_Document.Pages);
			base.Refresh();
		}
	}
}
