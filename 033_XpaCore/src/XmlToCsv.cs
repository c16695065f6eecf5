/*
 * Turns a report XDocument into CSV text: two header lines with tier and generation time, a blank
 * line, then each form's label and its nested contents. Nesting is shown by leading commas, one
 * per level, so deeper items land in later CSV columns. WriteControlGroups walks controlGroup,
 * records, record and control elements in index order, recursing into groups and handing controls
 * to WriteControl. A grid writes its column names, then one line per row, then recurses into that
 * row's own groups and controls. A record directly under records passes a flag down that hides the
 * next labelled group's label and indent step.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace XpaCore
{
    public static class XmlToCsv
    {
        /// <summary>
        /// Element names treated as leaf controls and written by WriteControl rather than recursed
        /// into as groups.
        /// </summary>
        private static string[] _controlNames = new string[] {"checkbox", "text", "combobox", "grid"};
        /// <summary>
        /// Prefixing a line with n of these pushes its text n columns to the right.
        /// </summary>
        private const string _indentChar = ",";

        /// <summary>
        /// Needs a report root with header and body children; a missing one throws
        /// NullReferenceException.
        /// </summary>
        public static string ToCsv(this XDocument document)
        {
            var result = new StringBuilder();
            var root = document.Element("report");
            WriteHeader(result, root.Element("header"));
            WriteForms(result, root.Element("body").Elements("form"));
            return result.ToString();
        }

        private static void WriteHeader(StringBuilder result, XElement headerElement)
        {
            result.AppendLine("Tier:," + headerElement.Element("tier").Value);
            result.AppendLine("Input generated at:," + headerElement.Element("generatedAt").Value);
            result.AppendLine();
        }

        private static void WriteForms(StringBuilder result, IEnumerable<XElement> formElements)
        {
            foreach (var form in formElements)
            {
                WriteForm(result, form);
            }
        }

        private static void WriteForm(StringBuilder result, XElement formElement)
        {
            // Forms start in the first column and their contents start one column in.
            var currentIndent = string.Empty;
            result.AppendLine(currentIndent + formElement.GetLabel());
            WriteControlGroups(result, formElement.Elements(), currentIndent + _indentChar, skipNextNonEmptyLabel: false);
        }

        private static void WriteControlGroups(StringBuilder result, IEnumerable<XElement> children, string currentIndent, bool skipNextNonEmptyLabel)
        {
            // Any other child, such as label, value or cell, is skipped here.
            var elements = children.Where(e => e.Name == "controlGroup" || e.Name == "records" || e.Name == "record" || _controlNames.Contains(e.Name.LocalName));

            // A missing index sorts as 0, so indexes 2, none, 1 come out as none, 1, 2; OrderBy is
            // stable, so equal indexes keep document order. A non-numeric index makes int.Parse
            // throw FormatException.
            var groups = elements.OrderBy(g => int.Parse((g.Attribute("index")?.Value) ?? "0"));
            
            foreach (var child in groups)
            {
                var label = child.GetLabel();
                var hasLabel = !string.IsNullOrEmpty(label);
                // Computed before the flag can be cleared below, so a suppressed label also adds
                // no indent level.
                var shouldIncreaseIndent = hasLabel && !skipNextNonEmptyLabel;

                if (_controlNames.Contains(child.Name.LocalName))
                {
                    WriteControl(result, child, currentIndent);
                }
                else
                {
                    if (hasLabel)
                    {
                        if (skipNextNonEmptyLabel)
                        {
                            // Only the first labelled group among these siblings is hidden; later
                            // siblings print their labels normally. Controls never clear the flag.
                            skipNextNonEmptyLabel = false;
                        }
                        else
                        {
                            result.AppendLine(currentIndent + label);
                        }
                    }
                    // Example: records labelled "Items" at "," prints ",Items" and recurses at
                    // ",,". An unlabelled record there recurses at ",," with the flag set, so the
                    // first labelled group inside it is neither printed nor indented. Unlabelled
                    // groups pass the flag further down unchanged.
                    WriteControlGroups(result, child.Elements(), shouldIncreaseIndent ? currentIndent + _indentChar : currentIndent, skipNextNonEmptyLabel || ((child.Name == "record") && (child.Parent.Name == "records")));
                }
            }
        }

        private static void WriteControl(StringBuilder result, XElement control, string currentIndent)
        {
            if (control.Name == "grid")
            {
                // A grid with no columns or rows child throws NullReferenceException.
                var columns = control.Element("columns").Elements("column").Select((e) => e.Value);
                result.Append(currentIndent + "Grid:," + string.Join(",", columns));
                result.AppendLine();
                foreach (var row in control.Element("rows").Elements("row"))
                {
                    var cells = row.Elements("cell").Select((e) => e.Value);
                    // Cells sit one column to the right of the "Grid:" line.
                    result.AppendLine(currentIndent + _indentChar + string.Join(",", cells));
                    // Cell elements are filtered out there, so only groups and controls inside the
                    // row are written, two levels deeper than the grid.
                    WriteControlGroups(result, row.Elements(), currentIndent + _indentChar + _indentChar, skipNextNonEmptyLabel: false);
                }
            }
            else
            {
                // A control without a value child throws; a missing label adds nothing, so the
                // line begins with the comma.
                result.AppendLine(currentIndent + control.GetLabel() + "," + control.Element("value").Value);
            }
        }

        /// <summary>
        /// Returns null when there is no label child; WriteControlGroups treats null and empty
        /// alike.
        /// </summary>
        public static string GetLabel(this XElement element)
        {
            return element.Element("label")?.Value;
        }
    }
}
