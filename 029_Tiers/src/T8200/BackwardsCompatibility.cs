using Types;

namespace Tiers.T8200
{
    /// <summary>
    /// Converts a configuration from one database version of this tier to another. The per-version
    /// steps of this tier's feature modules are registered with TierHooks and run by
    /// HandleCompatibility before this is called; what is left is the rebuild of the items derived
    /// from others, as the sibling tiers do it.
    /// </summary>
    internal static class BackwardsCompatibility
    {
        /// <summary>
        /// Runs one version step, from sourceKey to destKey. A multi-version conversion calls this
        /// once per adjacent step and sets lastBackwardsCompatibilityCall only on the final one;
        /// the menu and string rebuild runs only then, once, into destProvider.
        /// </summary>
        public static bool RunBackwardsCompatibility(ITier tier, string sourceKey, IProvider sourceProvider, string destKey, IProvider destProvider, bool lastBackwardsCompatibilityCall)
        {
            if (lastBackwardsCompatibilityCall)
            {
                TierSupport support = TierSupportHelpers.Support(tier);
                support.Menu.RebuildMenu(destProvider);
                support.CustomStringUtil.RebuildMenuTitleStringsItem(destProvider);
                support.Menu.CopyAllCustomMenuTitles(destProvider);
                support.CustomStringUtil.RebuildInfoStringItem(destProvider);
                support.CustomStringUtil.RebuildLSKStringItem(destProvider);
            }

            return true;
        }
    }
}
