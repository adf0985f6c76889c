using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// Merges the certification results of one project into another through the data control
	/// manager, and moves its traces with their tree items through the trace data manager.
	/// </summary>
	public class DBMergeProject : DialogBase
	{
		private System.Windows.Forms.ComboBox cboSource;
		private System.Windows.Forms.ComboBox cboTarget;
		private ListAllOr _Selection;

		public DBMergeProject(IApplicationManager parManagerApplicationManager, ListAllOr Selection)
			: base(parManagerApplicationManager, 420, 100)
		{
			_Selection = Selection;
			this.cboSource = new ComboBox();
			this.cboTarget = new ComboBox();
			this.cboSource.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTarget.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow(GetText("MegSource", "From project"), this.cboSource, 8);
			AddRow(GetText("MegTarget", "Into project"), this.cboTarget, 36);
			this.Text = GetText("MegMergeProject", "Merge projects");
			DataTable table;
			if (parManagerApplicationManager.RetrieveProjectInfo(out table) && table != null)
			{
				this.cboSource.DisplayMember = this.cboTarget.DisplayMember = "Name";
				this.cboSource.DataSource = table;
				this.cboTarget.DataSource = table.Copy();
			}
		}

		/// <summary>
		/// Two different projects are needed.
		/// </summary>
		protected override bool OnOK()
		{
			DataRowView source = this.cboSource.SelectedItem as DataRowView;
			DataRowView target = this.cboTarget.SelectedItem as DataRowView;
			if (source == null || target == null || source["ProjectKey"].ToString() == target["ProjectKey"].ToString())
				return false;
			Cursor.Current = Cursors.WaitCursor;
			// Both projects are in the open database: it is the data manager's source and target.
			managerApplicationManager.DataControlMgr.DataSourceInfoSource = managerApplicationManager.DataSourceInfo;
			managerApplicationManager.DataControlMgr.DataSourceInfoTarget = managerApplicationManager.DataSourceInfo;
			string sourceKey = source["ProjectKey"].ToString(), targetKey = target["ProjectKey"].ToString();
			DbDataSourceInfo info = managerApplicationManager.DataSourceInfo;
			// A source with traces and no results has only its traces moved.
			bool hasTraces = managerApplicationManager.IsRecordExist(ref info, "Trace", "ProjectKey", sourceKey);
			if ((!hasTraces || managerApplicationManager.IsRecordExist(ref info, "CertificationResults", "ProjectKey", sourceKey))
				&& !managerApplicationManager.DataControlMgr.MergeCertificationResultData(sourceKey, source["Name"].ToString(), targetKey, target["Name"].ToString()))
			{
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return false;
			}
			string sourceTreeKey, targetTreeKey;
			// The move deletes the source's endpoint tree; a new one lets the source take traces again.
			DbInsertInfo insertInfo = new DbInsertInfo();
			insertInfo.InsertTable = "EndpointTrees";
			insertInfo.AddParameter("EndpointTreeKey", Guid.NewGuid().ToString(), ColumnType.Varchar);
			insertInfo.AddParameter("ProjectKey", sourceKey, ColumnType.Varchar);
			if (hasTraces && !(managerApplicationManager.DataControlMgr.GetEndPointTreeKey(sourceKey, out sourceTreeKey)
				&& managerApplicationManager.DataControlMgr.GetEndPointTreeKey(targetKey, out targetTreeKey)
				&& managerApplicationManager.TDRTraceDataMgr.UpdateEndPointItemAndTraceTable(sourceKey, sourceTreeKey, targetKey, targetTreeKey)
				&& managerApplicationManager.InsertRecord(ref insertInfo)))
			{
				MessageBox.Show(managerApplicationManager.LastErrorMessage);
				return false;
			}
			managerApplicationManager.UpdateDatabaseInfoInTreeView();
			return true;
		}
	}
}
