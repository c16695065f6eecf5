// Stand-in for Garteno's FleetData FormFinder library (not served): finds the forms of a tier
// that show given UIIDs, from the tier's form layout files in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garteno.FleetData.FormFinder
{
    public interface IFormFinder
    {
        /// <summary>
        /// For each UIID, the forms of the tier that show it; a UIID no form shows is left out.
        /// </summary>
        IDictionary<string, IEnumerable<string>> FindForms(string manifestDatFile, string tierName, IEnumerable<string> uiids);
    }

    /// <summary>
    /// Reads the tier's form layouts: files "&lt;tier&gt;_*.frm" in the data folder (or those the
    /// manifest lists, one a line), each line "form&lt;TAB&gt;uiid".
    /// </summary>
    public class FormFinder : IFormFinder
    {
        private readonly string _dataFolder;

        public FormFinder(string dataFolder)
        {
            _dataFolder = dataFolder ?? string.Empty;
        }

        public IDictionary<string, IEnumerable<string>> FindForms(string manifestDatFile, string tierName, IEnumerable<string> uiids)
        {
            var wanted = new HashSet<string>(uiids, StringComparer.OrdinalIgnoreCase);
            var forms = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in LayoutFiles(manifestDatFile, tierName))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var cells = line.Split('\t');
                    if (cells.Length < 2 || line.StartsWith("#", StringComparison.Ordinal) || !wanted.Contains(cells[1]))
                    {
                        continue;
                    }
                    List<string> list;
                    if (!forms.TryGetValue(cells[1], out list))
                    {
                        forms[cells[1]] = list = new List<string>();
                    }
                    if (!list.Contains(cells[0]))
                    {
                        list.Add(cells[0]);
                    }
                }
            }
            return forms.ToDictionary(p => p.Key, p => (IEnumerable<string>)p.Value, StringComparer.OrdinalIgnoreCase);
        }

        private IEnumerable<string> LayoutFiles(string manifestDatFile, string tierName)
        {
            if (!string.IsNullOrEmpty(manifestDatFile) && File.Exists(manifestDatFile))
            {
                var folder = Path.GetDirectoryName(manifestDatFile);
                return File.ReadAllLines(manifestDatFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#", StringComparison.Ordinal))
                    .Select(l => Path.Combine(folder, l)).Where(File.Exists).ToArray();
            }
            if (!Directory.Exists(_dataFolder))
            {
                return new string[0];
            }
            return Directory.GetFiles(_dataFolder, (tierName ?? string.Empty).Replace(' ', '_') + "_*.frm");
        }
    }
}
