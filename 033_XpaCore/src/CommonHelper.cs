namespace XpaCore {
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Garteno.DataSchema;
    using Types;

    /// <summary>
    /// Common static XPA methods
    /// </summary>
    public static class CommonHelper {
        /// <summary>
        /// Gets the startup modes that are not basic modes, together with the color mode.
        /// </summary>
        public static IEnumerable<dsdbm_functionStartupMode_t> GetStartupColorModes() {
            // Keeps every enum value outside the basic set, plus Color, which is basic too, so
            // Color is the only mode both methods return. GetBasicStartupModes is re-run for each
            // value; order follows Enum.GetValues.
            return ((dsdbm_functionStartupMode_t[])System.Enum.GetValues(typeof(dsdbm_functionStartupMode_t)))
                .Where(i => !GetBasicStartupModes().Contains(i) || i == dsdbm_functionStartupMode_t.Color);
        }

        /// <summary>
        /// Gets startup colors that all tiers support.
        /// </summary>
        public static IEnumerable<dsdbm_functionStartupMode_t> GetBasicStartupModes() {
            // Iterator: a fresh sequence of three modes on every enumeration.
            yield return dsdbm_functionStartupMode_t.Off;
            yield return dsdbm_functionStartupMode_t.MinimumVolume;
            yield return dsdbm_functionStartupMode_t.Color;
        }

        /// <summary>
        /// Gets the tier type of the specified product filename.
        /// </summary>
        /// <param name="filename">The filename of the product.</param>
        /// <returns>The type of tier the filename refers to.</returns>
        public static TierType GetTierFromFilename(string filename) {
            var extension = Path.GetExtension(filename);
            // Matching is case-sensitive, so ".P91P" gives None; a name without an extension
            // yields an empty string and also None.
            switch (extension) {
            case ".p91p": return TierType.Matrix;
            case ".m91p": return TierType.SDS;
            case ".m82p": return TierType.DES;
            case ".p97p": return TierType.Scaffold;
            default: return TierType.Unknown;
            }
        }
    }
}
