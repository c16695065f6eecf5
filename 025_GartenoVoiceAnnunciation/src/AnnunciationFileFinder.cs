/*
 * Finds an audio file whose name contains the given keywords in order. Each keyword set is tried
 * in turn, and within a set the primary directory is searched before the secondary one. The first
 * set that yields a path wins. If none do, the public method returns null, because the empty
 * results are filtered out before FirstOrDefault.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garteno.VoiceAnnunciation
{
    public static class AnnunciationFileFinder
    {
        public static string PrimarySearchDir { get; set; }
        public static string SecondarySearchDir { get; set; }

        public static string GetPathOfBestMatchingFile(IEnumerable<IEnumerable<string>> keywordSets)
        {
            return keywordSets.Select(keywords => GetPathOfBestMatchingFile(keywords))
                              .Where(result => !string.IsNullOrEmpty(result))
                              .FirstOrDefault();
        }

        private static string GetPathOfBestMatchingFile(IEnumerable<string> keywords)
        {
            string result = GetPathOfBestMatchingFile(PrimarySearchDir, keywords);

            if (string.IsNullOrWhiteSpace(result))
            {
                result = GetPathOfBestMatchingFile(SecondarySearchDir, keywords);
            }

            return result;
        }

        private static string GetPathOfBestMatchingFile(string dirToSearch, IEnumerable<string> keywords)
        {
            // A null or empty keyword list, or a blank or missing directory, yields an empty
            // string rather than an exception.
            if (keywords != null && keywords.Any() && !string.IsNullOrWhiteSpace(dirToSearch) && Directory.Exists(dirToSearch))
            {
                var invalidCharacters = Path.GetInvalidFileNameChars();
                // Invalid file-name characters inside a keyword become underscores, and the
                // keywords are wrapped in wildcards, so {"fire", "alarm"} gives the pattern
                // "*fire*alarm*".
                string filter = keywords.Select(k => string.Join("_", k.Split(invalidCharacters))) .Aggregate("*", (existing, next) => existing + next + "*");

                var sampleDir = new DirectoryInfo(dirToSearch);
                var foundFiles = sampleDir.GetFiles(filter, SearchOption.TopDirectoryOnly);
                if (foundFiles.Length > 0)
                {
                    return foundFiles[0].FullName;
                }
            }

            return string.Empty;
        }
    }
}
