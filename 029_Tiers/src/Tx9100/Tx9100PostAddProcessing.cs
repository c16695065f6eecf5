/*
 * Runs follow-up processing after a record is added, inserted or pasted in a grid, choosing the
 * work by grid ID. Added records are sent to tier support components. Inserted and pasted records
 * are handled here for a few grids and otherwise passed to the delegate tier's provider owner.
 * While insert and paste work, UI updates on field change are turned off for the current provider.
 */
namespace Tiers.Tx9100
{
    using Types;

    internal static class Tx9100PostAddProcessing
    {
        public static bool CheckAddedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId)
        {
            // Unknown grid IDs return false. ScanGroups and RadioIDs fall through to true, and
            // RadioIDs gets no processing at all.
            switch (gridId)
            {
                case "ScanGroups":
                    TierSupportHelpers.Support(tier).ScanGroups.OnPostAddProcessingScanGroup(delegateTier, provider, gridId);
                    break;

                case "Network":
                    return TierSupportHelpers.Support(tier).ChannelProfile.OnPostAddProcessing(tier, delegateTier, provider, gridId);

                case "Channels9000":
                    return TierSupportHelpers.Support(tier).Channels.OnPostAddProcessing(delegateTier, provider, gridId);

                case "TrkControlChannels9000":
                    return TierSupportHelpers.Support(tier).ControlChannelLists.AddTrunkControlChannel(tier);

                case "ControlChannelLists":
                    // Because of the short-circuit &&, the trunk control channel list is added
                    // only when list post-add processing returns true. Otherwise false is returned
                    // and nothing is added.
                    return TierSupportHelpers.Support(tier).ControlChannelLists.PostAddProcessingList(provider)
                        && TierSupportHelpers.Support(tier).ControlChannelLists.AddTrunkControlChannelList(tier);

                case "TalkgroupSets":
                    return TierSupportHelpers.Support(tier).TalkGroups.PostAddProcessingList(provider);

                case "TalkGroups":
                    return TierSupportHelpers.Support(tier).TalkGroups.PostAddProcessingMember(provider);

                case "SiteLists":
                    return TierSupportHelpers.Support(tier).SiteLists.PostAddProcessingList(provider);

                case "SiteIDs":
                    return TierSupportHelpers.Support(tier).SiteLists.PostAddProcessingMember(provider);

                case "KMFProfiles":
                    return TierSupportHelpers.Support(tier).KmfProfiles.PostAddProcessingKMFProfile(tier);

                case "RadioIDs":
                    break;

                default:
                    return false;
            }

            return true;
        }

        public static bool CheckInsertedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId, int recordNumber)
        {
            // The flag is saved first so that the finally block can restore the caller's setting,
            // even when an exception is thrown or a branch returns early.
            bool updateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;

            try
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                if (gridId == "Network")
                {
                    // A newly inserted network record is handled by repeating the channel profile
                    // at the inserted position, and it is never passed to the delegate.
                    TierSupportHelpers.Support(tier).ChannelProfile.RepeatProfile(tier, recordNumber);
                    return true;
                }

                return delegateTier.ProviderOwner.PostInsertProcessing(provider, gridId, recordNumber);
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = updateUIOnFieldChange;
            }
        }

        public static bool CheckPastedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId)
        {
            bool updateUIOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;

            try
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                switch (gridId)
                {
                    // Pastes into these two grids are accepted with no processing, and every other
                    // grid goes to the delegate owner.
                    case "StatusIDs":
                        return true;
                    case "grdMPTStatusMsg":
                        return true;
                    default:
                        return delegateTier.ProviderOwner.PostPasteProcessing(provider, gridId);
                }
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = updateUIOnFieldChange;
            }
        }
    }
}
