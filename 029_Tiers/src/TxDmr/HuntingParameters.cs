/*
 * Adds rules to DMR hunting parameters. The adjacent-site broadcast priority and non-dedicated
 * TSCC fields are enabled only on DMR or dual-mode networks. Vote-now and broadcast priority are
 * kept exclusive from both sides: a validating handler rejects vote-now, and a validated handler
 * resets it. Other methods remove repeated hunt channel entries and check the per-network hunt
 * list size used by the backwards-compatibility check.
 */
using Garteno.DataSchema;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    public class HuntingParameters : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY", (provider, recordNumber) =>
            {
                return TierSupportHelpers.Support(provider).TrunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber);
            });

            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_NON_DEDICATED_TSCC", (provider, recordNumber) =>
            {
                return TierSupportHelpers.Support(provider).TrunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber);
            });

            tierHooks.RegisterFieldValidatingHandler<dsdbm_voteNowType_t>(
                "DSDBM_MPT_VOTE_NOW", ValidateVoteNow);

            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>(
                "DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY", OnUseBroadcastPriorityValidated);
        }

        /// <summary>
        /// Rejects vote-now Enabled while broadcast priority is Enabled, showing an error built
        /// from both field labels and values. Any other combination passes.
        /// </summary>
        internal bool ValidateVoteNow(IProvider provider, dsdbm_voteNowType_t value, int recordNumber)
        {
            var table = provider.Torso().DSDBM_MPT_HUNTING_PARAMETERS;
            var row = table[recordNumber];
            dsdbm_enable_t useBroadcastPriority = row.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY;

            if (useBroadcastPriority == dsdbm_enable_t.Enabled && value == dsdbm_voteNowType_t.Enabled)
            {
                var disabledEnumString = table.DSDBM_MPT_VOTE_NOW.GetEnumString((int)value);
                var voteNowFieldLabel = table.DSDBM_MPT_VOTE_NOW.GetFieldLabel();
                var useBrodcastPriorityFieldLabel = table.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.GetFieldLabel();
                var useBroadcastPriorityValue = table.DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY.GetEnumString((int)useBroadcastPriority);
                provider.Messenger.Notify(Resources.SelectedValueIsNotValid, NotifyStyle.Error, disabledEnumString, voteNowFieldLabel, useBrodcastPriorityFieldLabel, useBroadcastPriorityValue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs after broadcast priority changes. If it was previously Disabled and vote-now is
        /// Enabled, vote-now is reset to Disabled. The message uses `voteNowValue`, read before the
        /// reset, so it names the value that was removed.
        /// </summary>
        internal void OnUseBroadcastPriorityValidated(IProvider provider, dsdbm_enable_t oldValue, int recordNumber)
        {
            var table = provider.Torso().DSDBM_MPT_HUNTING_PARAMETERS;
            var row = table[recordNumber];
            var voteNowValue = row.DSDBM_MPT_VOTE_NOW;

            if(oldValue == dsdbm_enable_t.Disabled && voteNowValue == dsdbm_voteNowType_t.Enabled)
            {
                row.DSDBM_MPT_VOTE_NOW = dsdbm_voteNowType_t.Disabled;

                var voteNowFieldLabel = table.DSDBM_MPT_VOTE_NOW.GetFieldLabel();
                var voteNowValueLabel = table.DSDBM_MPT_VOTE_NOW.GetEnumString((int)voteNowValue);
                provider.Messenger.Notify(Resources._ResetAs_NoLongerValid, NotifyStyle.Error, voteNowFieldLabel, voteNowValueLabel);
            }
        }

        /// <summary>
        /// Keeps the first record of each (network id, channel number) pair in `RecordNumbers`
        /// order and deletes the rest, walking from `RecordCount` down to 1. Example: records 1
        /// (5,10), 2 (5,12) and 3 (5,10) give kept records 1 and 2, and record 3 is deleted.
        /// </summary>
        public void RemoveDuplicateEntries(IProvider provider)
        {
            var hunt = provider.Items[109];

            var networkIdField = hunt.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"];
            var channelNoField = hunt.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER"];

            var goodRecords = hunt.RecordNumbers.Select(x => new
            {
                record = x,
                networkId = networkIdField.get_ValueLong(x),
                channelNumber = channelNoField.get_ValueLong(x),
            })
            .GroupBy(a => new
            {
                networkId = a.networkId,
                channelNumber = a.channelNumber,
            },
                    a => a.record)
            .Select(g => g.First());

            int count = hunt.RecordCount;
            while (count >= 1)
            {
                if (!goodRecords.Contains(count))
                    hunt.DeleteRecord(count);
                --count;
            }
        }

        /// <summary>
        /// True when any network id appears on more than 32 normal hunt channel rows. Example: 33
        /// rows with network id 7 gives true, and 32 gives false.
        /// </summary>
        public virtual bool RequiresExtendedHuntListCapacity(IProvider provider)
        {
            var totalInstancesPerNetwork = provider.Torso().DSDBM_MPT_NORMAL_HUNT_CHANNELS.Select(r => r.DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID)
                .GroupBy(v => v, v => v);
            return totalInstancesPerNetwork.Any(g => g.Count() > 32);
        }

        public virtual bool BackwardsCompatibilityCheckHuntListSize(IProvider sourceProvider)
        {
            // Fails the backwards-compatibility step with an error when the hunt list is larger
            // than 32 channels per network.
            if (RequiresExtendedHuntListCapacity(sourceProvider))
            {
                sourceProvider.Messenger.Notify(Resources.BackwardsCompatibilityTooManyHuntChannelsForDB, NotifyStyle.Error);
                return false;
            }
            return true;
        }
    }
}
