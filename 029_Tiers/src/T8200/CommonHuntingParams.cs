/*
 * Writes the virtual hunt-channel item back into the raw items for the current network. The
 * current network ID from item 1107 selects a tracker value in item 106, raw item 109 records
 * carrying that tracker are cleared, and virtual item 1209 is copied in; items 110 and 1210 get
 * the same treatment only when both exist.
 */
using Types;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    public static class CommonHuntingParams
    {
        public static void CopyVirtualHuntingItemToRaw(Types.ITier tier)
        {
            Types.IProvider provider = tier.CurrentProvider;

            int huntingNetworkId = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // The network ID is used as the record number, so ID 3 reads the tracker from record
            // 3.
            int huntingNetworkIdTracker = provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(huntingNetworkId);

            Types.IDbItem rawHuntItem = provider.Items[109];
            Types.IDbItem virtualHuntItem = provider.Items[1209];

            rawHuntItem.EmptyItemByFilterLong("DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", huntingNetworkIdTracker, true);
            virtualHuntItem.CopyToItem(rawHuntItem);

            if (provider.Items.Exists(110) && provider.Items.Exists(1210))
            {
                Types.IDbItem rawNonApplicableItem = provider.Items[110];
                Types.IDbItem virtualNonApplicableItem = provider.Items[1210];

                rawNonApplicableItem.EmptyItemByFilterLong("DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", huntingNetworkIdTracker, true);
                virtualNonApplicableItem.CopyToItem(rawNonApplicableItem);
            }
        }

    }

}
