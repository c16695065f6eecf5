// Stand-in for FO.NET (namespace Fonet), the XSL-FO to PDF renderer that XpaCore's
// FonetDriverWrapper calls through FonetDriver.Make().Render(inputFile, outputFile). FO.NET is not
// served, so this renders the XSL-FO that XpaCore's XslFoGenerator writes in the plainest form:
// the page size and margins of the first simple-page-master, blocks and inlines as wrapped lines of
// Helvetica text (font-size, font-weight and text-align honoured), tables as cells side by side in
// their column widths, external graphics as framed boxes of their size, and page breaks when the
// body region is full. The PDF (1.4, standard Type 1 fonts, no embedding) is written by hand.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Fonet
{
    /// <summary>
    /// Renders an XSL-FO file to a PDF file.
    /// </summary>
    public class FonetDriver
    {
        public static FonetDriver Make()
        {
            return new FonetDriver();
        }

        /// <summary>
        /// Reads the XSL-FO document at inputFile and writes the PDF to outputFile. A file that is
        /// not XML throws XmlException; a document whose root is not fo:root throws FormatException;
        /// file errors throw the IOException of the file system.
        /// </summary>
        public void Render(string inputFile, string outputFile)
        {
            var document = XDocument.Load(inputFile);
            var pdf = new FoLayout(document).Render();
            File.WriteAllBytes(outputFile, pdf);
        }
    }

    internal class FoLayout
    {
        private static readonly XNamespace Fo = "http://www.w3.org/1999/XSL/Format";

        // Helvetica advance widths (1/1000 em) of the characters 32 to 126.
        private static readonly int[] HelveticaWidths =
        {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 278, 278, 584, 584, 584, 556,
            1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556,
            333, 556, 556, 500, 556, 556, 278, 556, 556, 222, 222, 500, 222, 833, 556, 556,
            556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584
        };

        private const double CellPadding = 2;

        private class Op
        {
            public bool IsText;
            public double X;
            public double Y; // from the top of the item; the baseline for text
            public double W;
            public double H;
            public string Text;
            public double Size;
            public bool Bold;
        }

        private class Item
        {
            public double Height;
            public readonly List<Op> Ops = new List<Op>();
        }

        private class Style
        {
            public double FontSize = 12;
            public bool Bold;
            public string Align = "start";

            public Style Derive(XElement element)
            {
                var style = new Style { FontSize = FontSize, Bold = Bold, Align = Align };
                var size = (string)element.Attribute("font-size");
                if (size != null)
                {
                    style.FontSize = ParseLength(size, FontSize);
                }
                var weight = (string)element.Attribute("font-weight");
                if (weight != null)
                {
                    int numeric;
                    style.Bold = weight == "bold" || weight == "bolder" || (int.TryParse(weight, out numeric) && numeric >= 600);
                }
                var align = (string)element.Attribute("text-align");
                if (align != null)
                {
                    style.Align = align;
                }
                return style;
            }
        }

        private readonly XElement _root;
        private readonly double _pageWidth = 595.28;
        private readonly double _pageHeight = 841.89;
        private readonly double _left = 72;
        private readonly double _top = 72;
        private readonly double _width = 451.28;
        private readonly double _bottom = 769.89;

        public FoLayout(XDocument document)
        {
            _root = document.Root;
            if (_root == null || _root.Name != Fo + "root")
            {
                throw new FormatException("The document is not XSL-FO: its root element must be fo:root.");
            }

            var master = _root.Descendants(Fo + "simple-page-master").FirstOrDefault();
            if (master != null)
            {
                _pageWidth = ParseLength((string)master.Attribute("page-width"), _pageWidth);
                _pageHeight = ParseLength((string)master.Attribute("page-height"), _pageHeight);
                var margins = Margins(master, 0);
                var body = master.Element(Fo + "region-body");
                var bodyMargins = body == null ? new double[4] : Margins(body, 0);
                _left = margins[3] + bodyMargins[3];
                _top = margins[0] + bodyMargins[0];
                _width = _pageWidth - _left - margins[1] - bodyMargins[1];
                _bottom = _pageHeight - margins[2] - bodyMargins[2];
            }
        }

        /// <summary>
        /// Top, right, bottom, left.
        /// </summary>
        private static double[] Margins(XElement element, double fallback)
        {
            var all = ParseLength((string)element.Attribute("margin"), fallback);
            return new[]
            {
                ParseLength((string)element.Attribute("margin-top"), all),
                ParseLength((string)element.Attribute("margin-right"), all),
                ParseLength((string)element.Attribute("margin-bottom"), all),
                ParseLength((string)element.Attribute("margin-left"), all)
            };
        }

        /// <summary>
        /// A length in points; px counts 0.75pt (96 pixels to the inch). A missing or unreadable
        /// value gives the fallback.
        /// </summary>
        private static double ParseLength(string text, double fallback)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return fallback;
            }
            var match = Regex.Match(text.Trim(), @"^(-?[0-9]*\.?[0-9]+)\s*(cm|mm|in|pt|pc|px|em)?$");
            if (!match.Success)
            {
                return fallback;
            }
            var value = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (match.Groups[2].Value)
            {
                case "cm": return value * 72 / 2.54;
                case "mm": return value * 72 / 25.4;
                case "in": return value * 72;
                case "pc": return value * 12;
                case "px": return value * 0.75;
                case "em": return value * 12;
                default: return value;
            }
        }

        public byte[] Render()
        {
            var pages = new List<List<Op>>();
            foreach (var sequence in _root.Elements(Fo + "page-sequence"))
            {
                var page = new List<Op>();
                pages.Add(page);
                var y = _top;
                var baseStyle = new Style().Derive(sequence);
                foreach (var flow in sequence.Elements(Fo + "flow"))
                {
                    var items = new List<Item>();
                    LayoutChildren(flow, _left, _width, baseStyle.Derive(flow), items);
                    foreach (var item in items)
                    {
                        // An item that does not fit starts a new page, unless the page is still
                        // empty (an item taller than a page is then cut at the bottom).
                        if (y + item.Height > _bottom && page.Count > 0)
                        {
                            page = new List<Op>();
                            pages.Add(page);
                            y = _top;
                        }
                        foreach (var op in item.Ops)
                        {
                            page.Add(new Op { IsText = op.IsText, X = op.X, Y = y + op.Y, W = op.W, H = op.H, Text = op.Text, Size = op.Size, Bold = op.Bold });
                        }
                        y += item.Height;
                    }
                }
            }
            if (pages.Count == 0)
            {
                pages.Add(new List<Op>());
            }
            return WritePdf(pages);
        }

        private void LayoutChildren(XElement container, double x, double width, Style style, List<Item> items)
        {
            var paragraph = new StringBuilder();
            foreach (var node in container.Nodes())
            {
                var text = node as XText;
                if (text != null)
                {
                    paragraph.Append(text.Value);
                    continue;
                }
                var element = node as XElement;
                if (element == null)
                {
                    continue;
                }
                switch (element.Name.LocalName)
                {
                    case "inline":
                    case "wrapper":
                    case "basic-link":
                    case "character":
                        paragraph.Append(' ').Append(element.Value).Append(' ');
                        break;
                    case "table":
                        Flush(paragraph, x, width, style, items);
                        LayoutTable(element, x, width, style.Derive(element), items);
                        break;
                    case "external-graphic":
                        Flush(paragraph, x, width, style, items);
                        LayoutGraphic(element, x, width, style, items);
                        break;
                    default:
                        // block, block-container and anything else: a box of its own lines.
                        Flush(paragraph, x, width, style, items);
                        var blockStyle = style.Derive(element);
                        AddSpace(element, "space-before", items);
                        LayoutChildren(element, x, width, blockStyle, items);
                        AddSpace(element, "space-after", items);
                        break;
                }
            }
            Flush(paragraph, x, width, style, items);
        }

        private static void AddSpace(XElement element, string attribute, List<Item> items)
        {
            var space = ParseLength((string)element.Attribute(attribute), 0);
            if (space > 0)
            {
                items.Add(new Item { Height = space });
            }
        }

        private static void Flush(StringBuilder paragraph, double x, double width, Style style, List<Item> items)
        {
            var text = Regex.Replace(paragraph.ToString(), @"\s+", " ").Trim();
            paragraph.Clear();
            if (text.Length == 0)
            {
                return;
            }
            var lineHeight = style.FontSize * 1.2;
            foreach (var line in Wrap(text, width, style.FontSize))
            {
                var lineWidth = Measure(line, style.FontSize);
                var lineX = x;
                if (style.Align == "center")
                {
                    lineX = x + (width - lineWidth) / 2;
                }
                else if (style.Align == "end" || style.Align == "right")
                {
                    lineX = x + width - lineWidth;
                }
                var item = new Item { Height = lineHeight };
                item.Ops.Add(new Op { IsText = true, X = lineX, Y = (lineHeight - style.FontSize) / 2 + style.FontSize * 0.8, Text = line, Size = style.FontSize, Bold = style.Bold });
                items.Add(item);
            }
        }

        private static IEnumerable<string> Wrap(string text, double width, double size)
        {
            var line = string.Empty;
            foreach (var word in text.Split(' '))
            {
                var candidate = line.Length == 0 ? word : line + " " + word;
                if (Measure(candidate, size) <= width || line.Length == 0 && Measure(word, size) <= width)
                {
                    line = candidate;
                    continue;
                }
                if (line.Length > 0)
                {
                    yield return line;
                }
                // A word wider than the line is broken where it reaches the edge.
                line = word;
                while (Measure(line, size) > width && line.Length > 1)
                {
                    var cut = line.Length - 1;
                    while (cut > 1 && Measure(line.Substring(0, cut), size) > width)
                    {
                        cut--;
                    }
                    yield return line.Substring(0, cut);
                    line = line.Substring(cut);
                }
            }
            if (line.Length > 0)
            {
                yield return line;
            }
        }

        private static double Measure(string text, double size)
        {
            double units = 0;
            foreach (var c in text)
            {
                units += c >= 32 && c <= 126 ? HelveticaWidths[c - 32] : 556;
            }
            return units * size / 1000;
        }

        private static void LayoutGraphic(XElement graphic, double x, double width, Style style, List<Item> items)
        {
            var height = ParseLength((string)graphic.Attribute("content-height") ?? (string)graphic.Attribute("height"), 0);
            var graphicWidth = Math.Min(width, ParseLength((string)graphic.Attribute("content-width") ?? (string)graphic.Attribute("width"), width));
            if (height <= 0)
            {
                return;
            }
            var left = x;
            if (style.Align == "center")
            {
                left = x + (width - graphicWidth) / 2;
            }
            else if (style.Align == "end" || style.Align == "right")
            {
                left = x + width - graphicWidth;
            }
            var item = new Item { Height = height };
            item.Ops.Add(new Op { X = left, Y = 0, W = graphicWidth, H = height });
            items.Add(item);
        }

        private void LayoutTable(XElement table, double x, double width, Style style, List<Item> items)
        {
            var rows = table.Elements(Fo + "table-row")
                .Concat(table.Elements(Fo + "table-header").SelectMany(e => e.Elements(Fo + "table-row")))
                .Concat(table.Elements(Fo + "table-body").SelectMany(e => e.Elements(Fo + "table-row")))
                .Concat(table.Elements(Fo + "table-footer").SelectMany(e => e.Elements(Fo + "table-row")))
                .ToList();

            var columnWidths = table.Elements(Fo + "table-column")
                .Select(c => ParseLength((string)c.Attribute("column-width"), 0))
                .ToList();
            var cellCount = rows.Select(r => r.Elements(Fo + "table-cell").Count()).DefaultIfEmpty(0).Max();
            if (columnWidths.Count < cellCount)
            {
                // Columns without a width share what the declared ones leave.
                var free = Math.Max(0, width - columnWidths.Sum());
                var missing = cellCount - columnWidths.Count;
                columnWidths.AddRange(Enumerable.Repeat(free / missing, missing));
            }
            var tableBorder = HasBorder(table);

            AddSpace(table, "space-before", items);
            foreach (var row in rows)
            {
                var rowStyle = style.Derive(row.Parent).Derive(row);
                var rowItem = new Item { Height = ParseLength((string)row.Attribute("height"), 0) };
                var cellX = x;
                var column = 0;
                var frames = new List<Op>();
                foreach (var cell in row.Elements(Fo + "table-cell"))
                {
                    var span = Math.Max(1, (int?)cell.Attribute("number-columns-spanned") ?? 1);
                    var cellWidth = columnWidths.Skip(column).Take(span).Sum();
                    column += span;

                    var cellItems = new List<Item>();
                    LayoutChildren(cell, cellX + CellPadding, Math.Max(1, cellWidth - 2 * CellPadding), rowStyle.Derive(cell), cellItems);
                    var offset = 0.0;
                    foreach (var cellItem in cellItems)
                    {
                        foreach (var op in cellItem.Ops)
                        {
                            rowItem.Ops.Add(new Op { IsText = op.IsText, X = op.X, Y = offset + op.Y, W = op.W, H = op.H, Text = op.Text, Size = op.Size, Bold = op.Bold });
                        }
                        offset += cellItem.Height;
                    }
                    rowItem.Height = Math.Max(rowItem.Height, offset);
                    if (tableBorder || HasBorder(cell))
                    {
                        frames.Add(new Op { X = cellX, Y = 0, W = cellWidth });
                    }
                    cellX += cellWidth;
                }
                foreach (var frame in frames)
                {
                    frame.H = rowItem.Height;
                    rowItem.Ops.Add(frame);
                }
                items.Add(rowItem);
            }
            AddSpace(table, "space-after", items);
        }

        private static bool HasBorder(XElement element)
        {
            var border = (string)element.Attribute("border");
            return border != null && border.Contains("solid");
        }

        private byte[] WritePdf(List<List<Op>> pages)
        {
            var output = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s =>
            {
                var bytes = ToWinAnsi(s);
                output.Write(bytes, 0, bytes.Length);
            };
            Action<int, string> writeObject = (number, body) =>
            {
                offsets.Add(output.Position);
                write(number + " 0 obj\n" + body + "\nendobj\n");
            };

            write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            writeObject(1, "<< /Type /Catalog /Pages 2 0 R >>");
            var kids = string.Join(" ", Enumerable.Range(0, pages.Count).Select(i => (5 + 2 * i) + " 0 R"));
            writeObject(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            writeObject(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            writeObject(4, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            for (var i = 0; i < pages.Count; i++)
            {
                var content = PageContent(pages[i]);
                writeObject(5 + 2 * i, string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>",
                    Number(_pageWidth), Number(_pageHeight), 6 + 2 * i));
                writeObject(6 + 2 * i, "<< /Length " + ToWinAnsi(content).Length + " >>\nstream\n" + content + "\nendstream");
            }

            var xref = output.Position;
            var table = new StringBuilder();
            table.Append("xref\n0 ").Append(offsets.Count + 1).Append('\n');
            table.Append("0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                table.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            table.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\n");
            table.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
            write(table.ToString());
            return output.ToArray();
        }

        private string PageContent(List<Op> ops)
        {
            var content = new StringBuilder();
            foreach (var op in ops)
            {
                if (op.IsText)
                {
                    content.AppendFormat("BT /{0} {1} Tf {2} {3} Td ({4}) Tj ET\n",
                        op.Bold ? "F2" : "F1", Number(op.Size), Number(op.X), Number(_pageHeight - op.Y), Escape(op.Text));
                }
                else
                {
                    content.AppendFormat("0.5 w {0} {1} {2} {3} re S\n",
                        Number(op.X), Number(_pageHeight - op.Y - op.H), Number(op.W), Number(op.H));
                }
            }
            return content.ToString();
        }

        private static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static readonly Dictionary<char, byte> WinAnsiExtras = new Dictionary<char, byte>
        {
            { '\u20AC', 0x80 }, { '\u2026', 0x85 }, { '\u2018', 0x91 }, { '\u2019', 0x92 },
            { '\u201C', 0x93 }, { '\u201D', 0x94 }, { '\u2022', 0x95 }, { '\u2013', 0x96 }, { '\u2014', 0x97 }
        };

        private static byte[] ToWinAnsi(string text)
        {
            var bytes = new byte[text.Length];
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                byte mapped;
                bytes[i] = c < 256 ? (byte)c : WinAnsiExtras.TryGetValue(c, out mapped) ? mapped : (byte)'?';
            }
            return bytes;
        }
    }
}
