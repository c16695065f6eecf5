/*
 * Decides whether any conventional channel that passes a bandwidth and modulation filter transmits
 * on a frequency that the given FccRestrictions flags. ListMidAndWideBandChannelRecords picks the
 * channel records from item 1123. When item 200 exists, it first joins each channel to the item 21
 * records with the same network id. Otherwise it filters on nonzero bandwidth alone.
 * AreAnyConventionalChannelsRestricted parses each chosen channel's transmit frequency and stops
 * at the first restricted one.
 */
using System.Collections.Generic;
using System.Linq;
using Types;
using Microsoft.CSharp.RuntimeBinder;
using Garteno.DataSchema;
using Tiers.Common.MptDmrTrunking;
using Garteno.Utilities;
using System;

namespace Tiers.Common.PreProgramValidation.FccNarrowbanding
{
	public class FccRestrictedConventionalChannels
	{
		public virtual bool AreAnyConventionalChannelsRestricted(IProvider provider, FccRestrictions fccRestrictions)
		{
			IDbItem channels = provider.Items[1123];

			foreach (int record in ListMidAndWideBandChannelRecords(provider))
			{
				// double.Parse uses the current culture and throws if the stored text is not a
				// number.
				double channelFrequency = double.Parse(channels.Fields["ChannelTxFreqUI"].get_ValueString(record));

				if (fccRestrictions.IsChannelFrequencyRestricted(channelFrequency))
				{
					return true;
				}
			}
			return false;
		}

		public virtual IEnumerable<int> ListMidAndWideBandChannelRecords(IProvider provider)
		{
			IDbItem channels = provider.Items[1123];
			IDbItem networks = provider.Items[21];

			IDbField channelNetworkIdField = channels.Fields["ChannelNetworkIdUi"];
			IDbField networkIdField = networks.Fields["DSDBM_NETWORK_ID"];
			IDbField bandwidthField = channels.Fields["ChannelBandwidth"];
			IDbField modulationField = channels.Fields["DSDBM_CHANNEL_APCO_MODULATOR_TYPE"];

			// Network modulation types for which an APCO-modulated channel is kept even when its
			// bandwidth is zero.
			var restrictedNetworkModulationTypes = new HashSet<cpapcv_networkModulationType_t>{ cpapcv_networkModulationType_t.cpapcv_apco, cpapcv_networkModulationType_t.cpapcv_apco_t9k, cpapcv_networkModulationType_t.cpapcv_phase2 };

			if (provider.Items.Exists(200))
			{
				IDbItem profiles = provider.Items[200];
				IDbField profileModulationField = profiles.Fields["DSDBM_NETWORK_MODULATION_TYPE"];
				// The query is lazy and runs when the caller enumerates it. A channel with no
				// matching network id is dropped, and one matching several network records is
				// yielded once per match. Because && binds tighter than ||, a pair is kept when
				// the bandwidth is nonzero and the modulation is not DMR, or when the channel
				// modulator is APCO and the modulation is in the set above. The modulation is read
				// from item 200 at the network record number.
				return
					channels.RecordNumbers
						.Join(networks.RecordNumbers,
							  record => channelNetworkIdField.get_ValueLong(record),
							  networkRecord => networkIdField.get_ValueLong(networkRecord),
							  (record, networkRecord) => new { @record = record, networkRecord = networkRecord })
						.Where(a => bandwidthField.get_ValueLong(a.record) != 0 && profileModulationField.get_ValueLong(a.networkRecord) != (int)cpapcv_networkModulationType_t.cpapcv_dmr
							|| modulationField.get_ValueLong(a.record) == (int)dsdbm_apcoModType_t.dsdbm_apco
							&& restrictedNetworkModulationTypes.Contains((cpapcv_networkModulationType_t)profileModulationField.get_ValueLong(a.networkRecord)))
						.Select(a => a.record);
			}
			else
			{
				// Portable's genuinely do not have network types / profiles in 4.4
				return channels.RecordNumbers.Where(record => bandwidthField.get_ValueLong(record) != 0);
			}
		}
	}
}
