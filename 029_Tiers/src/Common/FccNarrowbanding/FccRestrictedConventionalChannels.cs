/*
 * Decides whether any conventional channel has a transmit frequency that FccRestrictions treats as
 * restricted. ListMidAndWideBandChannelRecords picks the channel records of item 1123 that count
 * as mid or wide band. AreAnyConventionalChannelsRestricted then parses each picked channel's
 * transmit frequency, asks FccRestrictions about it, and stops at the first hit. When item 200
 * exists, the pick uses a join between channels and the network records of item 21, plus a
 * modulation check. Otherwise a nonzero bandwidth alone selects a channel.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.FccNarrowbanding
{
    public class FccRestrictedConventionalChannels
    {
        public virtual bool AreAnyConventionalChannelsRestricted(IProvider provider, FccRestrictions fccRestrictions)
        {
            var channelItem = provider.Items[1123];

            // The record list is a lazy query, so the join and filter run while this loop
            // enumerates it; an empty list gives false.
            foreach(var channelRecord in ListMidAndWideBandChannelRecords(provider))
            {
                // double.Parse throws on text that is not a number, so a channel with a blank or
                // malformed transmit frequency ends the whole check with an exception.
                var tx = double.Parse(channelItem.Fields["ChannelTxFreqUI"].ValueString(channelRecord));

                if (fccRestrictions.IsChannelFrequencyRestricted(tx))
                {
                    return true;
                }
            }

            return false;
        }

        public virtual IEnumerable<int> ListMidAndWideBandChannelRecords(IProvider provider)
        {
            var channelItem = provider.Items[1123];
            var networksItem = provider.Items[21];
            
            var networkIdField = networksItem.Fields["DSDBM_NETWORK_ID"];
            var bandwidthField = channelItem.Fields["ChannelBandwidth"];
            var modulationField = channelItem.Fields["DSDBM_CHANNEL_APCO_MODULATOR_TYPE"];
            var channelNetworkIdField = channelItem.Fields["ChannelNetworkIdUi"];

            // A trunking channel is selected only when its network's modulation is one of these
            // three types, whatever its bandwidth.
            var restrictedNetworkModulationTypes = new HashSet<cpapcv_networkModulationType_t>()
            {
                cpapcv_networkModulationType_t.cpapcv_networkModulationType_12_5KHz_FDMA,
                cpapcv_networkModulationType_t.cpapcv_networkModulationType_18kHz_Dual_Path,
                cpapcv_networkModulationType_t.cpapcv_networkModulationType_6_25KHz_12_5KHz_Dual_Path
            };

            IEnumerable<int> restrictedChannelRecords = null;
            
            if (provider.Items.Exists(200))
            {
                var radioProfileItem = provider.Items[200];

                var profileModulationField = radioProfileItem.Fields["DSDBM_NETWORK_MODULATION_TYPE"];

                // Inner join on network id: a channel with no matching network record is dropped,
                // and a channel matching two network records appears twice. A channel is kept if
                // its bandwidth is nonzero and the modulation read from item 200 at the network's
                // record number is not APCO25Phase2. It is also kept if it is a trunking channel
                // and that modulation is in the set above. Example: a trunking channel with
                // bandwidth 0 on a 12.5 kHz FDMA network is kept.
                restrictedChannelRecords = channelItem.RecordNumbers
                    .Join(networksItem.RecordNumbers,
                        record => channelNetworkIdField.ValueLong(record),
                        networkRecord => networkIdField.ValueLong(networkRecord),
                    (record, networkRecord) => new { record, networkRecord })
                    .Where(a =>
                        (bandwidthField.ValueLong(a.record) != 0 && profileModulationField.ValueLong(a.networkRecord) != (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_APCO25Phase2) ||
                        ((modulationField.ValueLong(a.record) == (long)cpapcv_channelModulationType_t.cpapcv_channelModulationType_Trunking) && restrictedNetworkModulationTypes.Contains((cpapcv_networkModulationType_t)profileModulationField.ValueLong(a.networkRecord))))
                    .Select(a => a.record);
           }
           else
           {
                // Without item 200 there is no modulation check, so the channel's modulation value
                // is ignored.
                restrictedChannelRecords = channelItem.RecordNumbers.Where(record => bandwidthField.ValueLong(record) != 0);
            }

            return restrictedChannelRecords;
        }
    }
}
