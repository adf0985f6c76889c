using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Edits the certification date of a result. Datetime is set to the cell text and read back
	/// as the chosen short date.
	/// </summary>
	public class EditDateTime : DialogBase
	{
		private System.Windows.Forms.DateTimePicker dtpDate;

		public EditDateTime(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 300, 80)
		{
			this.dtpDate = new DateTimePicker();
			this.dtpDate.Format = DateTimePickerFormat.Short;
			AddRow(GetText("MegDate", "Date"), this.dtpDate, 8);
			this.Text = GetText("MegEditDateTime", "Edit date");
		}

		public string Datetime
		{
			get { return this.dtpDate.Value.ToShortDateString(); }
			set
			{
				System.DateTime date;
				if (System.DateTime.TryParse(value, out date))
					this.dtpDate.Value = date;
			}
		}
	}
}
