/*
 * Filters P25/conventional address book entries to the network that the channel profile reports as
 * current.
 */
using Garteno.DataSchema;
using Tiers.T8200;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class NetworkAddressBookPresetEntryIdRelationship : AddressBookPresetEntryIdRelationship
    {
        public NetworkAddressBookPresetEntryIdRelationship(IProvider provider, ChannelProfile channelProfile, ChannelUtils channelUtils)
            : base(provider, channelProfile, channelUtils)
        {
        }

        public override bool Selector(IProvider provider, int recordNumber)
        {
            // OverrideNetworkId, when set, still replaces this value inside
            // AddressBookEntrySelector.
            int currentNetworkId = _channelProfile.GetCurrentId(provider);
            return AddressBookEntrySelector(provider, recordNumber, currentNetworkId);
        }
    }
}
