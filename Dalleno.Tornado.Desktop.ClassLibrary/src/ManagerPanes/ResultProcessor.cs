/*
 * Provides a project-results pane whose Download, View Report and Print Report buttons stay
 * disabled until the project tree reports a selected project with a non-empty name. On load it
 * creates a report viewer and subscribes to the tree's project-select event; the handler toggles
 * the buttons and rewrites the header. GetResultInfo queries the current project's fiber and
 * twisted-pair certification results and sorts them into five lists on the application manager.
 * AddCertificationResultPage then runs one report for each non-empty list and appends its pages to
 * the viewer; separate methods add cover and summary pages the same way.
 */
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Forms;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;
using Dalleno.Tornado.Desktop.ClassLibrary.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    // Summary description for ResultProcessor.
    public class ResultProcessor : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnImportProject;
        private System.Windows.Forms.Button btnViewReport;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Label lblPageHeader;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shared application state: project info, database access, translated text and the result
        /// lists this pane fills and reads.
        /// </summary>
        private IApplicationManager managerApplicationManager;

        /// <summary>
        /// Created in Load and not placed in Controls by this class. The Add…Page methods append to
        /// its Document, so Load must have run before any of them.
        /// </summary>
        DataDynamics.ActiveReports.Viewer.Viewer rptViewer;

        /// <summary>
        /// This class's InitializeComponent does not create components, so it stays null and the
        /// null check skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        #region GENERATED CODE
        private void InitializeComponent()
        {
            this.btnImportProject = new System.Windows.Forms.Button();
            this.btnViewReport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.lblPageHeader = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImportProject
            // 
            this.btnImportProject.Location = new System.Drawing.Point(114, 56);
            this.btnImportProject.Name = "btnImportProject";
            this.btnImportProject.Size = new System.Drawing.Size(194, 49);
            this.btnImportProject.TabIndex = 0;
            this.btnImportProject.Text = "Download";
            this.btnImportProject.UseVisualStyleBackColor = true;
            this.btnImportProject.Click += new System.EventHandler(this.btnImportProject_Click);
            // 
            // btnViewReport
            // 
            this.btnViewReport.Location = new System.Drawing.Point(114, 155);
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(194, 50);
            this.btnViewReport.TabIndex = 1;
            this.btnViewReport.Text = "View  Report";
            this.btnViewReport.UseVisualStyleBackColor = true;
            this.btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(114, 262);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(194, 49);
            this.btnPrintReport.TabIndex = 2;
            this.btnPrintReport.Text = "Print  Report";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblPageHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPageHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeader.ForeColor = System.Drawing.Color.White;
            this.lblPageHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Size = new System.Drawing.Size(475, 32);
            this.lblPageHeader.TabIndex = 24;
            this.lblPageHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 430);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.SizeChanged += new System.EventHandler(groupBox1_SizeChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPrintReport);
            this.groupBox2.Controls.Add(this.btnViewReport);
            this.groupBox2.Controls.Add(this.btnImportProject);
            this.groupBox2.Location = new System.Drawing.Point(32, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(412, 385);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            //
            // ResultProcessor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPageHeader);
            this.Name = "ResultProcessor";
            this.Size = new System.Drawing.Size(475, 462);
            this.Load += new System.EventHandler(this.ResultProcessor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public ResultProcessor(IApplicationManager parManagerApplicationManager)
        {
            // The manager is stored before Load can run. Load dereferences its ProjectDeviceTree,
            // which must not be null.
            managerApplicationManager = parManagerApplicationManager;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void ResultProcessor_Load(object sender, System.EventArgs e)
        {
            rptViewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            // From here on, every project selection in the tree calls ProjectSelectEventHandler.
            managerApplicationManager.ProjectDeviceTree.OnProjectSelect += new Dalleno.Tornado.Common.ClassLibrary.ProjectSelectEvent(ProjectSelectEventHandler);
            DisplayUITextString();
            // The buttons start disabled, so none can be pressed before a project is chosen.
            DisableReportControls();
        }

        private void DisplayUITextString()
        {
        }

        public void DisableReportControls()
        {
            btnViewReport.Enabled = false;
            btnPrintReport.Enabled = false;
            btnImportProject.Enabled = false;
        }

        private void btnImportProject_Click(object sender, System.EventArgs e)
        {
        }

        private void btnViewReport_Click(object sender, System.EventArgs e)
        {
        }

        private void btnPrintReport_Click(object sender, System.EventArgs e)
        {
        }

        private void AddSummaryResultPage()
        {
            rptSummary rpt_Summary = new rptSummary(managerApplicationManager);
            // The flag is set before Run so the report is produced in that mode. The resulting
            // pages are appended after any pages already in the viewer.
            rpt_Summary.ViewReportFromProjectSummary = true;
            rpt_Summary.Run();
            rptViewer.Document.Pages.AddRange(rpt_Summary.Document.Pages);
        }

        private void AddCoverPage()
        {
            // The manager is passed by ref, so the report's constructor can reassign this
            // control's field.
            rptCoverPage rpt_ConverPage = new rptCoverPage(ref managerApplicationManager);
            rpt_ConverPage.Run();
            rptViewer.Document.Pages.AddRange(rpt_ConverPage.Document.Pages);
        }

        private void AddCertificationResultPage()
        {
            // Reports are appended in a fixed order: twisted pair, lookback non-bidirectional,
            // lookback bidirectional, secondary non-bidirectional, secondary bidirectional. An
            // empty list skips its report. The lists come from GetResultInfo, which has to run
            // first for the current project.
            if (managerApplicationManager.TwistedPairResultInfoList.Count > 0)
            {
                rptTpTabular rpt_TpTabular = new rptTpTabular(ref managerApplicationManager);
                rpt_TpTabular.Run();
                rptViewer.Document.Pages.AddRange(rpt_TpTabular.Document.Pages);
            }

            if (managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Count > 0)
            {
                rptFoLookbackNonBiDirection rpt_FoLookbackNonBiDirection = new rptFoLookbackNonBiDirection(ref managerApplicationManager);
                rpt_FoLookbackNonBiDirection.Run();
                rptViewer.Document.Pages.AddRange(rpt_FoLookbackNonBiDirection.Document.Pages);
            }

            if (managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Count > 0)
            {
                rptFoLookbackBiDirection rpt_FoLookbackBiDirection = new rptFoLookbackBiDirection(ref managerApplicationManager);
                rpt_FoLookbackBiDirection.Run();
                rptViewer.Document.Pages.AddRange(rpt_FoLookbackBiDirection.Document.Pages);
            }

            if (managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Count > 0)
            {
                rptFoSecondaryNonBiDirection rpt_FoSecondaryNonBiDirection = new rptFoSecondaryNonBiDirection(ref managerApplicationManager);
                rpt_FoSecondaryNonBiDirection.Run();
                rptViewer.Document.Pages.AddRange(rpt_FoSecondaryNonBiDirection.Document.Pages);
            }

            if (managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Count > 0)
            {
                rptFoSecondaryBiDirection rpt_FoSecondaryBiDirection = new rptFoSecondaryBiDirection(ref managerApplicationManager);
                rpt_FoSecondaryBiDirection.Run();
                rptViewer.Document.Pages.AddRange(rpt_FoSecondaryBiDirection.Document.Pages);
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. A null passes through, and the caller's concatenation then
            // yields ''.
            return value == null ? null : value.Replace("'", "''");
        }

        private void GetResultInfo()
        {
            // All six lists are emptied first, so a repeated call reflects only the current
            // project. ResultOidList is only cleared here, never filled.
            managerApplicationManager.ResultOidList.Clear();
            managerApplicationManager.TwistedPairResultInfoList.Clear();
            managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Clear();
            managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Clear();


            DbSelectInfo fiberSelectInfo = new DbSelectInfo();
            // First query: results of the current project, with AddCriteria2 comparing the
            // CertificationResultKey columns of the two tables to link each result to its fiber
            // row.
            fiberSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.QUERY);
            fiberSelectInfo.AddFromTables("CertificationResults", "FiberOpticalCertificationResult");
            fiberSelectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + EscapeSqlLiteral(managerApplicationManager.ProjectInfo.ProjectKey) + "'", "=", "And");
            fiberSelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "FiberOpticalCertificationResult", "CertificationResultKey", "=");
            // The fields to retrieve
            fiberSelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
            fiberSelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
            fiberSelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "SecondaryMode");
            fiberSelectInfo.AddSelectColumn("FiberOpticalCertificationResult", "IsBiDirection");

            // When LoadRecord returns false, the fiber lists stay empty and the method moves on to
            // the twisted-pair query.
            bool blnOK = managerApplicationManager.LoadRecord(ref fiberSelectInfo);
            if (blnOK)
            {
                for (int Index = 0; Index < fiberSelectInfo.DbDataSet.Tables[0].Rows.Count; Index++)
                {
                    ResultInfo resultInfo = new ResultInfo();
                    resultInfo.ResultKey = fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["CertificationResultKey"].ToString();
                    // The (int) cast unboxes the column, so the column must hold a non-null Int32.
                    // The display name it yields drives the media check below.
                    resultInfo.CableMediaTypeName = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName((int)fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["CableMediaTypeEnum"]);
                    if (resultInfo.CableMediaTypeName == "Multi-Mode Fiber" || resultInfo.CableMediaTypeName == "Single-Mode Fiber")
                    {
                        // Going through ToString turns DBNull into an empty string, which
                        // Convert.ToInt32 rejects with a FormatException. IsBiDirection must
                        // likewise read as True or False.
                        resultInfo.SecondaryMode = Convert.ToInt32(fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["SecondaryMode"].ToString());
                        resultInfo.IsBiDirection = Convert.ToBoolean(fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["IsBiDirection"].ToString());
                        // Mode and direction choose one of four lists; for example,
                        // PrimarySecondary with IsBiDirection false goes to
                        // FiberOpticalSecondaryNonBiDirectionResultInfoList. Any other
                        // SecondaryMode, or a media name that is not fiber, adds the row to no
                        // list.
                        if (resultInfo.SecondaryMode == (int)SecondaryMode.PrimarySecondaryLookback)
                        {
                            if (resultInfo.IsBiDirection)
                            {
                                managerApplicationManager.FiberOpticalLookbackBiDirectionResultInfoList.Add(resultInfo);
                            }
                            else
                            {
                                managerApplicationManager.FiberOpticalLookbackNonBiDirectionResultInfoList.Add(resultInfo);
                            }
                        }
                        else if (resultInfo.SecondaryMode == (int)SecondaryMode.PrimarySecondary)
                        {
                            if (resultInfo.IsBiDirection)
                            {
                                managerApplicationManager.FiberOpticalSecondaryBiDirectionResultInfoList.Add(resultInfo);
                            }
                            else
                            {
                                managerApplicationManager.FiberOpticalSecondaryNonBiDirectionResultInfoList.Add(resultInfo);
                            }
                        }
                    }
                }
            }

            // The same DbSelectInfo is cleared and rebuilt for the second query.
            fiberSelectInfo.Clear();

            fiberSelectInfo.SetQueryInfo("SINGLE_TABLE_QUERY", "NoneDataSet", "DataSet", ExecuteType.QUERY);
            // Second query: twisted-pair rows linked the same way, also reading CircuitId and
            // AXTResult.
            fiberSelectInfo.AddFromTables("CertificationResults", "TwistedPairCertificationResult");
            fiberSelectInfo.AddCriteria("CertificationResults", "ProjectKey", "'" + EscapeSqlLiteral(managerApplicationManager.ProjectInfo.ProjectKey) + "'", "=", "And");
            fiberSelectInfo.AddCriteria2("CertificationResults", "CertificationResultKey", "TwistedPairCertificationResult", "CertificationResultKey", "=");
            // The fields to retrieve
            fiberSelectInfo.AddSelectColumn("CertificationResults", "CertificationResultKey");
            fiberSelectInfo.AddSelectColumn("CertificationResults", "CircuitId");
            fiberSelectInfo.AddSelectColumn("CertificationResults", "CableMediaTypeEnum");
            fiberSelectInfo.AddSelectColumn("CertificationResults", "AXTResult");

            blnOK = managerApplicationManager.LoadRecord(ref fiberSelectInfo);
            if (blnOK)
            {
                for (int Index = 0; Index < fiberSelectInfo.DbDataSet.Tables[0].Rows.Count; Index++)
                {
                    ResultInfo resultInfo = new ResultInfo();
                    resultInfo.ResultKey = fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["CertificationResultKey"].ToString();
                    resultInfo.CircuitID = fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["CircuitId"].ToString();
                    resultInfo.CableMediaTypeName = AppFunction.ConvertCableMediaTypeEnumValueToCableMediaTypeName((int)fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["CableMediaTypeEnum"]);
                    // A NULL AXTResult, or a value other than Pass or Fail, leaves
                    // resultInfo.AXTResult as ResultInfo set it.
                    if (fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["AXTResult"] != System.DBNull.Value)
                    {
                        if ((int)fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["AXTResult"] == (int)DiagnosisResult.Pass)
                        {
                            resultInfo.AXTResult = "Pass";
                        }
                        else if ((int)fiberSelectInfo.DbDataSet.Tables[0].Rows[Index]["AXTResult"] == (int)DiagnosisResult.Fail)
                        {
                            resultInfo.AXTResult = "Fail";
                        }
                    }

                    // Only rows whose media name is "Twisted Pair" are kept, even though each row
                    // comes from the join with the twisted-pair table.
                    if (resultInfo.CableMediaTypeName == "Twisted Pair")
                        managerApplicationManager.TwistedPairResultInfoList.Add(resultInfo);
                }
            }

            fiberSelectInfo.Clear();
        }

        private void groupBox1_SizeChanged(object sender, System.EventArgs e)
        {
            // Centers groupBox2 in groupBox1 and lifts it 30 pixels. With the designer sizes, X =
            // 0 + (475 − 412) / 2 = 31 and Y = 32 + (430 − 385) / 2 − 30 = 24, using integer
            // division.
            this.groupBox2.Location = new Point(this.groupBox1.Location.X + (this.groupBox1.Size.Width - this.groupBox2.Size.Width) / 2, this.groupBox1.Location.Y + (this.groupBox1.Size.Height - this.groupBox2.Size.Height) / 2 - 30);
        }

        // Project Change Event handler
        private void ProjectSelectEventHandler(string ProjectKey, string ProjectName)
        {
            // An empty name disables all three buttons. A null name is not equal to "", so it
            // enables them.
            if (ProjectName != "")
            {
                btnViewReport.Enabled = true;
                btnPrintReport.Enabled = true;
                btnImportProject.Enabled = true;
            }
            else
            {
                btnViewReport.Enabled = false;
                btnPrintReport.Enabled = false;
                btnImportProject.Enabled = false;
            }

            // The header joins the translated text for the key MegProject with the project name,
            // e.g. "<translated text> - Site A". With an empty name it ends in " - ".
            lblPageHeader.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + " - " + ProjectName;
        }

        private void radSummary_Click(object sender, System.EventArgs e)
        {

        }

        private void radCertification_Click(object sender, System.EventArgs e)
        {
        }
    }
}
