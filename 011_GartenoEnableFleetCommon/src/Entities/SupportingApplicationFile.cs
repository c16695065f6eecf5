/*
 * Holds the list of supporting-application updates as SUFI and subfolder pairs, and converts it to
 * and from UTF-8 text with one "sufi,subfolder" line per entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Garteno.EnableFleet.Common.Entities
{
    public class SupportingApplicationFile
    {
        /// <summary>
        /// The SUFI number of the Supporting Application.
        /// </summary>
        public uint Sufi { get; private set; }

        /// <summary>
        /// The name of the Sub Folder containing the update.
        /// </summary>
        public string SubFolder { get; private set; }

        public SupportingApplicationFile(int sufi, string subFolder)
        {
            // Unchecked cast, so a negative SUFI wraps: -1 becomes 4294967295.
            Sufi = (uint)sufi;
            SubFolder = subFolder;
        }
    }

    public class SupportingApplicationManifest
    {
        private readonly string _lineSeparator = Environment.NewLine;
        private const char _separator = ',';

        private List<SupportingApplicationFile> _files;
        public IEnumerable<SupportingApplicationFile> Files => _files;

        public SupportingApplicationManifest()
        {
            _files = new List<SupportingApplicationFile>();
        }

        public SupportingApplicationManifest(byte[] content)
        {
            _files = new List<SupportingApplicationFile>();

            // Lines must be separated by the platform newline. Empty lines are skipped.
            foreach (var line in Encoding.UTF8.GetString(content).Split(new [] {_lineSeparator}, StringSplitOptions.RemoveEmptyEntries))
            {
                // A line without a comma throws IndexOutOfRangeException. A subfolder that
                // contains a comma is cut off at the first comma.
                var split = line.Split(_separator);
                var sufi = int.Parse(split[0]);
                var subFolder = split[1];

                AddFile(sufi, subFolder);
            }
        }

        public void AddFile(int sufi, string subFolder)
        {
            _files.Add(new SupportingApplicationFile(sufi, subFolder));
        }

        public byte[] GetContent()
        {
            // For entries (12, "a") and (7, "b") this gives "12,a", a newline and then "7,b", with
            // no trailing newline. The constructor reads that back as the same two entries.
            var content = string.Join(_lineSeparator, Files.Select(f => $"{f.Sufi}{_separator}{f.SubFolder}"));
            return Encoding.UTF8.GetBytes(content);
        }
    }
}
