/*
 * Decides whether any frequency in the MPT trunked channel blocks is restricted.
 * MptDmrTrunkedChannels supplies the mid and wide band blocks. For each block, this code reads the
 * network id, start and stop channel, base frequency and spacing from item 100. It then expands
 * the block into its frequencies and returns true at the first one FccRestrictions flags.
 */
using System.Linq;
using Tiers.Common.MptDmrTrunking;
using Types;

namespace Tiers.Common.FccNarrowbanding
{
    public class FccRestrictedMptChannels
    {
        public virtual bool AreAnyMptChannelsRestricted(IProvider provider, FccRestrictions fccRestrictions, MptDmrTrunkedChannels trunkedChannels)
        {
            var trunkedRecords = trunkedChannels.ListMidAndWideBandChannelBlocks(provider);

            // With no blocks, this returns early, before item 100 or any of its fields are looked
            // up.
            if (!trunkedRecords.Any())
            {
                return false;
            }

            var trunkChannelItem = provider.Items[100];
            var networkIdField = trunkChannelItem.Fields["DSDBM_MPT_TRK_NETWORK_ID"];
            var startField = trunkChannelItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
            var stopField = trunkChannelItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
            var baseFrequencyField = trunkChannelItem.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"];
            var spacingField = trunkChannelItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"];

            foreach (var record in trunkedRecords)
            {
                var networkId = networkIdField.ValueLong(record);
                var start = startField.ValueLong(record);
                var stop = stopField.ValueLong(record);
                // Both the base frequency and the spacing are stored as text; double.Parse throws
                // if either is blank or not numeric.
                var baseFrequency = double.Parse(baseFrequencyField.ValueString(record));
                var spacing = double.Parse(spacingField.ValueString(record));

                var frequencies = trunkedChannels.ListFrequenciesForTrunkedChannelBlock(provider, networkId, start, stop,
                    baseFrequency, spacing);

                // A single restricted frequency in any block is enough, so the remaining
                // frequencies and blocks are not expanded.
                foreach (var frequency in frequencies)
                {
                    if (fccRestrictions.IsChannelFrequencyRestricted(frequency))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
