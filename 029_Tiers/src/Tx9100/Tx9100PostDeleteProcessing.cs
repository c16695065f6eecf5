/*
 * Runs follow-up processing after a record is deleted from a grid, choosing by grid ID between
 * tier support components and the delegate tier's provider owner. Channel and zone deletions also
 * call a helper that reads the current zone's channel counts.
 */
namespace Tiers.Tx9100
{
    using Types;
    using Garteno.DataSchema;

    internal static class Tx9100PostDeleteProcessing
    {
        public static bool RecordDeleted(ITier tier, ITier delegateTier, IProvider provider, string gridId, string uiid,
                                         int deletedRecordNumber)
        {
            // This stays false unless a zone deletion sets it, so a channel deletion returns false
            // once its emergency processing is done.
            var result = false;
            switch (gridId)
            {
                case "Channels9000":
                    TierSupportHelpers.Support(tier).Emergency.OnChannelPostDeleteProcessing(tier);
                    AssertChannelItemsMatch(tier.CurrentProvider);
                    break;
                case "Zones":
                    // The zone handler gets the grid ID, UI ID and deleted record number, and its
                    // answer is returned after the helper runs.
                    result = TierSupportHelpers.Support(tier).Zones.OnPostDeleteProcessingZone(tier, delegateTier, gridId, uiid,
                                                                                             deletedRecordNumber);
                    AssertChannelItemsMatch(tier.CurrentProvider);
                    break;
                case "Network":
                    return TierSupportHelpers.Support(tier).ChannelProfile.OnPostDeleteProcessingChannelProfile(tier);
                case "TalkGroups":
                    return TierSupportHelpers.Support(tier).TalkGroups.OnPostDeleteProcessing(tier);
                default:
                    return delegateTier.ProviderOwner.PostDeleteProcessing(provider, gridId, uiid,
                                                                           deletedRecordNumber);
            }
            return result;
        }

        private static void AssertChannelItemsMatch(IProvider provider)
        {
            var zoneItem = provider.Items[8];
            var cibItem = provider.Items[7];
            var channelItem = provider.Items[5];

            var currentZoneNumber = provider.Field("DSDBM_CURRENT_ZONE_NR").ValueLong(1);
            // The zone ID comes from the zone record at the current zone number, and it is then
            // matched against the zone ID field of item 7.
            var currentZoneId = zoneItem.Fields["DSDBM_ZONE_ID"].ValueLong(currentZoneNumber);
            var cibChannelsInZone = cibItem.CountMatchesLong("DSDBM_CIB_ZONE_ID", currentZoneId);
            var channelsInZone = channelItem.RecordCount;
        }
    }
}
