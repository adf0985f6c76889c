// Stand-in for the sections of a DataDynamics.ActiveReports report (page header, detail, page
// footer). Own code written from the callers in 012.
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports.Data;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	/// <summary>The controls of a section, in drawing order.</summary>
	public class ControlCollection : List<ARControl>
	{
	}

	/// <summary>A band of the report printed as a whole: its controls at positions relative to its top.</summary>
	public abstract class Section
	{
		private string _Name;
		private float _Height;
		private ControlCollection _Controls = new ControlCollection();
		internal ActiveReport3 _Report;

		public string Name { get { return _Name; } set { _Name = value; } }

		/// <summary>Height in inches; the section grows to hold a control that reaches lower.</summary>
		public float Height { get { return _Height; } set { _Height = value; } }

		public ControlCollection Controls { get { return _Controls; } }

		/// <summary>Raised after the fields are applied to the controls, before the section is laid out.</summary>
		public event EventHandler Format;
		/// <summary>Raised just before the section's controls are drawn on the page.</summary>
		public event EventHandler BeforePrint;
		/// <summary>Raised after the section's controls are drawn on the page.</summary>
		public event EventHandler AfterPrint;

		/// <summary>The height the section takes on the page.</summary>
		internal float LayoutHeight
		{
			get
			{
				float height = _Height;
				foreach (ARControl control in _Controls)
					if (control.Visible)
						height = Math.Max(height, control.Top + control.Height);
				return height;
			}
		}

		/// <summary>Applies the fields, raises Format and BeforePrint, draws the controls at
		/// (left, top) inches on page and raises AfterPrint.</summary>
		internal void Print(FieldCollection fields, Page page, float left, float top)
		{
			foreach (ARControl control in _Controls)
				control.Bind(fields);
			if (Format != null)
				Format(this, EventArgs.Empty);
			if (BeforePrint != null)
				BeforePrint(this, EventArgs.Empty);
			foreach (ARControl control in _Controls)
				if (control.Visible)
					control.Render(page, left, top, _Report.StyleSheet);
			if (AfterPrint != null)
				AfterPrint(this, EventArgs.Empty);
		}
	}

	/// <summary>Printed at the top of every page.</summary>
	public class PageHeader : Section
	{
		/// <summary>Adds a table-of-contents entry for the page being printed.</summary>
		public void AddBookmark(string label)
		{
			if (_Report != null && _Report.Document.Pages.Count > 0)
				_Report.Document.Pages[_Report.Document.Pages.Count - 1].Bookmarks.Add(label);
		}
	}

	/// <summary>Printed once for every record that FetchData delivers.</summary>
	public class Detail : Section
	{
		private float _ColumnSpacing;

		/// <summary>Space between detail columns in inches (the detail prints in one column here).</summary>
		public float ColumnSpacing { get { return _ColumnSpacing; } set { _ColumnSpacing = value; } }
	}

	/// <summary>Printed at the bottom of every page.</summary>
	public class PageFooter : Section
	{
	}

	/// <summary>The sections of a report.</summary>
	public class SectionCollection : List<Section>
	{
		private ActiveReport3 _Report;

		internal SectionCollection(ActiveReport3 report)
		{
			_Report = report;
		}

		public new void Add(Section section)
		{
			section._Report = _Report;
			base.Add(section);
		}

		/// <summary>The first section of type T, or null.</summary>
		internal T Find<T>() where T : Section
		{
			foreach (Section section in this)
				if (section is T)
					return (T)section;
			return null;
		}
	}
}
