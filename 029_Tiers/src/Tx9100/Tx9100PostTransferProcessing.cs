/*
 * Handles moving a configuration from one tier type to another, with this tier as the destination.
 * Preparation runs registered hooks and a 9100-specific adjustment, then returns no validation
 * results. Post-processing runs hooks, clears a flag and fixes menus. It then resets fields
 * according to whether the source and destination are mobile, updates key settings and clears the
 * task log. Both stages name the event by joining the source and destination tier types with "->"
 * and look up hooks by that name.
 */
namespace Tiers.Tx9100
{
    using System.Collections.Generic;
    using Common;
    using Garteno.Utilities;
    using Garteno.DataSchema;
    using Types;
    using Tiers.T8200;
    using XpaCore;

    internal class Tx9100PostTransferProcessing
    {
        public static IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo, ITier destTier)
        {
            var sourceProvider = sourceTierInfo.CurrentVersion.Provider;
            var destProvider = destTierInfo.CurrentVersion.Provider;

            // For example, source type A and destination type B give the event name "A->B", and
            // the reverse direction is a different event.
            var eventName = sourceTierInfo.TierType + "->" + destTierInfo.TierType;

            var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
            // We only want to run hooks on transfer to a 9100 (or 9000) tier
            if (destTier is Tx9100Tier && tierHooks.HasPreparePostTransferProcessingHandler(eventName))
            {
                tierHooks.HandlePreparePostTransferProcessing(eventName, sourceProvider, destProvider);
            }

            // pre-processing prior to transfer from 9100 OR 9100 msg lists clipped prior to transfer to non 9100 tier OR resetting mt vs desktop 9100 modulation
            if (TierTypeProperties.Is9100(sourceTierInfo))
            {
                TierSupportHelpers.Support(destProvider).ChannelProfile.ResetModulationIfRequired(sourceProvider, destProvider);
            }
            else if (TierTypeProperties.Is9100(destTierInfo))
            {
                TierSupportHelpers.Support(destProvider).MessageLists.NotifyMessageListMessageIdsOutOfRange(sourceProvider, destProvider);
            }

            // This always returns an empty set, so this stage never reports validation results.
            return new ValidationResult[] { };
        }

        public virtual void PostProcessTransferredTier(ITierInfo sourceTierInfo, ITierInfo destTierInfo, ITier destTier)
        {
            IProvider sourceProvider = sourceTierInfo.CurrentVersion.Provider;
            IProvider destProvider = destTierInfo.CurrentVersion.Provider;

            var eventName = sourceTierInfo.TierType + "->" + destTierInfo.TierType;

            var tierHooks = TierSupportHelpers.Support(destTier).TierHooks;
            // We only want to run hooks on transfer to a 9100 (or 9000) tier
            if (destTier is Tx9100Tier && tierHooks.HasPostTransferProcessingHandler(eventName))
            {
                tierHooks.HandlePostTransferProcessing(eventName, sourceProvider, destProvider);
            }

            bool wasMobile = TierTypeProperties.IsMobile(sourceTierInfo);
            bool isMobile = TierTypeProperties.IsMobile(destTierInfo);

            // Turn the "Force to Internal Options Audio" flag off
            destProvider.Items[44].Fields["DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL"].ValueLong(1, 0);

            // Menu post-processing gets the head partitions of both providers, with the
            // destination first.
            TierSupportHelpers.Support(destTier).Menu.PostTransferProcessing(destTier, destProvider.HeadPartition, sourceProvider.HeadPartition);

            // A branch runs only when the mobile status changes. Mobile to non-mobile resets the
            // mobile-only settings, and non-mobile to mobile revalidates baud rates and related
            // settings. A transfer within the same class runs neither branch.
            if (wasMobile && !isMobile)
            {
                PostTransferMobileToPortable(sourceProvider, destTier, destProvider);
            }
            else if (!wasMobile & isMobile)
            {
                PostTransferPortableToMobile(destTier, destProvider);
            }

            TierSupportHelpers.Support(destTier).KeySettings.KeySettingsPostTransferProcessing(sourceTierInfo.TierType, destTierInfo.TierType, destProvider);

            // The task log is cleared as the last step, after all the resets above.
            TierSupportHelpers.Support(destTier).DatabaseLog.ClearTaskLogEntries(destProvider, true);
        }

