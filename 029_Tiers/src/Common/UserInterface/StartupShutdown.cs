/*
 * Maintains startup channel and power-button settings in a provider's torso database. Initialize
 * registers the startup and reset-on-error forwards fixes for several tiers, plus a pre-write step
 * that fills in safe startup channels. The pre-write step acts only on DualModeMaster providers.
 * It walks the channel table, maps each channel's network to a modulation type through the APCO
 * network table, and stores the last zero-based channel index for DMR and for every other
 * modulation. The two virtual members read and adjust the same first SPECS record that the
 * reset-on-error fix writes.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// Encapsulates miscellaneous logic related to startup and shutdown features.
    /// </summary>
    public class StartupShutdown : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // Forwards Compatibility
            tierHooks.RegisterForwardsCompatibility(TierType.AstroSpectraP1,
                335, ForwardsCompatibilityFixStartupConfigurationIfRequired);
            tierHooks.RegisterForwardsCompatibility(TierType.SmartNet,
                523, ForwardsCompatibilityFixStartupConfigurationIfRequired);
            tierHooks.RegisterForwardsCompatibility(TierType.SmartNetMaster,
                335, ForwardsCompatibilityFixStartupConfigurationIfRequired);
            tierHooks.RegisterForwardsCompatibility(TierType.AstroSpectraP1,
                432, ForwardsCompatibilityForceResetOnError);
            tierHooks.RegisterForwardsCompatibility(TierType.SmartNetMaster,
                432, ForwardsCompatibilityForceResetOnError);
            // Runs before every write, and SetStartupSafeChannels itself filters out tiers other
            // than DualModeMaster.
            tierHooks.RegisterPreWriteProcessing(Method.Id<StartupShutdown>(this, (startup, prov) => 
                startup.SetStartupSafeChannels(prov)));
        }

        public void SetStartupSafeChannels(IProvider provider)
        {
            if (provider.TierType != TierType.DualModeMaster)
            {
                return;
            }

            // GetChannelRecords is a lazy iterator, so each LastOrDefault below re-runs it over
            // the channel table.
            var channelRecords = GetChannelRecords(provider);
            var dmrSafeChannel = channelRecords.Where(rec => rec.Key == cpapcv_networkModulationType_t.DMR).
                Select(rec => rec.Value);
            var p25SafeChannel = channelRecords.Where(rec => rec.Key != cpapcv_networkModulationType_t.DMR).
                Select(rec => rec.Value);

            var startup = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP;
            // LastOrDefault picks the highest-indexed matching channel, or 0 when none match.
            // Example: channels DMR, P25, DMR yield pairs (DMR,0), (P25,1), (DMR,2), giving a DMR
            // safe channel of 2 and a P25 safe channel of 1.
            startup[1].DSDBM_STARTUP_SAFE_CHANNEL_DMR = dmrSafeChannel.LastOrDefault();
            startup[1].DSDBM_STARTUP_SAFE_CHANNEL_P25 = p25SafeChannel.LastOrDefault();
        }

        public virtual bool IsOnOffButtonEnabled(IProvider provider)
        {
            var spec = provider.Torso().DSDBM_SPECS;
            // A missing field counts as enabled; otherwise the button is enabled unless record 1's
            // flag is true.
            return spec.DSDBM_DISABLE_ON_OFF_BUTTON == null || !spec[1].DSDBM_DISABLE_ON_OFF_BUTTON.ToBool();
        }

        public virtual void OnDisableOnOffButtonValidated(IProvider provider)
        {
            var spec = provider.Torso().DSDBM_SPECS[1];
            // When the button is disabled, power-on mode and reset on error are forced. When it is
            // enabled, both values are left as they are.
            if (spec.DSDBM_DISABLE_ON_OFF_BUTTON.ToBool())
            {
                spec.DSDBM_SPECS_POWER_ON_MODE = uicm_powerUpOption_t.DSDBM_SPECS_POWER_ON_SOFT_POWER_AND_DISPLAY;
                spec.DSDBM_SPECS_RESET_ON_ERROR = dsdbm_enable_t.DSDBM_ON;
            }
        }

        private void ForwardsCompatibilityFixStartupConfigurationIfRequired(IProvider provider)
        {
            var startup = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP;
            var startupRecord = startup[1];
            // The fix applies only when startup uses a group and the group table is empty; a group
            // setting with groups present is untouched.
            if (startupRecord.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.PSCVCS_GROUP_POWER_ON &&
                !provider.Torso().DSDBM_GROUP.Any())
            {
                // When startup is set to power on using a group but there are no groups, set startup configuration to CH1 and notify the user.
                startupRecord.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP = pscvcs_startupOnChannelOrGroup_t.PSCVCS_CH1_POWER_ON;
                // The channel index is reset together with the mode, so startup falls back to the
                // first channel.
                startupRecord.DSDBM_STARTUP_CHANNEL = 0;
                provider.Messenger.Notify(Resources._ResetAsOutOfRangePleaseReviewAndUpdate,
                    NotifyStyle.Warning, startup.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP.GetFieldLabel());
            }
        }

        private void ForwardsCompatibilityForceResetOnError(IProvider provider)
        {
            // Reset on error is forced to on.
            provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RESET_ON_ERROR = dsdbm_enable_t.DSDBM_ON;
            // Written to both the torso and the head SPECS record so the two stay consistent.
            provider.Head().DSDBM_SPECS[1].DSDBM_SPECS_RESET_ON_ERROR = dsdbm_enable_t.DSDBM_ON;
        }

        private IEnumerable<KeyValuePair<cpapcv_networkModulationType_t, int>> GetChannelRecords(IProvider provider)
        {
            var apco = provider.Torso().DSDBM_APCO_NETWORK;
            // Without an APCO network table the sequence is empty, so both safe channels fall back
            // to 0.
            if (!apco.Exists())
            {
                yield break;
            }

            var channelTable = provider.Torso().DSDBM_CHANNEL;
            // Channel records are 1-based while the yielded channel index is zero-based (i - 1).
            for (var i = 1; i <= channelTable.DbItem.RecordCount; i++)
            {
                var network = channelTable.DbItem.Fields["ChannelNetworkId"].get_ValueLong(i);
                // The stored network id is zero-based and APCO records are 1-based, so network 0
                // reads APCO record 1.
                var modType = apco.DbItem.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(network + 1);
                yield return new KeyValuePair<cpapcv_networkModulationType_t, int>(
                    (cpapcv_networkModulationType_t) modType, i - 1);
            }
        }
    }
}
