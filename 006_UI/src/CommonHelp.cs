using System.Linq;
using System.Windows.Forms;

using XpaCore;
using TerminalSupportSoftwareResources.Properties;


namespace UI
{
    /// <summary>
    /// Helper methods to identify the help file appropriate for this product.
    /// </summary>
    static class CommonHelp
    {
        /// <summary>
        /// Retrieve the help file path appropriate for this product based on tierType.
        /// When running from the IDE then the help file will be sought from a relative path targetting the HelpFiles project directory, otherwise the help file will be sought
        /// within the application startup folder.
        /// </summary>
        /// <param name="tierType">The product type</param>
        /// <returns>An absolute path to the help file including its filename.  Null if one was not determined.</returns>
        public static string HelpFilePath(Types.TierType tierType)
        {
            string helpFilename = string.Empty;

            // The switch is on the tier category, not the raw tier, so variants that map to one
            // category share a help file.
            switch (Types.TierTypeExtensions.ToTierCategory(tierType))
            {
                case Types.TierType.R550:
                    helpFilename = Resources.HelpFile_tm8kp;
                    break;
                case Types.TierType.R400:
                    helpFilename = Resources.HelpFile_tm82p;
                    break;
                case Types.TierType.R800:
                    helpFilename = Resources.HelpFile_tm93p;
                    break;
                case Types.TierType.R450:
                case Types.TierType.R451:
                    helpFilename = Resources.HelpFile_tx9kc;
                    break;
                case Types.TierType.R500:
                case Types.TierType.R501:
                    helpFilename = Resources.HelpFile_tx9kp;
                    break;
                case Types.TierType.R502:
                    helpFilename = Resources.HelpFile_tx9k99p;
                    break;
                // None yields an empty string while an unlisted category yields null, so callers
                // can tell "no product" apart from "no help file known".
                case Types.TierType.Unknown:
                    return string.Empty;
                default:
                    return null;
            }

            //If running from the IDE then adjust the help filename to point to the directory in which they reside
            if (CommonGlobals.IsExecutingFromIDE())
                helpFilename = System.IO.Path.Combine("..", "..", "..", "HelpFiles", helpFilename);

            // When helpFilename is already absolute, Path.Combine ignores the startup path.
            return System.IO.Path.Combine(Application.StartupPath, helpFilename);
        }
    }
}
