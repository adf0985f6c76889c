using System;
using System.IO;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    public class ActiveReportsTests
    {
        /// <summary>
        /// A small unbound report built the way 012's reports are: a header label, a detail text
        /// box bound to a field, and a FetchData handler that hands out one record per call.
        /// </summary>
        private class CircuitReport : ActiveReport3
        {
            private readonly string[] _Records;
            private int _Index;
            public int DetailFormats;
            public Detail Detail = new Detail();
            public PageBreak PageBreak = new PageBreak();

            public CircuitReport(string[] records, float detailHeight)
            {
                _Records = records;
                PageHeader header = new PageHeader();
                header.Height = 0.5F;
                header.Controls.AddRange(new ARControl[] { new Label { Text = "Circuit report", Left = 0F, Top = 0F, Width = 3F, Height = 0.25F } });
                Detail.Height = detailHeight;
                Detail.Controls.AddRange(new ARControl[] {
                    new TextBox { DataField = "CircuitID", Left = 0.5F, Top = 0F, Width = 2F, Height = 0.2F },
                    PageBreak });
                PageBreak.Enabled = false;
                PageFooter footer = new PageFooter();
                footer.Height = 0.5F;
                Sections.Add(header);
                Sections.Add(Detail);
                Sections.Add(footer);
                DataInitialize += delegate { Fields.Add("CircuitID"); };
                FetchData += delegate (object sender, FetchEventArgs eArgs)
                {
                    if (_Index < _Records.Length)
                    {
                        Fields["CircuitID"].Value = _Records[_Index++];
                        eArgs.EOF = false;
                    }
                    else
                        eArgs.EOF = true;
                };
                Detail.Format += delegate { DetailFormats++; };
            }
        }

        private static string[] TextsOf(Page page)
        {
            return page.Items.Where(i => i.Kind == PageItemKind.Text).Select(i => i.Text).ToArray();
        }

        [Fact]
        public void RunPrintsOneDetailPerFetchedRecordWithItsValue()
        {
            CircuitReport report = new CircuitReport(new[] { "A-101", "A-102", "A-103" }, 0.25F);

            report.Run();

            Assert.Equal(3, report.DetailFormats);
            Page page = Assert.Single(report.Document.Pages);
            Assert.Equal(new[] { "Circuit report", "A-101", "A-102", "A-103" }, TextsOf(page));
            float[] tops = page.Items.Where(i => i.Text != null && i.Text.StartsWith("A-")).Select(i => i.Top).ToArray();
            Assert.True(tops[0] < tops[1] && tops[1] < tops[2]);
        }

        [Fact]
        public void DetailsThatDoNotFitStartANewPageWithItsOwnHeader()
        {
            // 11 in paper, 1 in margins, 0.5 in header and footer: 8 details of 1 in fit a page.
            string[] records = Enumerable.Range(1, 10).Select(n => "C" + n).ToArray();
            CircuitReport report = new CircuitReport(records, 1F);

            report.Run();

            Assert.Equal(2, report.Document.Pages.Count);
            Assert.Equal(9, TextsOf(report.Document.Pages[0]).Length);
            Assert.Equal(new[] { "Circuit report", "C9", "C10" }, TextsOf(report.Document.Pages[1]));
        }

        [Fact]
        public void AnEnabledPageBreakEndsThePageAfterEachRecord()
        {
            CircuitReport report = new CircuitReport(new[] { "B-1", "B-2" }, 0.25F);
            report.PageBreak.Enabled = true;

            report.Run();

            Assert.Equal(2, report.Document.Pages.Count);
            Assert.Contains("B-2", TextsOf(report.Document.Pages[1]));
        }

        [Fact]
        public void TextAndPdfExportsHoldTheFetchedValues()
        {
            CircuitReport report = new CircuitReport(new[] { "A-101", "B (202)" }, 0.25F);
            report.Run();
            string dir = Path.Combine(Path.GetTempPath(), "arexport" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                new DataDynamics.ActiveReports.Export.Text.TextExport().Export(report.Document, Path.Combine(dir, "r.txt"));
                new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(report.Document, Path.Combine(dir, "r.pdf"));

                string[] lines = File.ReadAllLines(Path.Combine(dir, "r.txt"));
                Assert.Contains(lines, l => l.Trim() == "A-101");
                Assert.Contains(lines, l => l.Trim() == "B (202)");
                string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(dir, "r.pdf")));
                Assert.StartsWith("%PDF-1.4", pdf);
                Assert.Contains("(A-101) Tj", pdf);
                Assert.Contains(@"(B \(202\)) Tj", pdf);
                Assert.EndsWith("%%EOF\n", pdf);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
