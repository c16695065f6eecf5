using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using XpaCore.XslFoGenerator;
using Xunit;

namespace Tests
{
    public class XpaCoreXslFoReportTests
    {
        private static readonly XNamespace Fo = "http://www.w3.org/1999/XSL/Format";

        // Built the way the quick reference card builds its page: a header table, a body table
        // with nested text blocks, rendered through the default FO.NET driver.
        private static A4Page BuildReport()
        {
            var page = new A4Page();
            var header = new FoTable(new[] { 135, 400 });
            header.AddAttribute("table-layout", "fixed");
            var row = new FoTableRow();
            row.AddCell(new FoBlock().AddChild(new FoExternalGraphic("logo.png").AddAttribute("height", "46px")));
            row.AddCell(new FoBlock().AddText("TM9400 Quick Reference").AddAttribute("font-size", "20pt"));
            header.AddBodyRow(row);
            page.AddChild(header);

            var keys = new FoTable(new[] { 200, 200 });
            for (var key = 1; key <= 60; key++)
            {
                var keyRow = new FoTableRow();
                keyRow.AddCell(new FoBlock().AddText("Key " + key + ":"));
                keyRow.AddCell(new FoBlock().AddText("Scan & Talk <" + key + ">"));
                keys.AddBodyRow(keyRow);
            }
            page.AddChild(keys);
            return page;
        }

        [Fact]
        public void A4Page_WritesTheReportAsPdf()
        {
            var pdfPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            try
            {
                var page = BuildReport();

                var fo = XDocument.Parse(page.GetDocument());
                Assert.Equal(Fo + "root", fo.Root.Name);
                Assert.Equal("A4Page", (string)fo.Descendants(Fo + "page-sequence").Single().Attribute("master-reference"));
                Assert.Equal(61, fo.Descendants(Fo + "table-row").Count());

                Assert.True(page.WritePage(pdfPath));

                var pdf = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(pdfPath));
                Assert.StartsWith("%PDF-1.", pdf);
                Assert.EndsWith("%%EOF\n", pdf);
                // The cross-reference table sits where startxref says.
                var xref = int.Parse(Regex.Match(pdf, @"startxref\n(\d+)").Groups[1].Value);
                Assert.Equal("xref", pdf.Substring(xref, 4));
                // A4 in points, the text of both tables, escaped text kept whole, and sixty key
                // rows spilling onto a second page.
                Assert.Contains("/MediaBox [0 0 595.28 841.89]", pdf);
                Assert.Contains("(TM9400 Quick Reference) Tj", pdf);
                Assert.Contains("(Scan & Talk <60>) Tj", pdf);
                Assert.Contains("/Count 2", pdf);
            }
            finally
            {
                File.Delete(pdfPath);
            }
        }

        [Fact]
        public void GetDocument_KeepsAnImagePathWithAnAmpersandWhole()
        {
            var page = new A4Page();
            page.AddChild(new FoBlock().AddChild(new FoExternalGraphic(@"C:\R&D Radios\logo.png")));

            var fo = XDocument.Parse(page.GetDocument());
            Assert.Equal(@"C:\R&D Radios\logo.png", (string)fo.Descendants(Fo + "external-graphic").Single().Attribute("src"));
        }

        [Fact]
        public void AddText_TrimsOnlyWordsWiderThanTheColumn()
        {
            var block = new FoBlock();
            block.AddText("Short words wrap", 60);
            block.AddText("Supercalifragilisticexpialidocious", 60);
            var text = block.ToString();

            Assert.Contains("Short words wrap", text);
            Assert.DoesNotContain("Supercalifragilisticexpialidocious", text);
            Assert.Matches(@"Super\w*\.\.\.", text);
        }

        [Fact]
        public void WritePage_ReturnsFalseWhenThePdfCannotBeWritten()
        {
            var missingFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "report.pdf");
            Assert.False(BuildReport().WritePage(missingFolder));
        }
    }
}
