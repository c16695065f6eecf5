/*
 * Abstract base for filtering address book records down to P25/conventional entries that belong to
 * one network. A subclass's Selector chooses the current network id and passes it to
 * AddressBookEntrySelector. That method follows the address book row to the first P25/conventional
 * row sharing its entry id, then dispatches on that row's entry type. Each branch compares a set
 * id stored on the row with the list the channel profile assigns to the network; channels instead
 * resolve their network through ChannelUtils.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.T8200;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public abstract class AddressBookPresetEntryIdRelationship : AddressBookForeignKeyRelationship
    {
        protected readonly ChannelProfile _channelProfile;
        protected readonly ChannelUtils _channelUtils;

        public AddressBookPresetEntryIdRelationship(IProvider provider, ChannelProfile channelProfile, ChannelUtils channelUtils)
            : base(provider)
        {
            _channelProfile = channelProfile;
            _channelUtils = channelUtils;
        }

        /// <summary>
        /// When set, this replaces whatever network id the subclass passes in; null leaves the
        /// passed id in force.
        /// </summary>
        public int? OverrideNetworkId { get; set; }

        protected bool AddressBookEntrySelector(IProvider provider, int recordNumber, int currentNetworkId)
        {
            if(OverrideNetworkId.HasValue)
            {
                currentNetworkId = OverrideNetworkId.Value;
            }

            var addressBookRow = provider.Torso().DSDBM_ADDRESS_BOOK[recordNumber];
            var addressBookEntryId = addressBookRow.DSDBM_ADDRESS_BOOK_ENTRY_ID;

            // Precondition: a P25/conventional row with this entry id must exist, because First
            // throws InvalidOperationException when none matches.
            var conventionalRow = provider.Torso().DSDBM_ADDRESS_BOOK_P25_AND_CONV.First(r => r.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID == addressBookEntryId);

            var conventionalRowType = conventionalRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
            // Only the five types tested here can pass; any other entry type falls through to
            // false.
            if (conventionalRowType == dsdbm_convOrP25AddressBookEntry_t.P25Channel)
            {
                return IsChannelFromCurrentNetwork(provider, conventionalRow, currentNetworkId);
            }
            else if (conventionalRowType == dsdbm_convOrP25AddressBookEntry_t.P25Talkgroup)
            {
                return IsTalkgroupFromCurrentNetwork(provider, conventionalRow, currentNetworkId);
            }
            else if (conventionalRowType == dsdbm_convOrP25AddressBookEntry_t.P25PhoneCall)
            {
                return IsPhoneCallFromCurrentNetwork(provider, conventionalRow, currentNetworkId);
            }
            else if (conventionalRowType == dsdbm_convOrP25AddressBookEntry_t.P25Status)
            {
                return IsStatusFromCurrentNetwork(provider, conventionalRow, currentNetworkId);
            }
            else if (conventionalRowType == dsdbm_convOrP25AddressBookEntry_t.P25Summary)
            {
                return IsCallListFromCurrentNetwork(provider, conventionalRow, currentNetworkId);
            }
            return false;
        }

        /// <summary>
        /// The zone id column is passed as the channel id, together with the channel group, to look
        /// up the channel's network. The entry passes when that network equals the current one.
        /// </summary>
        private bool IsChannelFromCurrentNetwork(IProvider provider, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow conventionalAddressBookRow, int currentNetworkId)
        {
            var channelGroup = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP;
            var channelId = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID;
            var channelNetworkId = _channelUtils.GetNetworkIdForChannel(provider, channelId, channelGroup);
            return channelNetworkId == currentNetworkId;
        }

        /// <summary>
        /// The entry's talkgroup set id must equal the talkgroup list that the profile assigns to
        /// the network.
        /// </summary>
        private bool IsTalkgroupFromCurrentNetwork(IProvider provider, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow conventionalAddressBookRow, int currentNetworkId)
        {
            var talkgroupId = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID;
            var talkgroupListId = _channelProfile.GetTalkgroupListByNetworkId(provider, currentNetworkId);
            return talkgroupId == talkgroupListId;
        }

        /// <summary>
        /// Passes when the entry's phone call set id equals the network's phone call list.
        /// </summary>
        private bool IsPhoneCallFromCurrentNetwork(IProvider provider, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow conventionalAddressBookRow, int currentNetworkId)
        {
            var phoneCallId = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID;
            var phoneCallList = _channelProfile.GetPhoneCallListByNetworkId(provider, currentNetworkId);
            return phoneCallId == phoneCallList;
        }

        /// <summary>
        /// Passes when the entry's status list set id equals the network's status list.
        /// </summary>
        private bool IsStatusFromCurrentNetwork(IProvider provider, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow conventionalAddressBookRow, int currentNetworkId)
        {
            var statusId = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID;
            var statusList = _channelProfile.GetStatusListByNetworkId(provider, currentNetworkId);
            return statusId == statusList;
        }

        /// <summary>
        /// The Summary type is matched through the call id set id against the network's call list.
        /// </summary>
        private bool IsCallListFromCurrentNetwork(IProvider provider, DSDBM_ADDRESS_BOOK_P25_AND_CONVRow conventionalAddressBookRow, int currentNetworkId)
        {
            var callListId = conventionalAddressBookRow.DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID;
            var callList = _channelProfile.GetCallListByNetworkId(provider, currentNetworkId);
            return callListId == callList;
        }
    }
}
