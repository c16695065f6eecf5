namespace Garteno.UpgradeApplication.UserInterface
{
    using System.Collections.Generic;   
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Eas file system helper.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Attempts to retrieve a list of keys from a file.
        /// <para></para>
        /// Returns false if invalid.
        /// </summary>
        /// <param name="keyFile">Path to the file.</param>
        /// <param name="keys">Enumerable list of keys.</param>
        /// <returns>Result.</returns>
        public static bool TryGetKeys(string keyFile, out IEnumerable<string> keys)
        {
            // Assigned first so the out parameter is a usable empty sequence on every failure
            // path.
            keys = new List<string>();

            if (!File.Exists(keyFile))
            {
                return false;
            }

            try
            {
                // Only the line read happens inside the try; Where is deferred, so blank lines are
                // filtered when the caller enumerates.
                keys = File.ReadAllLines(keyFile).Where(l => !string.IsNullOrWhiteSpace(l));
            }
            catch (IOException)
            {
                // Only IOException is caught; other exceptions from the read still reach the
                // caller.
                return false;
            }

            return true;
        }
    }
}
