/*
 * Checks whether any MPT trunked channel block of mid or wide bandwidth has a channel frequency
 * that the FCC rules restrict. The qualifying block records come from MptDmrTrunkedChannels. For
 * each block, the network id, start and stop channel, base transmit frequency and spacing are read
 * from item 100. The same helper then expands these into per-channel frequencies, and the first
 * restricted frequency ends the search with true.
 */
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Tiers.Common.MptDmrTrunking;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.PreProgramValidation.FccNarrowbanding
{
	public class FccRestrictedMptChannels
	{
		public virtual bool AreAnyMptChannelsRestricted(IProvider provider, FccRestrictions fccRestrictions, MptDmrTrunkedChannels trunkedChannels)
		{
			IEnumerable<int> recordsWithSignificantBandwidth = trunkedChannels.ListMidAndWideBandChannelBlocks(provider);

			// Any() enumerates the sequence, so a lazy query runs again in the loop below. The
			// early return skips all item 100 reads when no block qualifies.
			if(!recordsWithSignificantBandwidth.Any())
			{
				return false;
			}

			IDbItem channels = provider.Items[100];
			IDbField trunkingNetworkIdField = channels.Fields["DSDBM_MPT_TRK_NETWORK_ID"];
			IDbField startChannelField = channels.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
			IDbField stopChannelField = channels.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
			IDbField txBaseFreqField = channels.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"];
			IDbField txChanSpaceField = channels.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"];

			foreach (int record in recordsWithSignificantBandwidth)
			{
				int trunkingNetworkId = trunkingNetworkIdField.get_ValueLong(record);
				int startChannel = startChannelField.get_ValueLong(record);
				int stopChannel = stopChannelField.get_ValueLong(record);
				// The frequency and spacing are stored as text, and double.Parse throws on
				// non-numeric values.
				double txBaseFreq = double.Parse(txBaseFreqField.get_ValueString(record));
				double txChanSpace = double.Parse(txChanSpaceField.get_ValueString(record));

				foreach (double channelFrequency in trunkedChannels.ListFrequenciesForTrunkedChannelBlock(provider, trunkingNetworkId, startChannel, stopChannel, txBaseFreq, txChanSpace))
				{

					if (fccRestrictions.IsChannelFrequencyRestricted(channelFrequency))
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
