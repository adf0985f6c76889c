using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Edits the name, cable ID, note and date/time of one trace. The callers read the edited
	/// values back after OK.
	/// </summary>
	public class EditTraceInfo : DialogBase
	{
		/// <summary>The longest name or cable ID the instrument keeps.</summary>
		private const int MaxTextLength = 32;

		private System.Windows.Forms.TextBox txtTrace;
		private System.Windows.Forms.TextBox txtCableID;
		private System.Windows.Forms.TextBox txtNote;
		private System.Windows.Forms.DateTimePicker dtpDate;
		private System.Windows.Forms.DateTimePicker dtpTime;

		public EditTraceInfo(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 400, 230)
		{
			this.txtTrace = new TextBox();
			this.txtCableID = new TextBox();
			this.txtNote = new TextBox();
			this.txtNote.Multiline = true;
			this.dtpDate = new DateTimePicker();
			this.dtpDate.Format = DateTimePickerFormat.Short;
			this.dtpTime = new DateTimePicker();
			this.dtpTime.Format = DateTimePickerFormat.Time;
			this.dtpTime.ShowUpDown = true;
			AddRow(GetText("MegTraceName", "Trace"), this.txtTrace, 8);
			AddRow(GetText("MegCableID", "Cable ID"), this.txtCableID, 36);
			AddRow(GetText("MegDate", "Date"), this.dtpDate, 64);
			AddRow(GetText("MegTime", "Time"), this.dtpTime, 92);
			AddRow(GetText("MegNote", "Note"), this.txtNote, 120);
			this.Text = GetText("MegEditTrace", "Edit trace");
		}

		#region Properties
		public string Trace
		{
			get { return this.txtTrace.Text; }
			set { this.txtTrace.Text = value; }
		}

		public string CableID
		{
			get { return this.txtCableID.Text; }
			set { this.txtCableID.Text = value; }
		}

		public string Note
		{
			get { return this.txtNote.Text; }
			set { this.txtNote.Text = value; }
		}

		/// <summary>The date as short date text; unreadable text leaves the date unchanged.</summary>
		public string Date
		{
			get { return this.dtpDate.Value.ToShortDateString(); }
			set
			{
				System.DateTime date;
				if (System.DateTime.TryParse(value, out date))
					this.dtpDate.Value = date.Date + this.dtpDate.Value.TimeOfDay;
			}
		}

		public int Hour
		{
			get { return this.dtpTime.Value.Hour; }
			set { SetTime(value, Minute, Second); }
		}

		public int Minute
		{
			get { return this.dtpTime.Value.Minute; }
			set { SetTime(Hour, value, Second); }
		}

		public int Second
		{
			get { return this.dtpTime.Value.Second; }
			set { SetTime(Hour, Minute, value); }
		}

		/// <summary>The chosen date joined with the chosen time of day.</summary>
		public System.DateTime DateTime
		{
			get { return this.dtpDate.Value.Date + this.dtpTime.Value.TimeOfDay; }
			set
			{
				this.dtpDate.Value = value;
				this.dtpTime.Value = value;
			}
		}
		#endregion

		private void SetTime(int H, int M, int S)
		{
			System.DateTime date = this.dtpTime.Value.Date;
			this.dtpTime.Value = date.Add(new TimeSpan(H, M, S));
		}

		/// <summary>
		/// The name and cable ID are cut to what the instrument takes.
		/// </summary>
		protected override bool OnOK()
		{
			this.txtTrace.Text = TDRChars.validString(this.txtTrace.Text, MaxTextLength);
			this.txtCableID.Text = TDRChars.validString(this.txtCableID.Text, MaxTextLength);
			return true;
		}

		/// <summary>
		/// The characters the instrument can show and store.
		/// </summary>
		public class TDRChars
		{
			/// <summary>
			/// Text with every character the instrument can't show (outside printable ASCII)
			/// left out, cut to MaxLength characters.
			/// </summary>
			public static string validString(string Text, int MaxLength)
			{
				if (Text == null)
					return "";
				System.Text.StringBuilder result = new System.Text.StringBuilder();
				foreach (char c in Text)
				{
					if (c >= ' ' && c <= '~')
						result.Append(c);
					if (result.Length == MaxLength)
						break;
				}
				return result.ToString();
			}
		}
	}
}
