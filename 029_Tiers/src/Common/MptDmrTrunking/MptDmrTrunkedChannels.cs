/*
 * Works out per-channel facts for trunked channel blocks stored in the provider's items: which
 * channel numbers apply to a network, what transmit frequency each applicable channel gets,
 * whether a block belongs to an MPT or a DMR network, and which blocks are not narrow band.
 * Initialize registers a backwards-compatibility check for the stop channel field with the tier
 * hooks. Every query reads the database items afresh on each call, and the class keeps no state of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.MptDmrTrunking
{
    public class MptDmrTrunkedChannels : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterBackwardsCompatibility(TierType.TargetBased, 235,
                BackwardsCompatibilityHandleTrunkedChannelNumbers);
        }

        //Checks the Mpt Dmr stop channel value against the previous database range during a backward compatible save operation.
        private bool BackwardsCompatibilityHandleTrunkedChannelNumbers(IProvider sourceProvider,
            IProvider destProvider)
        {
            // Delegates to the DMR backwards-compatibility support, passing the channel blocks
            // item, its stop channel field and the trunked channel label, then returns that call's
            // boolean unchanged.
            return sourceProvider.SupportBase().TxDmr.BackwardsCompatibility.CheckFieldWithinPreviousDbRange(
                sourceProvider, destProvider, dsdbm_items_main.dsdbm_mpt_trk_channels,
                DataBaseManager.DSDBM_MPT_TRK_STOP_CHANNEL, Resources.TrunkedChannel, 1);
        }

        public virtual IEnumerable<double> ListFrequenciesForTrunkedChannelBlock(IProvider provider, int networkId,
            int startChannel, int stopChannel, double startTxFreqMHz, double spacingKHz)
        {
            var channelFrequencies = new List<double>();

            // The frequency advances by one spacing for every channel number, even a skipped one,
            // so each kept frequency stays tied to its channel; e.g. start 450.0 MHz, spacing 12.5
            // kHz, channels 1 to 3 with channel 2 not applicable gives 450.0 and 450.025. A stop
            // below the start gives an empty list.
            var frequencyMHz = startTxFreqMHz;
            for (var channelNumber = startChannel; channelNumber <= stopChannel; channelNumber++)
            {
                if (IsChannelApplicable(provider, networkId, channelNumber))
                    channelFrequencies.Add(frequencyMHz);

                frequencyMHz += spacingKHz / 1000.0;
                // Rounding to six decimals at each step stops floating-point error from building
                // up over long blocks.
                frequencyMHz = Math.Round(frequencyMHz, 6);
            }

            return channelFrequencies;
        }

        public virtual bool IsChannelApplicable(IProvider provider, int networkId, int channelNumber)
        {
            // Without this item, every channel counts as applicable.
            if (!provider.Items.Exists((int)dsdbm_items_main.dsdbm_mpt_applicable_channels))
                return true;

            var applicableChannelsItem = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_applicable_channels];
            var networkIdField =
                applicableChannelsItem.Fields[DataBaseManager.DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID];
            var fromField = applicableChannelsItem.Fields[
                DataBaseManager.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT];
            var toField = applicableChannelsItem.Fields[
                DataBaseManager.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT];

            // Each record gives an inclusive range of channels that do not apply to one network;
            // e.g. a record for network 3 from 10 to 12 excludes channels 10, 11 and 12 on network
            // 3 only.
            var isNonApplicableChannel = applicableChannelsItem.RecordNumbers.Where(recordNumber =>
                    networkIdField.ValueLong(recordNumber) == networkId &&
                    fromField.ValueLong(recordNumber) <= channelNumber &&
                    toField.ValueLong(recordNumber) >= channelNumber)
                .Any();

            return !isNonApplicableChannel;
        }

        public virtual bool IsMptChannel(IProvider provider, dsdbm_items_main item, int recordNumber,
            MptDmrTrunkedNetworks trunkedNetworks)
        {
            var networkId = provider.Items[(int)item].Fields[DataBaseManager.DSDBM_MPT_TRK_NETWORK_ID]
                .ValueLong(recordNumber);
            // Anything other than DMR counts as MPT, so dual mode networks, and databases without
            // a type field, give true.
            return trunkedNetworks.GetNetworkType(provider, networkId, DataBaseManager.DSDBM_MPT_NETWORK_IDTRACKER) !=
                   dsdbm_dmrNetworkType_t._dmr;
        }

        public virtual IEnumerable<int> ListMidAndWideBandChannelBlocks(IProvider provider)
        {
            var trunkedChannelblocksItem = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_trk_channels];

            // Where is deferred, so the narrow band check runs, and reads the provider, only when
            // the result is enumerated.
            return trunkedChannelblocksItem.RecordNumbers.Where(channelRecord =>
                !IsNarrowBandChannel(provider, trunkedChannelblocksItem, channelRecord));
        }

        private bool IsNarrowBandChannel(IProvider provider, IDbItem trunkedChannelBlocksItem,
            int recordNumber)
        {
            // With a profiles item, a block is narrow only if some profile with the same network
            // id and profile id has narrow bandwidth; a block with no matching profile counts as
            // not narrow and is listed as mid or wide.
            if (provider.Items.Exists((int)dsdbm_items_main.dsdbm_mpt_trk_profiles))
            {
                var profilesItem = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_trk_profiles];

                var channelNetworkId =
                    trunkedChannelBlocksItem.Fields[DataBaseManager.DSDBM_MPT_TRK_NETWORK_ID];
                var profileNetworkField =
                    profilesItem.Fields[DataBaseManager.DSDBM_MPT_TRK_PROFILES_NETWORK_ID];

                var channelProfileId = trunkedChannelBlocksItem.Fields[
                    DataBaseManager.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID];
                var profileIdField =
                    profilesItem.Fields[DataBaseManager.DSDBM_MPT_TRK_PROFILE_ID];

                var profileBandwidthField =
                    profilesItem.Fields[DataBaseManager.DSDBM_MPT_TRK_BANDWIDTH];

                return profilesItem.RecordNumbers.Where(profileRecord =>
                        channelNetworkId.ValueLong(recordNumber) ==
                        profileNetworkField.ValueLong(profileRecord))
                    .Where(profileRecord =>
                        channelProfileId.ValueLong(recordNumber) ==
                        profileIdField.ValueLong(profileRecord))
                    .Select(profileRecord => new
                    {
                        profileRecord,
                        bandwidth = (cpcmch_channelBandwidth_t) profileBandwidthField.ValueLong(
                            profileRecord)
                    })
                    .Where(a => a.bandwidth == cpcmch_channelBandwidth_t.Narrow)
                    .Select(a => a.profileRecord)
                    .Any();
            }

            //check whether they have specific narrow band settings (old method)
            return trunkedChannelBlocksItem.Fields[DataBaseManager.DSDBM_MPT_TRK_BANDWIDTH]
                       .ValueLong(recordNumber) == (long) cpcmch_channelBandwidth_t.Narrow;
        }
    }
}
