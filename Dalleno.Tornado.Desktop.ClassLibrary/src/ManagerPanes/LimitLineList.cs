/*
 * Fills a list box with the names of the twisted pair limit lines that the application manager
 * retrieves, and opens the double-clicked one in its item pane. The limits are kept in _LimitLines
 * in the same order as the list entries, so a list index is also an index into _LimitLines.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
	/// <summary>
	/// Lists the twisted pair limit lines of the database (shown by PopupPaneManager.ShowLimitLinesList);
	/// a double-click opens the chosen limit line in the LimitLineItem pane.
	/// </summary>
	public class LimitLineList : System.Windows.Forms.UserControl
	{
		#region Fields
		private System.Windows.Forms.ListBox lstLimitLines;
		private IApplicationManager managerApplicationManager = null;
		private ListAllOr LimitLinesToLoad;
		private ArrayList _LimitLines = new ArrayList();
		private string _LastErrorMessage = "";
		private string _LastErrorMessageSource = "";
		#endregion

		#region Constructors
		/// <summary>
		/// Sets no manager and loads nothing.
		/// </summary>
		public LimitLineList()
		{
			InitializeComponent();
		}

		public LimitLineList(IApplicationManager parManagerApplicationManager, ListAllOr HowMuchToLoad)
		{
			InitializeComponent();
			managerApplicationManager = parManagerApplicationManager;
			LimitLinesToLoad = HowMuchToLoad;
			LoadLimitLines();
		}
		#endregion

		private void InitializeComponent()
		{
			this.lstLimitLines = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			this.lstLimitLines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstLimitLines.Name = "lstLimitLines";
			this.lstLimitLines.DoubleClick += new System.EventHandler(this.lstLimitLines_DoubleClick);
			this.Controls.Add(this.lstLimitLines);
			this.Name = "LimitLineList";
			this.Size = new System.Drawing.Size(551, 306);
			this.ResumeLayout(false);
		}

		#region Public Properties
		public string LastErrorMessage
		{
			get { return _LastErrorMessage; }
		}

		public string LastErrorMessageSource
		{
			get { return _LastErrorMessageSource; }
		}
		#endregion

		/// <summary>
		/// Reads the limit lines from the database and lists their names.
		/// </summary>
		/// <returns>True if successful</returns>
		public bool LoadLimitLines()
		{
			try
			{
				// Both are cleared first, so a reload replaces the entries instead of appending,
				// and a failed retrieve leaves the list empty.
				_LimitLines = new ArrayList();
				lstLimitLines.Items.Clear();
				if (!managerApplicationManager.RetrieveTwistedPairLimits(ref _LimitLines))
				{
					// This path does not set the error fields, so LastErrorMessage may still hold
					// an earlier error.
					return false;
				}
				foreach (TwistedPairLimit limit in _LimitLines)
				{
					lstLimitLines.Items.Add(limit.Name);
				}
				return true;
			}
			catch (Exception eX)
			{
				// Any exception ends here with false, including a retrieved item that fails the
				// cast to TwistedPairLimit.
				_LastErrorMessage = eX.Message;
				_LastErrorMessageSource = "LimitLineList.LoadLimitLines";
				return false;
			}
		}

		private void lstLimitLines_DoubleClick(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected. The upper check keeps the index inside
			// _LimitLines.
			if (lstLimitLines.SelectedIndex < 0 || lstLimitLines.SelectedIndex >= _LimitLines.Count)
			{
				return;
			}
			managerApplicationManager.PopupPaneMgr.ShowLimitLineItem((TwistedPairLimit)_LimitLines[lstLimitLines.SelectedIndex]);
		}
	}
}
