using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.GuiPrototype1;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// Project jobs from the Project menu and the project summary, run through the program's
    /// application manager on a copy of the template database (FormsTests' helpers).
    /// </summary>
    [Collection("TemplateDatabase")]
    public class ProjectJobsTests
    {
        private static readonly string[] TpDetails = { "ACR", "Delay", "ELFEXT", "InsertionLoss", "Length", "NEXT", "PSACR",
            "PSELFEXT", "PSNEXT", "Resistence", "ReturnLoss", "Skew", "Wiremap" };

        private static void Run(string sql)
        {
            DbSQLResult result = new DbSQLResult();
            Assert.True(TpDbManager.GetInstance().ExecuteSQL(sql, DbSQLExecuteType.ExecuteNonQuery, ref result), TpDbManager.GetInstance().LastErrorMessage);
        }

        /// <summary>A key in the Guid form that the program's keys have.</summary>
        private static string Key(int n)
        {
            return "00000000-0000-0000-0000-" + n.ToString("D12");
        }

        /// <summary>Projects Alpha (key 1) and Beta (key 2); Alpha holds two twisted-pair results (keys 11, 12).</summary>
        private static void AddProjects()
        {
            Run("Insert Into Project (ProjectKey, Name, LastModified) Values ('" + Key(1) + "', 'Alpha', '2020-01-01'), ('" + Key(2) + "', 'Beta', '2020-01-02')");
            for (int r = 11; r <= 12; r++)
            {
                Run("Insert Into CertificationResults (CertificationResultKey, ProjectKey, CircuitId) Values ('" + Key(r) + "', '" + Key(1) + "', 'C" + r + "')");
                Run("Insert Into TwistedPairCertificationResult (TwistedPairCertificationResultKey, CertificationResultKey) Values ('" + Key(r + 10) + "', '" + Key(r) + "')");
                foreach (string d in TpDetails)
                    Run("Insert Into TwistedPair" + d + "Result (TwistedPair" + d + "ResultKey, TwistedPairCertificationResultKey) Values ('" + d + r + "', '" + Key(r + 10) + "')");
            }
        }

        [Fact]
        public void MergeProject_MovesTheResultsIntoTheTargetProject()
        {
            ManagerApplicationManager app = FormsTests.OpenApp();
            AddProjects();
            DBMergeProject form = new DBMergeProject(app, ListAllOr.ShowForOneProject);
            form.Show();
            ((ComboBox)FormsTests.Field(form, "cboTarget")).SelectedIndex = 1;
            bool merged = false;

            string shown = FormsTests.CloseMessageBoxes(() => merged = (bool)FormsTests.Call(form, "OnOK"));
            form.Close();

            Assert.True(merged, shown);
            DataRow moved = FormsTests.ReadRow("Select Count(*) As N, Sum(ProjectKey = '" + Key(2) + "'), Sum(CertificationResultKey In ('" + Key(11) + "', '" + Key(12) + "')) From CertificationResults");
            Assert.Equal(new long[] { 2, 2, 0 }, moved.ItemArray.Select(Convert.ToInt64).ToArray());
            Assert.Equal(2L, Convert.ToInt64(FormsTests.ReadRow("Select Count(*) From TwistedPairLengthResult l Join TwistedPairCertificationResult t On t.TwistedPairCertificationResultKey = l.TwistedPairCertificationResultKey Join CertificationResults c On c.CertificationResultKey = t.CertificationResultKey Where c.ProjectKey = '" + Key(2) + "'")[0]));
        }
    }
}
