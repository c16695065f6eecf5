/*
 * Keeps a most-recent-first list of at most ten existing file paths in the user settings, saving
 * after each addition.
 */
using System.Collections.Specialized;
using System.IO;
using XpaCore;

namespace UI
{
    internal static class RecentUsedFilePath
    {
        /// <summary>
        /// Paths of missing files are ignored. An existing entry is removed first, so a reused path
        /// moves to the top rather than appearing twice. Matching is exact and case-sensitive.
        /// </summary>
        public static void AddFilePath(string filePath)
        {
            if(!File.Exists(filePath))
            {
                return;
            }

            var userSettings = Properties.Settings.Default;

            if (userSettings.RecentFilePaths == null)
            {
                userSettings.RecentFilePaths = new StringCollection();
            }
            // Remove the file path if already exists in the list.
            else if (userSettings.RecentFilePaths.Contains(filePath))
            {
                userSettings.RecentFilePaths.Remove(filePath);
            }

            // Trims from the oldest end down to nine entries, so the insert makes ten. For
            // example, a full list of ten drops its last path.
            while (userSettings.RecentFilePaths.Count >= 10 &&
                       userSettings.RecentFilePaths.Count > 0)
            {
                userSettings.RecentFilePaths.RemoveAt(userSettings.RecentFilePaths.Count - 1);
            }

            userSettings.RecentFilePaths.Insert(0, filePath);

            XpaCore.CommonGlobals.SaveWithRetry(userSettings);
        }

        public static StringCollection GetMostRecentUsedFilePaths()
        {
            // Returns the list in the order AddFilePath keeps, newest first.
            return Properties.Settings.Default.RecentFilePaths;
        }
    }
}
