using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common.Frequencies;
using Types;
using Types.Vector;

namespace Tiers.T8100
{
    /// <summary>
    /// Channel checks of the T8100 tier.
    /// </summary>
    internal static class ChannelsVal
    {
        /// <summary>
        /// The network record (1-based) the channel at channelRecordNr uses, found through the
        /// channel's network reference as the T8200 channel utilities do; -1 for a record out of
        /// range.
        /// </summary>
        public static int FindChannelsNetworkRecordNr(ITier tier, int channelRecordNr)
        {
            return TierSupportHelpers.SupportBase(tier).T8200.ChannelUtils.GetChannelProfileRecord(tier, channelRecordNr);
        }

        /// <summary>
        /// The signalling system record (1-based, in the table the network's signalling type
        /// picks) of the network the channel at channelRecordNr uses. The network's signalling
        /// pointer is 0-based, so pointer 0 is record 1.
        /// </summary>
        public static int FindChannelsSignallingRecordNr(ITier tier, int channelRecordNr)
        {
            int networkRecord = FindChannelsNetworkRecordNr(tier, channelRecordNr);
            return tier.CurrentProvider.Items[21].Fields["SignallingPointer"].get_ValueLong(networkRecord) + 1;
        }

        /// <summary>Item 53: per network (record for record) its emergency channel.</summary>
        private const int EmergencyChannelItem = 53;

        /// <summary>
        /// A channel may not be deleted while a programmable IO pin goes to it (home or preset
        /// channel). When it is a network's dedicated emergency channel the user is asked first,
        /// and on Yes that network's emergency channel type is set back to the current channel.
        /// The current channel is moved off the last record before that record goes.
        /// </summary>
        public static bool DeleteChannel(ITier tier, int recordNr)
        {
            IProvider provider = tier.CurrentProvider;
            int zoneId = provider.get_Field("ChannelZoneID").get_ValueLong(recordNr);
            int channelNr = provider.get_Field("DSDBM_CHANNEL_CHANNEL_NUMBER").get_ValueLong(recordNr);

            IDbField action;
            if (provider.TryGetField("1108.Action", out action))
            {
                for (int i = 1; i <= action.RecordCount; i++)
                {
                    string actionKey = provider.ProgIODefinitions.GetDigitalIOActionKey(action.get_ValueString(i), true);
                    if ((actionKey == "GOTO_HOME_CHANNEL" && IsChannel(provider, "DSDBM_HOME_ZONE_ID", "DSDBM_HOME_CHANNEL_NR", i, zoneId, channelNr))
                        || (actionKey == "PRESET_CHANNEL" && IsChannel(provider, "DSDBM_PRESET_ZONE_ID", "DSDBM_PRESET_CHANNEL_NR", i, zoneId, channelNr)))
                    {
                        tier.Messenger.Notify(Resources.ThisChannelIsAProgrammableIoPresetOrHomeChannelAndCanNotBeDeleted, NotifyStyle.Warning);
                        return false;
                    }
                }
            }

            var dedicatedNetworks = GetNetworksWithDedicatedEmergencyChannel(provider, zoneId, channelNr);
            if (dedicatedNetworks.Count > 0)
            {
                if (tier.Messenger.Notify(Resources.ThisChannelIsInUseAsADedicatedEmergencyChannelIfYouProceedTheEmergencyChannelTypeWillBeSetToCurrentD,
                                          NotifyStyle.YesNo) != NotifyResult.Yes)
                {
                    return false;
                }
                foreach (int networkRecord in dedicatedNetworks)
                {
                    provider.Items[EmergencyChannelItem].Fields["ChannelType"].set_ValueLong(networkRecord, (int)pscvem_emergencyChannelType_t.PSCVEM_CURRENT_CHANNEL);
                }
            }

            IDbField currentChannel = provider.get_Field("CurrentChannelNr");
            int channelCount = provider.get_Field("ChannelID_t9k").RecordCount;
            if (currentChannel.get_ValueLong(1) == channelCount && channelCount > 1)
            {
                currentChannel.set_ValueLong(1, channelCount - 1);
            }
            return true;
        }

