using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XpaCore;
using GeneratedLabels;

namespace UI
{
    /// <summary>
    /// Contains functions to determine what languages are supported by the UI.
    /// </summary>
    static class Translation
    {
        /// <summary>
        /// Retrieves whether an ISO language of the form "xx-yy" is supported or not.
        /// </summary>
        /// <remarks>It is possible for an invalid culture code to be used.  This code is safe for an invalid ISO language code.</remarks>
        /// <param name="languageIso">A valid ISO language code</param>
        public static bool SupportedLanguage(string languageIso)
        {
            // Comparison is exact and case sensitive on the culture name, so "en-gb" does not
            // match "en-GB"; an unknown code just returns false.
            return SupportedCultures().Any(c => c.Name == languageIso);
        }

        /// <summary>
        /// Retrieves the collection of supported cultures.
        /// </summary>
        /// <remarks>The invariant culture is not part of this collection.</remarks>
        /// <returns>A valid collection of cultures.  If there are no languages specified then an empty collection will be returned.</returns>
        public static IEnumerable<CultureInfo> SupportedCultures()
        {
            // A satellite folder counts only if it holds this assembly's resource DLL, named after
            // the namespace.
            string name = $"{typeof(Translation).Namespace}.resources.dll";
            string[] subdirs = Directory.GetDirectories(Application.StartupPath);
            // The full culture list is fetched once and reused for every folder instead of per
            // lookup.
            var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            IList<CultureInfo> languages = new List<CultureInfo>();

            foreach (string dir in subdirs)
            {
                // Folders whose names do not map to a culture yield null and are skipped, so
                // unrelated subfolders are ignored.
                CultureInfo language = CommonGlobals.ToFullCulture(Path.GetFileName(dir), cultures);
                if (language != null && File.Exists(Path.Combine(dir, name)))
                {
                    languages.Add(language);
                }
            }

            // The list is rebuilt from disk on each call, so callers that loop should keep the
            // result.
            return languages;
        }
    } //End class
}
