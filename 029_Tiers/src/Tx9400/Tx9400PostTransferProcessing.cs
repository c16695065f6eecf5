using System.Collections.Generic;
using Garteno.Utilities;
using Types;
using XpaCore;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Migrates settings after a configuration is transferred between radio models. Transfer
    /// hooks are keyed as "Source-&gt;Dest", for example "TM9400-&gt;TP9400".
    /// </summary>
    internal static class Tx9400PostTransferProcessing
    {
        /// <summary>
        /// Runs before data is copied between models. It never returns failures, only an empty set.
        /// </summary>
        public static IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo, ITier destTier)
        {
            var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
            var destProvider = destTierInfo.CurrentVersion.Provider;
            var transferDirection = string.Format("{0}->{1}", sourceTierInfo.TierType, destTierInfo.TierType);

            var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
            // Model-specific hooks run only when the destination is a Tx9400 tier.
            if (destTier is Tx9400Tier && tierHooks.HasPreparePostTransferProcessingHandler(transferDirection))
            {
                tierHooks.HandlePreparePostTransferProcessing(transferDirection, sourceProvider, destProvider);
            }

            return new ValidationResult[0];
        }

        /// <summary>
        /// Runs after the Tx9100 delegate's post-transfer steps. Settings that a portable or a
        /// mobile cannot use are reset, and the user is told which PTT settings were defaulted.
        /// </summary>
        public static void PostProcessTransferredTier(ITierInfo sourceTierInfo, ITierInfo destTierInfo, ITier destTier)
        {
            var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
            var destProvider = destTierInfo.CurrentVersion.Provider;
            var transferDirection = string.Format("{0}->{1}", sourceTierInfo.TierType, destTierInfo.TierType);

            var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
            if (destTier is Tx9400Tier && tierHooks.HasPostTransferProcessingHandler(transferDirection))
            {
                tierHooks.HandlePostTransferProcessing(transferDirection, sourceProvider, destProvider);
            }

            var destTierSupport = TierSupportHelpers.Support(destTier);
            bool wasMobile = TierTypeProperties.IsMobile(sourceTierInfo);
            bool isMobile = TierTypeProperties.IsMobile(destTierInfo);

            if (wasMobile && !isMobile)
            {
                // Mobile to portable: the internal options PTT is not fitted to a portable.
                destTierSupport.Ptt.NotifyInternalOptionPttNotAvailable(destTier, sourceProvider, destProvider);
            }
            else if (!wasMobile && isMobile)
            {
                // Portable to mobile: a mobile has no bluetooth.
                destTierSupport.Bluetooth.ResetAllBluetoothOptions(destProvider);
                destTierSupport.Ptt.NotifyBlueToothPttNotAvailable(destTier, sourceProvider, destProvider);
            }
        }
    }
}