        /// <summary>
        /// The channel's burst references (repeater access tone and lead-in tone) index bursts of
        /// its network's signalling system; moving the channel to a network with another
        /// signalling system puts them back to their defaults.
        /// </summary>
        public static bool ValidateChannelNetworkID(ITier tier, object value, int recordNr)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem networks = provider.Items[21];
            int newNetworkRecord = networks.Fields["DSDBM_NETWORK_ID"].FindLong(Convert.ToInt32(value), SearchDirection.Down);
            if (newNetworkRecord == -1)
            {
                return true;
            }

            // The channel holds a zero-based network reference.
            int oldNetworkRecord = provider.Items[5].Fields["ChannelNetworkId"].get_ValueLong(recordNr) + 1;
            bool sameSignalling = oldNetworkRecord <= networks.RecordCount
                && networks.Fields["SignallingType"].get_ValueLong(oldNetworkRecord) == networks.Fields["SignallingType"].get_ValueLong(newNetworkRecord)
                && networks.Fields["SignallingPointer"].get_ValueLong(oldNetworkRecord) == networks.Fields["SignallingPointer"].get_ValueLong(newNetworkRecord);
            if (!sameSignalling)
            {
                foreach (string burstField in new[] { "5.RepeaterAccessTone", "5.Lead-In-Tone" })
                {
                    IDbField field;
                    if (provider.TryGetField(burstField, out field))
                    {
                        field.ResetToDefault(recordNr);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The receive or transmit frequency (MHz text) must lie in the radio's bands and pass the
        /// conventional channel checks; a new receive frequency is copied to an empty transmit
        /// frequency.
        /// </summary>
        public static bool ValidateFrequency(ITier tier, string uiid, int recordNr, string value)
        {
            return TierSupportHelpers.SupportBase(tier).T8200.FrequencyValidator.ValidateOnFrequencyChanged(
                new ConvBaseFrequencyChangeValidator("RXFREQ_T9K", "TXFREQ_T9K"), tier, value, uiid, recordNr);
        }

        /// <summary>
        /// Turning the transmit power off on a network's dedicated emergency channel needs the
        /// user's confirmation.
        /// </summary>
        public static bool ValidateTxPower(ITier tier, object value, int recordNr)
        {
            IProvider provider = tier.CurrentProvider;
            if (Convert.ToInt32(value) != (int)dsdbm_txPower_t.Off)
            {
                return true;
            }

            int zoneId = provider.get_Field("ChannelZoneID").get_ValueLong(recordNr);
            int channelNr = provider.get_Field("DSDBM_CHANNEL_CHANNEL_NUMBER").get_ValueLong(recordNr);
            if (GetNetworksWithDedicatedEmergencyChannel(provider, zoneId, channelNr).Count == 0)
            {
                return true;
            }
            return tier.Messenger.Notify(Resources.ThisChannelIsBeingUsedAsADedicatedEmergencyChannelAreYouSureYouWantToTurnOffTheTxPower,
                                         NotifyStyle.YesNo) == NotifyResult.Yes;
        }

        private static bool IsChannel(IProvider provider, string zoneUiid, string channelUiid, int recordNr, int zoneId, int channelNr)
        {
            return provider.get_Field(zoneUiid).get_ValueLong(recordNr) == zoneId
                && provider.get_Field(channelUiid).get_ValueLong(recordNr) == channelNr;
        }

        /// <summary>The network records whose emergency channel is dedicated to this channel.</summary>
        private static System.Collections.Generic.List<int> GetNetworksWithDedicatedEmergencyChannel(IProvider provider, int zoneId, int channelNr)
        {
            var networks = new System.Collections.Generic.List<int>();
            if (!provider.Items.Exists(EmergencyChannelItem))
            {
                return networks;
            }

            IDbItem emergencyChannels = provider.Items[EmergencyChannelItem];
            for (int i = 1; i <= emergencyChannels.RecordCount; i++)
            {
                if (emergencyChannels.Fields["ChannelType"].get_ValueLong(i) == (int)pscvem_emergencyChannelType_t.PSCVEM_DEDICATED_CHANNEL
                    && emergencyChannels.Fields["DSDBM_53_ZONE_ID"].get_ValueLong(i) == zoneId
                    && emergencyChannels.Fields["DSDBM_53_CHANNEL_NUMBER"].get_ValueLong(i) == channelNr)
                {
                    networks.Add(i);
                }
            }
            return networks;
        }
    }
}
