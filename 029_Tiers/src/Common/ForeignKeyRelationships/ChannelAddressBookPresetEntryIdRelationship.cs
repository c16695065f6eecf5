/*
 * Filters P25/conventional address book entries to the network of the radio's current channel.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.T8200;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class ChannelAddressBookPresetEntryIdRelationship : AddressBookPresetEntryIdRelationship
    {
        public ChannelAddressBookPresetEntryIdRelationship(IProvider provider, ChannelProfile channelProfile, ChannelUtils channelUtils)
            : base(provider, channelProfile, channelUtils)
        {
        }

        public override bool Selector(IProvider provider, int recordNumber)
        {
            // Row 1 of the navigator storage holds the current channel number, which is used
            // directly as the channel record index. That channel's network id is then used unless
            // OverrideNetworkId is set.
            var channelRecord = provider.Torso().DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS[1].DSDBM_CURRENT_CHANNEL_NR;
            var currentNetworkId = provider.Torso().DSDBM_CHANNEL[channelRecord].DSDBM_5_CHANNEL_NETWORK_ID_UI;
            return AddressBookEntrySelector(provider, recordNumber, currentNetworkId);
        }
    }
}