        /// <summary>
        /// Runs only for a non-mobile source and a mobile destination. The backlight reset here is
        /// also done at the end of the reverse branch.
        /// </summary>
        private void PostTransferPortableToMobile(ITier destTier, IProvider destProvider)
        {
            TierSupportHelpers.Support(destTier).SerialPortSettings.ValidateAllBaudRates(destTier);

            TierSupportHelpers.Support(destTier).ControlHead.ResetBacklightWithIncomingCalls(destProvider.HeadPartition);

            TierSupportHelpers.Support(destTier).LoneWorker.OnTierTransferToMobile(destTier.CurrentProvider);
        }

        private void PostTransferMobileToPortable(IProvider sourceProvider, ITier destTier,
                                                  IProvider destProvider)
        {
            var internalOptions = destProvider.Items[21];
            // Record indices run from 1 to RecordCount inclusive, and every record of item 21 has
            // these three fields reset to their defaults.
            for (var i = 1; i <= internalOptions.RecordCount; i++)
            {
                internalOptions.Fields["IncludePTTSignallingWithEPTT2"].ResetToDefault(i);
                internalOptions.Fields["HookswitchMonitor"].ResetToDefault(i);
                internalOptions.Fields["HookswitchMoniterOverrides"].ResetToDefault(i);
            }

            var radioIds = destProvider.Items[5];
            for (var i = 1; i <= radioIds.RecordCount; i++)
            {
                radioIds.Fields["NoiseBlanker"].ResetToDefault(i);
            }

            // Each of these single fields is reset on record 1 only, unlike the per-record loops
            // above and below.
            foreach (var fieldName in new[]
                                          {
                                              "34.T2000MicAttached",
                                              "34.PATimer", "34.PAPresetVolLevel",
                                              "1096.PTTPressCallSetup3", "1096.De-keyAfterPTTCallSetup3",
                                              "1096.PTTMonitor3", "1096.De-keyAfterPTTMonitor3",
                                              "1096.PTTInhibitedByEmergency3", "1096.PTTInhibitedByMicOnHook3",
                                              "1096.PTTInhibitedByExternalControl3", "1096.PTTInhibitIsIndicatedToUser3",
                                              "1096.DSDBM_PTT_IMPOLITE_ON_2_CLICKS3", "1096.PTTTransmissionType3",
                                              "1096.PTTStateIsReflected3", "1096.MicSelect3", "212.DSDBM_ENABLE_110W_BOOSTER", "34.PowerOnMode"
                                          })
            {
                destProvider.Field(fieldName).ResetToDefault(1);
            }

            // Items 16 and 1016 get the same per-record reset of the two scan fields.
            foreach (var itemId in new[] { 16, 1016 })
            {
                var channels = destProvider.Items[itemId];
                for (var i = 1; i <= channels.RecordCount; i++)
                {
                    channels.Fields["OffHookScan"].ResetToDefault(i);
                    channels.Fields["ResumeScanWhenPutOnHook"].ResetToDefault(i);
                }
            }

            destProvider.Items[1109].Fields["IOPCTS"].ValueLong(1, 0);
            destProvider.Items[1109].Fields["IOPRTS"].ValueLong(1, 0);

            TierSupportHelpers.Support(destProvider).SixteenWaySelector.OnPostTransferToPortable(destTier);

            destProvider.Field("DSDBM_LISTEN_IN_ENABLED").ValueLong(1, 0);
            destProvider.Field("DSDBM_HOOKSWITCH_LISTEN_IN_MUTE_ENABLED").ValueLong(1, 0);

            // The PA speaker state is read from the source provider. If it was enabled, the
            // destination is told it is disabled, with false as the second argument.
            if (TierSupportHelpers.Support(destProvider).PASpeaker.IsPASpeakerEnabled(sourceProvider))
            {
                TierSupportHelpers.Support(destProvider).PASpeaker.OnPASpeakerDisabled(destTier.CurrentProvider, false);
            }
            TierSupportHelpers.Support(destProvider).ControlHead.ResetBacklightWithIncomingCalls(destProvider.HeadPartition);
        }

        /// <summary>
        /// Chooses by destination item ID. Item 4 regenerates audible indicators from the source
        /// into the destination, item 90 rebuilds an info string item in the destination, and any
        /// other ID does nothing.
        /// </summary>
        public static void ProcessInvalidRecordCountForTransfer(IProvider sourceProvider, IProvider destProvider,
                                                                IDbItem destinationItem)
        {
            switch (destinationItem.ItemId)
            {
                case 4:
                    CommonBackwardsCompatiblity.RegenAudibleIndicators(sourceProvider, destProvider);
                    return;

                case 90:
                    TierSupportHelpers.Support(destProvider).CustomStringUtil.RebuildInfoStringItem(destProvider);
                    return;
            }
        }
    }
}
