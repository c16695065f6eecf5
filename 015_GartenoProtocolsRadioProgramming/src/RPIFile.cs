/*
 * Loads a programming file from disk and parses it line by line with one shared cursor. After
 * checking the "***" start line, ReadHeader collects the header text and the partition map up to
 * "###". The main loop then hands partition headings to Partition, which advances the cursor past
 * its data, and "Voice Annunciations" sections to the annunciation parser, skipping any other
 * line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader 
{
    public class RPIFile : IRPIFile
    {
        public const string EndMarker = "###";
        public const string FileStart = "***";
        private VoiceAnnunciationParser _annunciationParser;

        public RPIFile(string filePath) : this(filePath,new VoiceAnnunciationParser()) { }

        private List<IVoiceAnnunciation> _voiceAnnunciations = new List<IVoiceAnnunciation>();

        public RPIFile(string filePath, VoiceAnnunciationParser annunciationParser)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException("Cannot access specified file", filePath);
            _annunciationParser = annunciationParser;
            var allText = File.ReadAllText(filePath);
            // Empty lines are dropped, so cursor positions count only non-empty lines.
            var data = allText.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);

            // Validate File
            if (data.Length == 0 || data[0].CompareTo(FileStart) != 0)
            {
                var message = $"The specified file \n'{filePath}'\ndoes not appear to be valid for this application, the file should start with '{FileStart}'";
                throw new System.ArgumentException(message, nameof(filePath));
            }
            // Entry 0 is the start marker, so reading begins at 1.
            var cursor = 1;
            ReadHeader(data, ref cursor);

            Partitions = new List<IPartition>();
            while (cursor < data.Length)
            {
                Partition partition = null;
                try
                {
                    // IsMatch is unanchored, so any line containing "partition" (either case of P)
                    // followed by at least one more character starts a partition.
                    if (Regex.IsMatch(data[cursor],"[Pp]artition.+"))
                    {
                        partition = new Partition(data, ref cursor, PartitionMap);
                    }
                    else if (data[cursor] == "Voice Annunciations")
                    {
                        ParseAnnunciations(data, ref cursor);
                    }
                    else { cursor++; }
                }
                catch (System.ArgumentException)
                {
                    // An ArgumentException is swallowed only when the cursor has reached the end,
                    // as when a trailing partition has no item data; that partition is then not
                    // added.
                    partition = null;
                    if (cursor < data.Length)
                        throw;
                }
                if (partition != null)
                    Partitions.Add(partition);
            }
        }

        private void ParseAnnunciations(string[] data, ref int cursor)
        {
            // Skip the "Voice Annunciations" heading and its "---" underline
            while(data[cursor] == "Voice Annunciations" || data[cursor] == "---")
            {
                cursor++;
            }
            // Requires a "###" line after the section; that line is left for the main loop to
            // skip.
            while (data[cursor] != RPIFile.EndMarker)
            {
                _voiceAnnunciations.Add(_annunciationParser.ParseRpiFileLine(data[cursor]));
                cursor++;
            }
        }

        #region IRPIFile
        public string Header { get; private set; }

        public IDictionary<int, PartitionMapping>  PartitionMap { get; private set; }

        public IList<IPartition> Partitions { get; private set; }
        #endregion IRPIFile

        private void ReadHeader(string[] data, ref int cursor)
        {
            var headerText = new StringBuilder();
            var partMap = new Dictionary<int, PartitionMapping>();
            // The header must end with a "###" line; it is not consumed here, and the main loop
            // skips it.
            while (data[cursor].CompareTo(EndMarker) != 0)
            {
                if (data[cursor].StartsWith("PartitionMap="))
                {
                    // Entries start after the 13-character "PartitionMap=" prefix and take six
                    // characters each, so "PartitionMap=010203040506" adds keys 1 and 4. A
                    // repeated label makes Dictionary.Add throw.
                    for (var subStringStart = 13; subStringStart < data[cursor].Length; subStringStart = subStringStart + 6)
                    {
                        var mapping = new PartitionMapping(data[cursor], subStringStart);
                        partMap.Add(mapping.PartitionLabel, mapping);
                    }
                }
                // Map lines are kept in Header too.
                headerText.AppendLine(data[cursor]);
                cursor++;
            }

            Header = headerText.ToString();
            PartitionMap = partMap;
        }

        public IEnumerable<IVoiceAnnunciation> VoiceAnnunciations => _voiceAnnunciations;
    }
}
