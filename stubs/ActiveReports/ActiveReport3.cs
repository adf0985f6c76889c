// Stand-in for DataDynamics.ActiveReports.ActiveReport3, the base of the reports in 012: an
// unbound report whose FetchData handler delivers the records. Own code written from the callers.
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports.Data;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	/// <summary>Page margins in inches.</summary>
	public class Margins
	{
		private float _Left = 1F, _Right = 1F, _Top = 1F, _Bottom = 1F;

		public float Left { get { return _Left; } set { _Left = value; } }
		public float Right { get { return _Right; } set { _Right = value; } }
		public float Top { get { return _Top; } set { _Top = value; } }
		public float Bottom { get { return _Bottom; } set { _Bottom = value; } }
	}

	/// <summary>The paper a report is laid out on, in inches.</summary>
	public class PageSettings
	{
		private Margins _Margins = new Margins();
		private float _PaperWidth = 8.5F;
		private float _PaperHeight = 11F;
		private PageOrientation _Orientation = PageOrientation.Portrait;

		public Margins Margins { get { return _Margins; } }
		public float PaperWidth { get { return _PaperWidth; } set { _PaperWidth = value; } }
		public float PaperHeight { get { return _PaperHeight; } set { _PaperHeight = value; } }
		public PageOrientation Orientation { get { return _Orientation; } set { _Orientation = value; } }
	}

	/// <summary>
	/// A report: sections of controls, unbound fields and the events that fill them. Run lays the
	/// sections out into the pages of Document.
	/// </summary>
	public class ActiveReport3 : Component, ISupportInitialize
	{
		#region Nested types

		/// <summary>Handles FetchData.</summary>
		public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

		/// <summary>Arguments of FetchData; the handler sets EOF when it has no more records.</summary>
		public class FetchEventArgs : EventArgs
		{
			private bool _EOF;

			public bool EOF { get { return _EOF; } set { _EOF = value; } }
		}

		#endregion

		private FieldCollection _Fields = new FieldCollection();
		private StyleSheet _StyleSheet = new StyleSheet();
		private PageSettings _PageSettings = new PageSettings();
		private SectionCollection _Sections;
		private DataDynamics.ActiveReports.Document.Document _Document;
		private float _PrintWidth = 6.5F;

		public ActiveReport3()
		{
			_Sections = new SectionCollection(this);
			_Document = new DataDynamics.ActiveReports.Document.Document(GetType().Name);
		}

		#region Events

		/// <summary>Raised first by Run.</summary>
		public event EventHandler ReportStart;
		/// <summary>Raised after ReportStart; the place to add the Fields.</summary>
		public event EventHandler DataInitialize;
		/// <summary>Raised for each record until the handler sets EOF.</summary>
		public event FetchEventHandler FetchData;
		/// <summary>Raised when a new page is begun, before its page header.</summary>
		public event EventHandler PageStart;
		/// <summary>Raised when a page is finished.</summary>
		public event EventHandler PrintProgress;
		/// <summary>Raised last by Run, after the last page is finished.</summary>
		public event EventHandler ReportEnd;

		#endregion

		#region Properties

		public FieldCollection Fields { get { return _Fields; } }
		public StyleSheet StyleSheet { get { return _StyleSheet; } }
		public PageSettings PageSettings { get { return _PageSettings; } }
		public SectionCollection Sections { get { return _Sections; } }

		/// <summary>The pages of the last Run.</summary>
		public DataDynamics.ActiveReports.Document.Document Document { get { return _Document; } }

		/// <summary>Width of the report body in inches.</summary>
		public float PrintWidth { get { return _PrintWidth; } set { _PrintWidth = value; } }

		/// <summary>The report that prints this one; a report run on its own is its own parent.</summary>
		public ActiveReport3 ParentReport { get { return this; } }

		#endregion

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Runs the report into Document.Pages (replacing earlier pages): ReportStart, DataInitialize,
		/// then FetchData until EOF, printing the Detail once per delivered record. A page begins at
		/// the first record that needs one (PageStart, then the page header with that record's
		/// values) and ends when the next detail does not fit, after an enabled page break, or after
		/// the last record (page footer, then PrintProgress). A report with no record still prints
		/// one page with its header and footer. ReportEnd comes last.
		/// </summary>
		public void Run()
		{
			_Document.Pages.Clear();
			if (ReportStart != null)
				ReportStart(this, EventArgs.Empty);
			if (DataInitialize != null)
				DataInitialize(this, EventArgs.Empty);

			PageHeader header = _Sections.Find<PageHeader>();
			Detail detail = _Sections.Find<Detail>();
			PageFooter footer = _Sections.Find<PageFooter>();
			Page page = null;
			float y = 0F;
			bool pageHasDetail = false;
			while (true)
			{
				FetchEventArgs eArgs = new FetchEventArgs();
				if (FetchData != null)
					FetchData(this, eArgs);
				else
					eArgs.EOF = true;
				if (eArgs.EOF)
					break;
				if (detail == null)
					continue;
				float height = detail.LayoutHeight;
				if (page != null && pageHasDetail && y + height > BodyBottom(footer))
				{
					EndPage(page, footer);
					page = null;
				}
				if (page == null)
				{
					page = StartPage(header, out y);
					pageHasDetail = false;
				}
				detail.Print(_Fields, page, _PageSettings.Margins.Left, y);
				y += height;
				pageHasDetail = true;
				if (HasPageBreak(detail))
				{
					EndPage(page, footer);
					page = null;
				}
			}
			if (page == null && _Document.Pages.Count == 0)
				page = StartPage(header, out y);
			if (page != null)
				EndPage(page, footer);

			if (ReportEnd != null)
				ReportEnd(this, EventArgs.Empty);
		}

		#region Layout

		private Page StartPage(PageHeader header, out float y)
		{
			Page page = new Page(_PageSettings.PaperWidth, _PageSettings.PaperHeight);
			_Document.Pages.Add(page);
			if (PageStart != null)
				PageStart(this, EventArgs.Empty);
			y = _PageSettings.Margins.Top;
			if (header != null)
			{
				header.Print(_Fields, page, _PageSettings.Margins.Left, y);
				y += header.LayoutHeight;
			}
			return page;
		}

		private void EndPage(Page page, PageFooter footer)
		{
			if (footer != null)
				footer.Print(_Fields, page, _PageSettings.Margins.Left, BodyBottom(footer));
			if (PrintProgress != null)
				PrintProgress(this, EventArgs.Empty);
		}

		/// <summary>Where the body ends and the page footer begins, in inches from the page top.</summary>
		private float BodyBottom(PageFooter footer)
		{
			return _PageSettings.PaperHeight - _PageSettings.Margins.Bottom - (footer == null ? 0F : footer.LayoutHeight);
		}

		private static bool HasPageBreak(Section section)
		{
			foreach (ARControl control in section.Controls)
			{
				PageBreak pageBreak = control as PageBreak;
				if (pageBreak != null && pageBreak.Enabled && pageBreak.Visible)
					return true;
			}
			return false;
		}

		#endregion
	}
}
