/*
 * Adjusts the destination provider's settings after configuration has been moved from one tier to
 * another. Which steps run depends on whether each side is a mobile tier and whether the
 * destination is a 9100 or IP Site Connect tier. The emergency mic, band support and restriction
 * steps run for every transfer. The returned list always holds exactly one result, from the
 * band-support check.
 */
using System.Collections.Generic;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    public static class T8200PostTransferProcessing
    {
        public static IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo)
        {
            var validationResults = new List<ValidationResult>();

            var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
            var destProvider = destTierInfo.CurrentVersion.Provider;

            var sourceTierIsMobile = TierTypeProperties.IsMobile(sourceTierInfo);
            var destTierIsMobile = TierTypeProperties.IsMobile(destTierInfo);

            // Non-mobile to mobile: only the serial port settings are converted.
            if (!sourceTierIsMobile && destTierIsMobile)
            {
                TierSupportHelpers.Support(destProvider).SerialPortSettings.TransferToMobile(destProvider);
            }
            else if (sourceTierIsMobile && !destTierIsMobile)
            {
                // Mobile to non-mobile: programmable I/O is prepared before the serial ports are
                // converted, and the audio source tap item is rebuilt only for destinations that
                // are not 9100.
                TierSupportHelpers.Support(destProvider).ProgIO.PrepareTransferToPortable(destProvider);
                TierSupportHelpers.Support(destProvider).SerialPortSettings.TransferToPortable(destProvider);
                TierSupportHelpers.Support(destProvider).LoneWorker.ResetLoneWorkerEmergencyTypeOnTierTransfer(sourceProvider, destProvider);
                if (!TierTypeProperties.Is9100(destTierInfo))
                {
                    TierSupportHelpers.Support(destProvider).ProgIO.RebuildAudioSrcTapConfigItem(sourceProvider, destProvider);
                }
            }
            else if (!sourceTierIsMobile && !destTierIsMobile && TierTypeProperties.Is9100(destTierInfo))
            {
                // Between two non-mobile tiers, serial ports are converted only when the
                // destination is a 9100.
                TierSupportHelpers.Support(destProvider).SerialPortSettings.TransferToPortable(destProvider);
            }

            // This runs for every combination of source and destination, after any branch-specific
            // conversion.
            TierSupportHelpers.Support(destProvider).Emergency.ResetEmergencyMicSourceOnTierTransfer(sourceProvider, destProvider);

            // The band-support result is collected before restrictions are updated, and it is the
            // only entry ever added to the list.
            validationResults.Add(TierSupportHelpers.Support(destProvider).RadioSpecifications.PreparePostTransferCheckBandSupport(sourceProvider, destProvider));

            TierSupportHelpers.Support(destProvider).RestrictionManager.PreparePostTransferUpdateRestrictions(destProvider);

            // This runs only for non-mobile sources, so it never repeats the lone worker reset
            // done in the mobile-to-non-mobile branch.
            if (!sourceTierIsMobile && destProvider.TierType == TierType.IP_Site_Connect)
            {
                TierSupportHelpers.Support(destProvider).LoneWorker.ResetLoneWorkerEmergencyTypeOnTierTransfer(sourceProvider, destProvider);
            }

            return validationResults;
        }
    }
}
