/*
 * Edits the circuit ID of the active result. The box starts with the manager's current ID, OK
 * succeeds only when the trimmed text is not empty, and the caller reads the result from
 * CircuitID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Asks for a new circuit ID of the active result; an empty ID is refused.
	/// </summary>
	public class EditCircuitID : DialogBase
	{
		private System.Windows.Forms.TextBox txtCircuitID;

		public EditCircuitID(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager, 360, 80)
		{
			this.txtCircuitID = new TextBox();
			AddRow(GetText("MegCircuitID", "Circuit ID"), this.txtCircuitID, 8);
			// Guarded so a missing manager or ID leaves the box empty.
			if (managerApplicationManager != null && managerApplicationManager.CurrentCircuitID != null)
				this.txtCircuitID.Text = managerApplicationManager.CurrentCircuitID;
			this.Text = GetText("MegEditCircuitID", "Edit circuit ID");
		}

		public string CircuitID
		{
			// Trimmed, so "  A1 " reads as "A1" and text of only blanks counts as empty.
			get { return this.txtCircuitID.Text.Trim(); }
		}

		protected override bool OnOK()
		{
			return CircuitID.Length > 0;
		}
	}
}
